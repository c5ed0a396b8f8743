// Stand-in for WPF's System.Windows.Forms.Integration.WindowsFormsHost (WindowsFormsIntegration):
// the element that hosts one Windows Forms control in a WPF tree. Under Mono there is no WPF tree:
// it only keeps the hosted control.
namespace System.Windows.Forms.Integration {

public class WindowsFormsHost {
  public Control Child { get; set; }
}

}
