// Stand-in for the SelvaVan core value types (Ixrivex.SelvaVan: Str, vectors, colours, matrix,
// plane, ray, bounding box), kept in the stand-in's NativeHeap like the native ones.
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan {

public class Str : CoreObject {
  public Str(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Str() : base("Str") { Set("text", ""); }
  public Str(string s) : base("Str") { Set("text", s ?? ""); }
  public static string TextOf(NativeHeap.Obj o) { object v; return o != null && o.Values.TryGetValue("text", out v) ? (string)v : null; }
  public override string ToString() { return TextOf(Native) ?? ""; }
  public bool isEmpty() { return ToString().Length == 0; }
  public static implicit operator Str(string s) { return new Str(s); }
  public static explicit operator string(Str s) { return s == null ? null : s.ToString(); }
  public static Str operator +(Str a, Str b) { return new Str((a == null ? "" : a.ToString()) + (b == null ? "" : b.ToString())); }
}

public class Vec2f : CoreObject {
  public Vec2f(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Vec2f() : base("Vec2f") { }
  public Vec2f(float x, float y) : base("Vec2f") { X = x; Y = y; }
  public float X { get { return Get<float>("x"); } set { Set("x", value); } }
  public float Y { get { return Get<float>("y"); } set { Set("y", value); } }
}

public class Vec2d : CoreObject {
  public Vec2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Vec2d() : base("Vec2d") { }
  public Vec2d(double x, double y) : base("Vec2d") { X = x; Y = y; }
  public double X { get { return Get<double>("x"); } set { Set("x", value); } }
  public double Y { get { return Get<double>("y"); } set { Set("y", value); } }
}

public class Vec3f : CoreObject {
  public Vec3f(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Vec3f() : base("Vec3f") { }
  public Vec3f(float x, float y, float z) : base("Vec3f") { X = x; Y = y; Z = z; }
  public float X { get { return Get<float>("x"); } set { Set("x", value); } }
  public float Y { get { return Get<float>("y"); } set { Set("y", value); } }
  public float Z { get { return Get<float>("z"); } set { Set("z", value); } }
}

public class Vec3d : CoreObject {
  public Vec3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Vec3d() : base("Vec3d") { }
  public Vec3d(double x, double y, double z) : base("Vec3d") { X = x; Y = y; Z = z; }
  public Vec3d(Vec3d other) : this(other.X, other.Y, other.Z) { }
  public double X { get { return Get<double>("x"); } set { Set("x", value); } }
  public double Y { get { return Get<double>("y"); } set { Set("y", value); } }
  public double Z { get { return Get<double>("z"); } set { Set("z", value); } }
  public static Vec3d operator *(Vec3d v, double s) { return new Vec3d(v.X * s, v.Y * s, v.Z * s); }
}

public class Color3f : CoreObject {
  public Color3f(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Color3f() : base("Color3f") { }
  public Color3f(float r, float g, float b) : base("Color3f") { R = r; G = g; B = b; }
  public float R { get { return Get<float>("r"); } set { Set("r", value); } }
  public float G { get { return Get<float>("g"); } set { Set("g", value); } }
  public float B { get { return Get<float>("b"); } set { Set("b", value); } }
}

public class Color4f : CoreObject {
  public Color4f(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Color4f() : base("Color4f") { }
  public Color4f(float r, float g, float b, float a) : base("Color4f") { R = r; G = g; B = b; A = a; }
  public float R { get { return Get<float>("r"); } set { Set("r", value); } }
  public float G { get { return Get<float>("g"); } set { Set("g", value); } }
  public float B { get { return Get<float>("b"); } set { Set("b", value); } }
  public float A { get { return Get<float>("a"); } set { Set("a", value); } }
}

public class Mat4d : CoreObject {
  public Mat4d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Mat4d() : base("Mat4d") { setIdentity(); }
  public Mat4d(Mat4d other) : base("Mat4d") { for (int r = 0; r < 4; r++) for (int c = 0; c < 4; c++) setRowCol(r, c, other.rowCol(r, c)); }
  // Row by row.
  public Mat4d(double m00, double m01, double m02, double m03, double m10, double m11, double m12, double m13,
               double m20, double m21, double m22, double m23, double m30, double m31, double m32, double m33) : base("Mat4d") {
    double[] m = { m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33 };
    for (int i = 0; i < 16; i++) setRowCol(i / 4, i % 4, m[i]);
  }
  public static Mat4d operator *(Mat4d a, Mat4d b) {
    Mat4d p = new Mat4d();
    for (int r = 0; r < 4; r++) for (int c = 0; c < 4; c++) { double v = 0; for (int k = 0; k < 4; k++) v += a.rowCol(r, k) * b.rowCol(k, c); p.setRowCol(r, c, v); }
    return p;
  }
  public void setIdentity() { for (int r = 0; r < 4; r++) for (int c = 0; c < 4; c++) setRowCol(r, c, r == c ? 1.0 : 0.0); }
  public double rowCol(int row, int col) { return Get<double>("m" + row + col); }
  public void setRowCol(int row, int col, double value) { Set("m" + row + col, value); }
}

public class Plane : CoreObject {
  public Plane(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Plane() : base("Plane") { }
  public Plane(double a, double b, double c, double d) : base("Plane") { Set("a", a); Set("b", b); Set("c", c); Set("d", d); }
  public double A { get { return Get<double>("a"); } }
  public double B { get { return Get<double>("b"); } }
  public double C { get { return Get<double>("c"); } }
  public double D { get { return Get<double>("d"); } }
}

public class Ray : CoreObject {
  public Ray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Ray() : base("Ray") { }
  public Vec3d Origin { get { return Vector("origin"); } set { Set("origin", value == null ? null : new Vec3d(value).Native); } }
  public Vec3d Direction { get { return Vector("direction"); } set { Set("direction", value == null ? null : new Vec3d(value).Native); } }
  Vec3d Vector(string key) { NativeHeap.Obj o = Get<NativeHeap.Obj>(key); return o == null ? new Vec3d() : new Vec3d(NativeHeap.Handle(o), true); }
}

public class BoundingBox : CoreObject {
  public BoundingBox(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public BoundingBox() : base("BoundingBox") { }
  public bool IsValid { get { return Get<bool>("valid"); } }
  public Vec3d Minimum { get { return Corner("min"); } }
  public Vec3d Maximum { get { return Corner("max"); } }
  Vec3d Corner(string key) { Vec3d v = new Vec3d(); NativeHeap.Obj o = Get<NativeHeap.Obj>(key); if (o != null) { v.X = Convert.ToDouble(o.Values["x"]); v.Y = Convert.ToDouble(o.Values["y"]); v.Z = Convert.ToDouble(o.Values["z"]); } return v; }
  public void add(Vec3d point) {
    Vec3d mn = IsValid ? Minimum : new Vec3d(point), mx = IsValid ? Maximum : new Vec3d(point);
    mn.X = Math.Min(mn.X, point.X); mn.Y = Math.Min(mn.Y, point.Y); mn.Z = Math.Min(mn.Z, point.Z);
    mx.X = Math.Max(mx.X, point.X); mx.Y = Math.Max(mx.Y, point.Y); mx.Z = Math.Max(mx.Z, point.Z);
    Set("min", mn.Native); Set("max", mx.Native); Set("valid", true);
  }
}

}
