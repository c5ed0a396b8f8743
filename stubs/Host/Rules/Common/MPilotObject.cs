// Stand-in for the hull application's cross-section model object (GALDALOR.Nauticus.Hull.CrossSection.MPilotObject,
// absent host): a named object of the section with its script id and full script id; a plain data holder a run fills.
namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MPilotObject
    {
        public string Name { get; set; }
        public string ScriptId { get; set; }
        /// <summary>The object's full script id (with the ids of the section and panel it lies in).</summary>
        public string LongScriptId { get; set; }

        public string GetLongScriptID() => LongScriptId;
    }
}
