// Stand-in for the SelvaVan core error object (Ixrivex.SelvaVan.Error) that native calls fill in
// when they fail.
using System;

namespace Ixrivex.SelvaVan {

public partial class Error : CoreObject {
  public Error(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Error() : base("Error") { }
  public static void Fail(NativeHeap.Obj err, string message) { err.Values["set"] = true; err.Values["message"] = message; }
  public bool isSet() { return Get<bool>("set"); }
  public string message() { return Get<string>("message") ?? ""; }
  public override string ToString() { return message(); }
}

}
