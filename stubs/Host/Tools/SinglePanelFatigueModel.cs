// Stand-in for the hull application's single panel fatigue model (GALDALOR.Nauticus.Hull.SinglePanelFatigueModel:
// the FE fatigue calculation file FEF_Model with its general data, load conditions, hot spots and
// stresses, and the SinglePanelFatigue engine) that the FE Fatigue Tool (075) edits. Plain holders
// with the members the tool calls; the file is the model's own XML form.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums
{
    public enum StressUnits { Pa, kPa, MPa, N_mm2 }

    public enum LengthUnits { m, mm }

    public enum Surface { Upper, Lower }

    public enum StructuralDetailCategory
    {
        _0_Undefined, _1_BracketToeLongitudinalStiffener, _2_BracketToeTransverseStiffener, _3_KnuckleConnection
    }
}

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueModel
{
    public partial class FEMFatigueGeneralData
    {
    }

    public partial class FEMFatigueLoadCondition
    {
    }

    public partial class FEMFatigueLoadCaseNoResultFile
    {
    }

    public partial class FEMFatigueElement
    {
    }

    public partial class FEMFatigueStresses
    {
    }

    public partial class HotSpotBase
    {
    }

    public partial class HotSpotWeldedTypea : HotSpotBase
    {
    }

    public partial class HotSpotWeldedTypeaCrProp : HotSpotWeldedTypea
    {
    }

    public partial class HotSpotWeldedTypeaFractMech : HotSpotWeldedTypea
    {
    }

    public partial class HotSpotFreeEdge : HotSpotBase
    {
    }

    public partial class HotSpotCruciformWeb : HotSpotBase
    {
    }

    public partial class HotSpotCruciformFlange : HotSpotBase
    {
    }

    public partial class HotSpotScreeningBracketToe : HotSpotBase
    {
    }

    public partial class HotSpotScreeningKnuckleDetail : HotSpotBase
    {
    }
    public partial class FEF_Model
    {
    }
    public partial class ResultCase
    {
    }
    public partial class FEMFatigueResults
    {
    }

    public partial class FEMFatigueResultsLowCycle
    {
    }

    public partial class FEMFatigueResultsFractMech
    {
    }

    public partial class LoadConditionResults
    {
    }
    public partial class SinglePanelFatigue
    {
    }
}

namespace GALDALOR.Common
{
    public enum MessageType { Error, Warning, Info }

    public partial class Message
    {
        public MessageType Type { get; set; }
        public string Text { get; set; }
        public string Details { get; set; }
        public Exception Exception { get; set; }

        public static Message NewError(string text, string details, Exception exception) => new Message { Type = MessageType.Error, Text = text, Details = details, Exception = exception };
    }

    public partial class MessageLog : List<Message>
    {
    }
}
