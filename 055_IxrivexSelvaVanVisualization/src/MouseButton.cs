namespace Ixrivex.SelvaVan.Visualization {

/// <summary>
/// Mouse buttons reported to the camera input handlers (the module enum the wrappers cast to).
/// </summary>
public enum MouseButton {
  Left = 1,
  Right = 2,
  Middle = 4,
  XButton1 = 8,
  XButton2 = 16
}

}
