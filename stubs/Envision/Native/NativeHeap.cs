// Stand-in for the native SelvaVan engine's object store: every native object the entry points
// create is a bag of named values behind a handle. Entry points are dispatched by their SWIG name:
// new_X allocates, delete_X frees, X_SWIGUpcast returns its pointer, setters keep their values,
// the matching getters return them (default when unset), add/count/index keep lists; component
// initialise refuses (no licence), opening a result file fails through the Error argument. Objects
// the engine makes itself (a part's settings, a state's result group per geometry, a model's spec,
// a view's camera, overlay and clipping) are created on first request and kept with their owner; a
// part's transformation reads as the identity until one is set, its bounding box is worked out from
// its data's vertices under that transformation; constructors keep the data and
// vertices they are given; DataElements keeps each element's type and nodes. Everything else
// (render, draw, ...) does nothing and returns the default.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Ixrivex.SelvaVan {

public static class NativeHeap {
  public class Obj {
    public string Kind;
    public readonly Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
    public Obj(string kind) { Kind = kind; }
  }

  static readonly object sync = new object();
  static readonly Dictionary<long, Obj> handles = new Dictionary<long, Obj>();
  static long next = 0x10000;
  // Plain value kinds are copied when read back, as the native getters return them by value.
  static readonly HashSet<string> valueKinds = new HashSet<string> { "Str", "Vec2f", "Vec2d", "Vec3f", "Vec3d", "Color3f", "Color4f", "Mat4d", "Plane", "Ray", "BoundingBox" };

  [ThreadStatic] static Exception pending;
  public static Exception PendingException { get { return pending; } }
  public static Exception RetrievePendingException() { Exception e = pending; pending = null; return e; }

  public static IntPtr New(string kind) { return Handle(new Obj(kind)); }

  public static IntPtr Handle(Obj o) {
    if (o == null) return IntPtr.Zero;
    lock (sync) { long h = next; next += 16; handles[h] = o; return new IntPtr(h); }
  }

  public static Obj Get(IntPtr h) {
    lock (sync) { Obj o; return handles.TryGetValue(h.ToInt64(), out o) ? o : null; }
  }
  public static Obj Get(HandleRef h) { return Get(h.Handle); }

  public static void Delete(IntPtr h) { lock (sync) handles.Remove(h.ToInt64()); }

  public static T Value<T>(HandleRef h, string key) {
    Obj o = Get(h); object v;
    return o != null && o.Values.TryGetValue(key, out v) ? As<T>(v) : default(T);
  }
  public static void SetValue(HandleRef h, string key, object v) { Obj o = Get(h); if (o != null) o.Values[key] = v; }

  public static T As<T>(object v) { return (T)Convert(v, typeof(T)); }

  static object Convert(object v, Type t) {
    if (t == typeof(void)) return null;
    if (v is Obj) {
      Obj o = (Obj)v;
      if (t.IsInstanceOfType(o)) return o;
      if (t != typeof(IntPtr)) return Default(t);
      if (valueKinds.Contains(o.Kind)) { Obj c = new Obj(o.Kind); foreach (var kv in o.Values) c.Values[kv.Key] = kv.Value; o = c; }
      return Handle(o);
    }
    if (v == null) return Default(t);
    if (t.IsInstanceOfType(v)) return v;
    if (t == typeof(string)) return v.ToString();
    try { return System.Convert.ChangeType(v, t); } catch (Exception) { return Default(t); }
  }

  static object Default(Type t) { return t.IsValueType ? Activator.CreateInstance(t) : null; }

  static object Arg(object a) { return a is HandleRef ? Get((HandleRef)a) : a; }

