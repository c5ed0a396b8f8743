// Stand-in for the hull application's cross-section model object (GALDALOR.Nauticus.Hull.CrossSection.MPilotObject,
// absent host): a named object of the section with its script id; a plain data holder a run fills.
namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MPilotObject
    {
        public string Name { get; set; }
        public string ScriptId { get; set; }
    }
}
