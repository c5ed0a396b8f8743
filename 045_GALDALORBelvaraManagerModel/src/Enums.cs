// Enums of the Manager's model that its files use and no part declares; members as the files name them.
namespace GALDALOR.Belvara.Manager.Model
{
    /// <summary>
    /// Members take implicit values from 0 in declaration order (Finished is 6), so inserting or
    /// reordering changes every later value.
    /// </summary>
    public enum RunningStatus
    {
        NotStarted,
        Running,
        Completed,
        Failed,
        Aborted,
        Error,
        Finished
    }

    public enum JobStatus
    {
        /// <summary>
        /// Shares its first four names and values with RunningStatus but is a separate type;
        /// converting needs an explicit cast by value.
        /// </summary>
        NotStarted,
        Running,
        Completed,
        Failed
    }

    public enum MessageType
    {
        Message,
        Information,
        Warning,
        Error
    }

    public enum VersionType
    {
        Invalid,
        Default,
        Latest,
        Specific,
        Custom,
        DefaultInAVM,
        LatestInAVM,
        Common,
        Community,
        Release
    }

    public enum JobViewStyle
    {
        MainWindow,
        Taskpanes,
        TreeView,
        Advanced
    }

    public enum ConsoleStyleType
    {
        Interactive,
        Hidden
    }

    public enum DefaultFileType
    {
        SIN,
        SIF,
        SIU
    }

    /// <summary>
    /// Same members in the same order as DefaultFileType; a cast between the two maps by numeric
    /// value, so keep the orders aligned.
    /// </summary>
    public enum SestraFileType
    {
        SIN,
        SIF,
        SIU
    }

    public enum DocumentFolderOption
    {
        None,
        CurrentDirectory,
        SameAsWorkspace,
        WorkspaceDefined,
        UserDefined
    }

    public enum FileSearchOption
    {
        TopDirectoryOnly,
        AllDirectories
    }

    public enum FileFilter
    {
        None,
        IgnoreTimestampPrefix
    }

    public enum PrepostAnalysisType
    {
        MergeResultFiles,
        UserDefined
    }

    public enum ElementsAndNodesParserState
    {
        LookingForElements,
        ParsingElements,
        LookingForNodes,
        ParsingNodes,
        Done
    }

    public enum Keyword
    {
        /// <summary>
        /// A verbatim identifier is needed because this is a C# keyword; the member's name as text
        /// is this.
        /// </summary>
        @this,
        ActivityName,
        CurrentActivity
    }

    public enum TaskStatus
    {
        NotStarted,
        Hold,
        Executing,
        Running,
        Suspended,
        Completed,
        Faulted,
        Aborted
    }

    /// <summary>Length unit of a database.</summary>
    public enum Length
    {
        m,
        cm,
        mm,
        km,
        ft,
        inch
    }

    /// <summary>Force unit of a database.</summary>
    public enum Force
    {
        N,
        kN,
        MN,
        kgf,
        tonnef,
        lbf,
        kip
    }

    /// <summary>Temperature unit of a database.</summary>
    public enum Temperature
    {
        delC,
        delF,
        K
    }

    /// <summary>Mass unit of a database.</summary>
    public enum Mass
    {
        kg,
        tonne,
        lb
    }
}

namespace GALDALOR.Belvara.Manager.Model
{
    /// <summary>The programs the Manager's activities run (names as the AVM knows them).</summary>
    public enum BelvaraApplication
    {
        /// <summary>
        /// Enum.ToString and Enum.Parse use these exact member names, so renaming one changes the
        /// text produced and accepted.
        /// </summary>
        BelvaraManager,
        Manager,
        Calmer,
        Cutres,
        DeepC,
        FatigueManager,
        Flow,
        FlowList,
        Framework,
        Generic,
        GeniE,
        Gensod,
        Haptic,
        HydroD,
        Installjac,
        Job_Parallel,
        Job_Sequential,
        JsImport,
        Mimosa,
        MultiUserEditor,
        PatranPre,
        Pilgen,
        Platework,
        Postresp,
        Postresp_time,
        Prefem,
        Preframe,
        Prepost,
        Presel,
        RCS,
        Sestra,
        Sima,
        Splice,
        Stofat,
        Submod,
        Trond,
        Usfos,
        Wajac,
        Waloco,
        Waveship,
        XJint,
        Xbin,
        Xtract
    }
}

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public enum GraphicDriver
    {
        Hardware,
        Software
    }

    public enum DynamicDomain
    {
        FrequencyDomain,
        TimeDomain
    }
}
