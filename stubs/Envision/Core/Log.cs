// Stand-in for the SelvaVan core log types (Ixrivex.SelvaVan.LogDestination, LogEvent): a
// destination receives the SDK's log events; the stand-in engine itself logs nothing.
using System;

namespace Ixrivex.SelvaVan {

public class LogEvent : CoreObject {
  public LogEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public LogEvent(Str message) : base("LogEvent") { Set("message", message == null ? null : message.Native); }
  public Str Message { get { NativeHeap.Obj o = Get<NativeHeap.Obj>("message"); return new Str(Str.TextOf(o) ?? ""); } }
}

public class LogDestination : RefCountedObject {
  public LogDestination(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public LogDestination() : base("LogDestination") { }
  public virtual void log(LogEvent logEvent) { }
}

}
