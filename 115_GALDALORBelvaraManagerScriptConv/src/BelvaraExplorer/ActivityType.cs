/*
 * Lists the activity kinds that can be named, from Cutres through Xtract and then Export,
 * Sequencer, Custom and Unknown, numbered consecutively from zero.
 */
namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
    public enum ActivityType
    {
        /// <summary>
        /// The explicit zero fixes the numbering to declaration order, so Unknown is 35, and
        /// inserting a member mid-list shifts every later value.
        /// </summary>
        Cutres = 0,
        DeepC,
        FatigueManager,
        Framework,
        General,
        GeniE,
        Gensod,
        HydroD,
        Installjac,
        JobSetup,
        JsImport,
        Leaf,
        Mimosa,
        PatranPre,
        Pilgen,
        Platework,
        Postresp,
        Postresp_time,
        Prefem,
        Preframe,
        Prepost,
        Presel,
        Sestra,
        Sima,
        Splice,
        Stofat,
        Submod,
        Usfos,
        Wajac,
        Waloco,
        Waveship,
        Xtract,
        Export,
        Sequencer,
        Custom,
        Unknown
    }
}
