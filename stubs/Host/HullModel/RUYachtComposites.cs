// Stand-in for the hull application's composite material data (GALDALOR.Nauticus.Hull.Model composite constituent
// materials; absent host): the list of fibre or matrix materials the RU-Yacht rule base (135) looks materials up in
// by name. Plain data holders a run or test fills.
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.Model
{
    /// <summary>A fibre or matrix material of the composite laminates.</summary>
    public class CompositeConstituentMaterial
    {
        public string Name { get; set; }
    }

    /// <summary>The fibre or matrix materials of the ship.</summary>
    public class CompositeConstituentMaterials
    {
        public List<CompositeConstituentMaterial> Materials { get; } = new List<CompositeConstituentMaterial>();
    }
}
