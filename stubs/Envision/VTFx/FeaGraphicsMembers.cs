// Stand-in for the Envision SDK: the VTFx element block's node/cross-section block links and the core
// error's code, as 151's VTFx export uses them.
namespace Ixrivex.SelvaVan.VTFx {

public partial class ElementBlock {
  public int NodeBlockId { get; set; }
  public int CrossSectionsBlockId { get; set; }
}

}

namespace Ixrivex.SelvaVan {

public partial class Error {
  public int ErrorCode { get { return Get<int>("code"); } }
}

}
