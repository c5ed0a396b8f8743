// Stand-in for the Envision SDK core arrays: a colour array filled from a sequence, as 151's colour mapping builds it.
using System.Collections.Generic;

namespace Ixrivex.SelvaVan {

public partial class Color3fArr {
  public Color3fArr(IEnumerable<Color3f> c) { foreach (Color3f x in c) Add(x); }
}

}