  static string Key(string key, object[] idx) {
    return idx.Length == 0 ? key : key + "|" + string.Join("|", idx.Select(a => { object v = Arg(a); return v is Obj ? "#" + v.GetHashCode() : System.Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture); }));
  }

  static List<object> List(Obj o, string key, bool create) {
    object l;
    if (o.Values.TryGetValue("list:" + key, out l)) return (List<object>)l;
    if (!create) return null;
    List<object> n = new List<object>(); o.Values["list:" + key] = n; return n;
  }

  static string Singular(string s) {
    s = s.ToLowerInvariant();
    return s.EndsWith("s") && s.Length > 1 ? s.Substring(0, s.Length - 1) : s;
  }

  public static object Invoke(string entry, Type ret, params object[] args) {
    string name = Regex.Replace(entry, "(SwigExplicit\\w+?)?(__SWIG_\\d+)?$", "");
    if (name.StartsWith("new_")) {
      Obj o = new Obj(name.Substring(4));
      if (args.Length == 1 && Arg(args[0]) is Obj && ((Obj)Arg(args[0])).Kind == o.Kind)
        foreach (var kv in ((Obj)Arg(args[0])).Values) o.Values[kv.Key] = kv.Value;
      else {
        string[] keys;
        if (ctorArgs.TryGetValue(o.Kind, out keys))
          for (int i = 0; i < keys.Length && i < args.Length; i++) o.Values[keys[i]] = Arg(args[i]);
      }
      return Handle(o);
    }
    if (name.StartsWith("delete_")) { if (args.Length > 0 && args[0] is HandleRef) Delete(((HandleRef)args[0]).Handle); return null; }
    if (name.EndsWith("_SWIGUpcast")) return args[0];
    int us = name.IndexOf('_');
    string cls = us < 0 ? name : name.Substring(0, us);
    string member = us < 0 ? "" : name.Substring(us + 1);
    Obj self = args.Length > 0 && args[0] is HandleRef ? Get((HandleRef)args[0]) : null;
    object[] rest = self != null || (args.Length > 0 && args[0] is HandleRef) ? args.Skip(1).ToArray() : args;

    // Component and licence initialisation: no licence is held, so it is refused.
    if (member == "initialize" && cls.EndsWith("Component")) return Convert(false, ret);
    // Opening a result file or data source: nothing can be read, the Error argument says why.
    if (member.StartsWith("open") || member == "initializeDirectory") {
      string file = rest.Select(a => Arg(a) is Obj && ((Obj)Arg(a)).Kind == "Str" ? Str.TextOf((Obj)Arg(a)) : a as string).FirstOrDefault(s => s != null);
      Obj err = rest.Select(Arg).OfType<Obj>().FirstOrDefault(o => o.Kind == "Error");
      if (err != null) Error.Fail(err, "Could not open '" + file + "': the SelvaVan engine is not available here, no result file can be read.");
      return Convert(null, ret);
    }
    if (cls.EndsWith("Arr") && (self != null || member == "Repeat")) return Vector(self, cls, member, rest, ret);
    if (self == null) return Convert(null, ret);

    if (member.EndsWith("_set") && rest.Length == 1) { self.Values[member.Substring(0, member.Length - 4)] = Arg(rest[0]); return null; }
    if (member.EndsWith("_get") && rest.Length == 0) member = member.Substring(0, member.Length - 4);

    // Objects the engine makes itself for their owner: made on first request and kept with it.
    if (cls == "Part" && member == "BoundingBox") return Convert(Bounds(self), ret);
    if (cls == "Part" && member == "Transformation") return Convert(Transformation(self), ret);
    string madeKind;
    if (engineMade.TryGetValue(cls + "_" + member, out madeKind)) {
      string key = Key(member, rest); object made;
      if (!self.Values.TryGetValue(key, out made) || made == null) self.Values[key] = made = new Obj(madeKind);
      return Convert(made, ret);
    }
    if (cls == "DataElements" && Regex.IsMatch(member, "^(addElements?(Int)?|elementType|elementNodes|nodesPerElement|ElementNodeCount)$"))
      return Elements(self, member, rest, ret);
    if (member.StartsWith("set") && member.Length > 3 && char.IsUpper(member[3]) && rest.Length > 0) {
      string key = member.Substring(3);
      object[] vals = rest.Select(Arg).ToArray();
      self.Values[key] = vals.Length == 1 ? vals[0] : vals;
      if (vals.Length > 1) self.Values[Key(key, rest.Take(rest.Length - 1).ToArray())] = vals[vals.Length - 1];
      return Convert(ret == typeof(bool) ? (object)true : null, ret);
    }
    if (member.StartsWith("add") && member.Length > 3 && char.IsUpper(member[3]) && rest.Length > 0) {
      List<object> l = List(self, Singular(member.Substring(3)), true);
      l.Add(rest.Length == 1 ? Arg(rest[0]) : rest.Select(Arg).ToArray());
      return Convert(ret == typeof(bool) ? (object)true : l.Count - 1, ret);
    }
    if (member.StartsWith("removeAll") && rest.Length == 0) {
      List<object> l = List(self, Singular(member.Substring(9)), false); if (l != null) l.Clear();
      return Convert(null, ret);
    }
    if (ret == typeof(void)) return null;
    if (member.EndsWith("Count") && rest.Length == 0) {
      List<object> l = List(self, Singular(member.Substring(0, member.Length - 5)), false);
      if (l != null) return Convert(l.Count, ret);
    }
    string prop = Regex.Replace(member, "^(get|is)(?=[A-Z])", "");
    foreach (string k in new[] { member, prop }) {
      object v;
      if (self.Values.TryGetValue(Key(k, rest), out v)) return Convert(v, ret);
    }
    if (rest.Length == 1) {
      List<object> l = List(self, Singular(prop), false);
      if (l != null) { long i = System.Convert.ToInt64(rest[0]); if (i >= 0 && i < l.Count) return Convert(l[(int)i], ret); }
    }
    return Convert(null, ret);
  }

  // Arguments the native constructors keep, by name, where the objects are read back later.
  static readonly Dictionary<string, string[]> ctorArgs = new Dictionary<string, string[]> {
    { "Part", new[] { "data" } },
    { "DataIndexedTriangles", new[] { "vertices", "indices" } },
    { "DataIndexedPolylines", new[] { "vertices", "polylineIndices" } },
    { "DataPoints", new[] { "vertices" } },
    { "DataTriangleFan", new[] { "vertices" } },
    { "DataTriangleStrip", new[] { "vertices" } },
  };

  // Getters whose object the engine creates with its owner, and the kind it creates.
  static readonly Dictionary<string, string> engineMade = new Dictionary<string, string> {
    { "Part_Settings", "PartSettings" },
    { "DataState_results", "DataResultGroup" },
    { "UnstructGridModel_ModelSpec", "ModelSpec" },
    { "View_Camera", "Camera" },
    { "View_Overlay", "Overlay" },
    { "View_Clipping", "Clipping" },
  };

  // A part's transformation: the matrix last set, the identity until then.
  static Obj Transformation(Obj part) {
    object m;
    if (part.Values.TryGetValue("Transformation", out m) && m is Obj) return (Obj)m;
    using (Mat4d identity = new Mat4d()) return identity.Native;
  }

  // A part's bounding box: the extent of its data's vertices under the part's transformation.
  static Obj Bounds(Obj part) {
    Obj box = new Obj("BoundingBox"); box.Values["valid"] = false;
    object data, vertices;
    if (!part.Values.TryGetValue("data", out data) || !(data is Obj) || !((Obj)data).Values.TryGetValue("vertices", out vertices) || !(vertices is Obj)) return box;
    List<object> points = List((Obj)vertices, "items", false);
    if (points == null || points.Count == 0) return box;
    string[] axes = { "x", "y", "z" };
    Obj m = Transformation(part), min = new Obj("Vec3d"), max = new Obj("Vec3d");
    Func<Obj, int, double> at = (p, i) => { object v; return p.Values.TryGetValue(axes[i], out v) ? System.Convert.ToDouble(v) : 0.0; };
    Func<int, int, double> mat = (r, c) => { object v; return m.Values.TryGetValue("m" + r + c, out v) ? System.Convert.ToDouble(v) : 0.0; };
    for (int r = 0; r < 3; r++) {
      IEnumerable<double> c = points.OfType<Obj>().Select(p => mat(r, 0) * at(p, 0) + mat(r, 1) * at(p, 1) + mat(r, 2) * at(p, 2) + mat(r, 3));
      min.Values[axes[r]] = c.Min(); max.Values[axes[r]] = c.Max();
    }
    box.Values["min"] = min; box.Values["max"] = max; box.Values["valid"] = true;
    return box;
  }

  // The elements of a DataElements: one entry (type, node indices) per element, bulk adds split evenly.
  static object Elements(Obj self, string member, object[] rest, Type ret) {
    List<object> l = List(self, "element", true);
    Func<object, uint[]> nodes = a => {
      Obj arr = Arg(a) as Obj;
      if (arr != null) { List<object> items = List(arr, "items", false); return items == null ? new uint[0] : items.Select(System.Convert.ToUInt32).ToArray(); }
      return a is int[] ? ((int[])a).Select(i => (uint)i).ToArray() : a is uint[] ? (uint[])((uint[])a).Clone() : new uint[0];
    };
    Func<int, object[]> at = i => i >= 0 && i < l.Count ? (object[])l[i] : null;
    switch (member) {
      case "addElement": case "addElementInt": {
        uint[] n = nodes(rest[1]);
        if (rest.Length > 2) n = n.Take(System.Convert.ToInt32(rest[2])).ToArray();
        l.Add(new object[] { System.Convert.ToInt32(rest[0]), n });
        return Convert(l.Count - 1, ret);
      }
      case "addElements": case "addElementsInt": {
        int count = System.Convert.ToInt32(rest[1]);
        uint[] n = nodes(rest[2]);
        if (rest.Length > 3) n = n.Take(System.Convert.ToInt32(rest[3])).ToArray();
        int per = count == 0 ? 0 : n.Length / count;
        for (int i = 0; i < count; i++) l.Add(new object[] { System.Convert.ToInt32(rest[0]), n.Skip(i * per).Take(per).ToArray() });
        return null;
      }
      case "elementType": { object[] e = at(System.Convert.ToInt32(rest[0])); return Convert(e == null ? 17 /* NULL_ELEMENT */ : e[0], ret); }
      case "nodesPerElement": { object[] e = at(System.Convert.ToInt32(rest[0])); return Convert(e == null ? 0 : ((uint[])e[1]).Length, ret); }
      case "ElementNodeCount": return Convert(l.Sum(e => ((uint[])((object[])e)[1]).Length), ret);
      default: {
        object[] e = at(System.Convert.ToInt32(rest[0]));
        Obj arr = new Obj("UIntArr");
        if (e != null) List(arr, "items", true).AddRange(((uint[])e[1]).Cast<object>());
        return Handle(arr);
      }
    }
  }

  static object Copy(object v) {
    Obj o = v as Obj;
    if (o == null || !valueKinds.Contains(o.Kind)) return v;
    Obj c = new Obj(o.Kind); foreach (var kv in o.Values) c.Values[kv.Key] = kv.Value; return c;
  }

  // The std::vector entry points of the *Arr wrappers.
  static object Vector(Obj self, string cls, string member, object[] rest, Type ret) {
    if (member == "Repeat") {
      Obj r = new Obj(cls); List<object> rl = List(r, "items", true);
      // A negative count gives an empty array in this stub, unlike the SWIG std::vector wrapper's
      // Repeat, which throws ArgumentOutOfRangeException.
      for (int i = 0; i < System.Convert.ToInt32(rest[1]); i++) rl.Add(Copy(Arg(rest[0])));
      return Handle(r);
    }
    List<object> l = List(self, "items", true);
    Func<int, int> idx = n => { int i = System.Convert.ToInt32(rest[n]); return i; };
    Func<object, List<object>> other = a => { Obj o = Arg(a) as Obj; return o == null ? new List<object>() : List(o, "items", true); };
    try {
      switch (member) {
        case "Add": l.Add(Copy(Arg(rest[0]))); return null;
        case "AddRange": l.AddRange(other(rest[0]).Select(Copy).ToList()); return null;
        case "Clear": l.Clear(); return null;
        case "size": return Convert(l.Count, ret);
        case "capacity": return Convert(Math.Max(l.Count, self.Values.ContainsKey("capacity") ? System.Convert.ToInt32(self.Values["capacity"]) : 0), ret);
        case "reserve": self.Values["capacity"] = rest[0]; return null;
        case "empty": return Convert(l.Count == 0, ret);
        case "getitem": return Convert(l[idx(0)], ret);
        case "getitemcopy": return Convert(Copy(l[idx(0)]), ret);
        case "setitem": l[idx(0)] = Copy(Arg(rest[1])); return null;
        case "Insert": l.Insert(idx(0), Copy(Arg(rest[1]))); return null;
        case "InsertRange": l.InsertRange(idx(0), other(rest[1]).Select(Copy).ToList()); return null;
        case "RemoveAt": l.RemoveAt(idx(0)); return null;
        case "RemoveRange": l.RemoveRange(idx(0), idx(1)); return null;
        case "GetRange": { Obj r = new Obj(cls); List(r, "items", true).AddRange(l.GetRange(idx(0), idx(1)).Select(Copy)); return Handle(r); }
        // This stub writes the items one by one and fails only at the first index past the end, so
        // the items before it are already replaced; the SWIG std::vector wrapper's SetRange checks
        // the whole range first and changes nothing when it is out of range.
        case "SetRange": { List<object> src = other(rest[1]); for (int i = 0; i < src.Count; i++) l[idx(0) + i] = Copy(src[i]); return null; }
        case "Reverse": if (rest.Length == 2) l.Reverse(idx(0), idx(1)); else l.Reverse(); return null;
        // Handle-backed elements are compared here by object reference, and the stored items are
        // copies, so an element of equal value is not found by Contains, IndexOf, LastIndexOf or
        // Remove; the SWIG std::vector wrapper compares element values with operator==.
        case "Contains": return Convert(l.Contains(Arg(rest[0])), ret);
        case "IndexOf": return Convert(l.IndexOf(Arg(rest[0])), ret);
        case "LastIndexOf": return Convert(l.LastIndexOf(Arg(rest[0])), ret);
        case "Remove": return Convert(l.Remove(Arg(rest[0])), ret);
      }
    } catch (ArgumentException e) {
      pending = new ArgumentOutOfRangeException(e.Message);
    }
    return Convert(null, ret);
  }

  // Out parameters of the entry points: the values last given to the matching setter.
  public static object[] Outs(string entry, int count, params object[] args) {
    object[] res = new object[count];
    string name = Regex.Replace(entry, "(__SWIG_\\d+)?$", "");
    int us = name.IndexOf('_');
    Obj self = args.Length > 0 && args[0] is HandleRef ? Get((HandleRef)args[0]) : null;
    if (self == null || us < 0) return res;
    string member = name.Substring(us + 1);
    object v;
    if (self.Values.TryGetValue(member, out v) && v is object[]) {
      object[] a = (object[])v;
      for (int i = 0; i < count && i < a.Length; i++) res[i] = a[a.Length - count + i];
    }
    return res;
  }
}

}
