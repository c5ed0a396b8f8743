// Stand-in for the hull application's single panel fatigue model (GALDALOR.Nauticus.Hull.SinglePanelFatigueModel:
// the FE fatigue calculation file FEF_Model with its general data, load conditions, hot spots and
// stresses, and the SinglePanelFatigue engine) that the FE Fatigue Tool (075) edits. Plain holders
// with the members the tool calls; the file is the model's own XML form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums
{
    public enum StressUnits { Pa, kPa, MPa, N_mm2 }

    public enum LengthUnits { m, mm }

    public enum Surface { Upper, Lower }

    public enum StructuralDetailCategory
    {
        _0_Undefined, _1_BracketToeLongitudinalStiffener, _2_BracketToeTransverseStiffener, _3_KnuckleConnection,
        // Names the CSR-H fatigue rule base (153) also compares with.
        TopOfExisting_HolePlate_1, Flangepr, StiffenerFlange, UnsymettricalStiffenerWelds, SymmetricalStiffenerWelds
    }

    // TypeA..TypeC as the FE Fatigue Tool (075) names them; the rest as the RV5 FEM fatigue tasks (139) compare them.
    public enum FEMFatigeWeldedType { TypeA, TypeB, TypeC, PartialPenetration, FilletWeldWithFreeToe, NotWelded, incidental, magnified }
}

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueModel
{

    /// <summary>The FE fatigue calculation file (.nhfef): general data, hot spots and the SIN result files.</summary>
    public partial class FEF_Model
    {
        public FEMFatigueGeneralData GeneralData { get; set; } = new FEMFatigueGeneralData();
        public BindingList<HotSpotBase> HotSpotList { get; set; } = new BindingList<HotSpotBase>();
        [XmlIgnore] public string FilePath { get; set; }
        public string GenieXmlFile { get; set; }
        public string SinFile { get; set; }
        public string SinFileLowCycle { get; set; }
        public LengthUnits SinLengthUnit { get; set; }
        public StressUnits SinStressUnit { get; set; }

        private static XmlSerializer Serializer => new XmlSerializer(typeof(FEF_Model));

        public static FEF_Model Open(string file)
        {
            using (var stream = File.OpenRead(file))
            {
                var model = (FEF_Model)Serializer.Deserialize(stream);
                model.FilePath = Path.GetFullPath(file);
                return model;
            }
        }

        public void Save(string file)
        {
            using (var stream = File.Create(file))
            {
                Serializer.Serialize(stream, this);
            }
        }

        /// <summary>The model's file form, for telling whether an edit changed it.</summary>
        public byte[] DumpAsByteArray()
        {
            using (var stream = new MemoryStream())
            {
                Serializer.Serialize(stream, this);
                return stream.ToArray();
            }
        }

        /// <summary>Takes the GeniE model file the hot spots refer to.</summary>
        public void ImportGenieXML(string file)
        {
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("GeniE XML file not found.", file);
            }
            GenieXmlFile = file;
        }
    }

    public partial class FEMFatigueGeneralData
    {
        public double L_Rule { get; set; }
        public double fractionOfTimeAtSea { get; set; }
        public double environmentalFactor { get; set; }
        public bool IncludeLowCycleFatigue { get; set; }
        public bool ResultFileAvailable { get; set; } = true;
        public List<FEMFatigueLoadCondition> LoadConditions { get; set; } = new List<FEMFatigueLoadCondition>();
        public List<FEMFatigueLoadCondition> LoadConditionsLowCycle { get; set; } = new List<FEMFatigueLoadCondition>();
        public List<FEMFatigueLoadCaseNoResultFile> LoadCaseList_NoResultFile { get; set; } = new List<FEMFatigueLoadCaseNoResultFile>();
        public List<ResultCase> ResultCaseDictionary { get; set; } = new List<ResultCase>();
        public List<ResultCase> ResultCaseDictionaryLowCycle { get; set; } = new List<ResultCase>();
        [XmlIgnore] public List<string> LoadCaseList { get; private set; } = new List<string>();

        /// <summary>The rules' fatigue load cases LC1..LC8, in order.</summary>
        private static readonly string[] LoadCaseNames = { "HSM", "FSM", "BSRP", "BSRS", "BSPP", "BSPS", "OSTP", "OSTS" };

        /// <summary>The load case names of the calculation: each rule load case with k = 1, 2, or the hand-entered ones when there is no result file.</summary>
        public void UpdateLoadCaseList()
        {
            LoadCaseList = ResultFileAvailable
                ? LoadCaseNames.SelectMany(name => new[] { name + "-1", name + "-2" }).ToList()
                : LoadCaseList_NoResultFile.Select(lc => lc.Name).ToList();
        }

        /// <summary>The rule name of load case "LCn" (n = 1..8).</summary>
        public string GetLoadCaseName(string loadCase) => LoadCaseNames[int.Parse(loadCase.Substring(2)) - 1];

        public string GetLoadCaseNameAndk(string loadCase, int k) => GetLoadCaseName(loadCase) + "-" + k;
    }

    public partial class FEMFatigueLoadCondition
    {
        public string Name { get; set; }
        public double FractionOfTime { get; set; }
        public List<SINResultCaseNumber> SINResultCaseNumbers { get; set; } = new List<SINResultCaseNumber>();
        public List<SINResultCaseNumber> SINResultCaseNumbersLowCycle { get; set; } = new List<SINResultCaseNumber>();
        public List<SINResultCaseNumber> ResultCaseNumbers_NoResultFile { get; set; } = new List<SINResultCaseNumber>();
    }

    public partial class SINResultCaseNumber
    {
        public string LoadCase { get; set; }
        public int ResultCaseNumber { get; set; }
    }

    public partial class FEMFatigueLoadCaseNoResultFile
    {
        public string Name { get; set; }
    }

    public partial class FEMFatigueElement
    {
        public int elementNumber { get; set; }
        /// <summary>Position of the element in the hot spot's element grid (u along the row, v the row).</summary>
        public int u { get; set; }
        public int v { get; set; }
        public List<FEMFatigueStresses> StressList { get; set; } = new List<FEMFatigueStresses>();
        public List<FEMFatigueStresses> StressList_Static_lowCycleFat { get; set; } = new List<FEMFatigueStresses>();
    }

    public partial class FEMFatigueStresses
    {
        public string LoadCondition { get; set; }
        public string LoadCase { get; set; }
        public double sigX { get; set; }
        public double sigY { get; set; }
        public double tauXY { get; set; }
        public double tauXZ { get; set; }
        public double tauYZ { get; set; }
        public double sigXmemb { get; set; }
        public double sigYmemb { get; set; }
        public double tauXYmemb { get; set; }
    }

    [XmlInclude(typeof(HotSpotWeldedTypea)), XmlInclude(typeof(HotSpotWeldedTypeaCrProp)), XmlInclude(typeof(HotSpotWeldedTypeaFractMech)),
     XmlInclude(typeof(HotSpotFreeEdge)), XmlInclude(typeof(HotSpotCruciformWeb)), XmlInclude(typeof(HotSpotCruciformFlange)),
     XmlInclude(typeof(HotSpotScreeningBracketToe)), XmlInclude(typeof(HotSpotScreeningKnuckleDetail))]
    public partial class HotSpotBase
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public FEMFatigueHotSpotType Type { get; set; }
        public double DesignLife { get; set; }
        public double ElementWidth { get; set; }
        public int JointCategory { get; set; }
        public double MinYieldStrength { get; set; }
        public SNCurveClass SNClass { get; set; }
        public Surface SurfaceOfWeld { get; set; }
        public double TimeInCorrosiveEnvironment { get; set; }
        public int nu { get; set; }
        public int nv { get; set; }
        public List<FEMFatigueElement> ElementList { get; set; } = new List<FEMFatigueElement>();
        public FEMFatigueResults Results { get; set; }

        public virtual void DeleteResults()
        {
            Results = null;
        }
    }

    public partial class HotSpotWeldedTypea : HotSpotBase
    {
        public FEMFatigeWeldedType WeldedType { get; set; }
        public double Thickness_t1_net50 { get; set; }
        public double Thickness_t2_net50 { get; set; }
        public double Thickness_ta { get; set; }
        public double FilletWeldLegLength { get; set; }
        public double K { get; set; }
        public double Km { get; set; }
        public double Kp { get; set; }
        public int n_loading { get; set; }
        public bool DisregardMeanStress { get; set; }

        public static HotSpotWeldedTypea NewDefaultHotSpot(bool noResultFile) => New(FEMFatigeWeldedType.TypeA, noResultFile);
        public static HotSpotWeldedTypea NewDefaultHotSpotTypeB(bool noResultFile) => New(FEMFatigeWeldedType.TypeB, noResultFile);
        public static HotSpotWeldedTypea NewDefaultHotSpotTypeC(bool noResultFile) => New(FEMFatigeWeldedType.TypeC, noResultFile);

        private static HotSpotWeldedTypea New(FEMFatigeWeldedType weldedType, bool noResultFile)
        {
            var hs = new HotSpotWeldedTypea { Type = FEMFatigueHotSpotType.WeldedTypea, WeldedType = weldedType };
            if (noResultFile)
            {
                hs.PrepareForNoResultFileOption();
            }
            return hs;
        }

        /// <summary>Without a result file the stresses are entered by hand on one element.</summary>
        public void PrepareForNoResultFileOption()
        {
            if (ElementList.Count == 0)
            {
                ElementList.Add(new FEMFatigueElement());
            }
        }

        public void ClearNoResultFileObjects()
        {
            ElementList.Clear();
        }

        public void ResetStressesAndResults()
        {
            foreach (var element in ElementList)
            {
                element.StressList.Clear();
                element.StressList_Static_lowCycleFat.Clear();
            }
            DeleteResults();
        }
    }

    public partial class HotSpotWeldedTypeaCrProp : HotSpotWeldedTypea
    {
        public double DynBendReductionFactor { get; set; }
        public List<LoadCaseResultsCrProp> LoadCaseResultsCrProp { get; set; } = new List<LoadCaseResultsCrProp>();

        public static HotSpotWeldedTypeaCrProp NewDefaultHotSpot() => new HotSpotWeldedTypeaCrProp { Type = FEMFatigueHotSpotType.CR_prop };
    }

    public partial class HotSpotWeldedTypeaFractMech : HotSpotWeldedTypea
    {
        public FEMFatigueResultsFractMech Results_FractMech { get; set; }

        public static HotSpotWeldedTypeaFractMech NewDefaultHotSpot() => new HotSpotWeldedTypeaFractMech { Type = FEMFatigueHotSpotType.WeldedAFractMech };
    }

    public partial class HotSpotFreeEdge : HotSpotBase
    {
        public double Thickness_t_net50 { get; set; }
        public List<FEMFatigueResults> ElementResults { get; set; }

        /// <summary>Starts a new, empty list of per-element results.</summary>
        public void MakeNewElementResults()
        {
            ElementResults = new List<FEMFatigueResults>();
        }

        public static HotSpotFreeEdge NewDefaultHotSpot() => new HotSpotFreeEdge { Type = FEMFatigueHotSpotType.FreeEdge };

        /// <summary>Keeps the first n elements, adding empty ones up to n.</summary>
        public void SetNumberOfElement(int n)
        {
            while (ElementList.Count > n)
            {
                ElementList.RemoveAt(ElementList.Count - 1);
            }
            while (ElementList.Count < n)
            {
                ElementList.Add(new FEMFatigueElement());
            }
        }
    }

    public partial class HotSpotCruciformWeb : HotSpotBase
    {
        public double Thickness_t1_net50 { get; set; }
        public double Thickness_t3_net50 { get; set; }
        public double Thickness_t4_net50 { get; set; }
        public double Thickness_ta { get; set; }
        public double LegLength1 { get; set; }
        public double LegLength2 { get; set; }
        public double ExtendedFilletWeldLength { get; set; }
        public double Km { get; set; }
        public double Kp { get; set; }

        public static HotSpotCruciformWeb NewDefaultHotSpot() => new HotSpotCruciformWeb { Type = FEMFatigueHotSpotType.CruciformWeb };
    }

    public partial class HotSpotCruciformFlange : HotSpotBase
    {
        public double Thickness_t1_net50 { get; set; }
        public double Thickness_t2_net50 { get; set; }
        public double Thickness_ta { get; set; }
        public double AngleBetweenPlates { get; set; }
        public double ExtendedFilletWeldLength { get; set; }
        public bool IsBentHopperKnuckle { get; set; }
        public double Km { get; set; }
        public double Kp { get; set; }

        public static HotSpotCruciformFlange NewDefaultHotSpot() => new HotSpotCruciformFlange { Type = FEMFatigueHotSpotType.CruciformFlange };
    }

    public partial class HotSpotScreeningBracketToe : HotSpotBase
    {
        public StructuralDetailCategory StructuralDetailCategory { get; set; }
        public double Thickness_t1_net50 { get; set; }
        public double Thickness_t2_net50 { get; set; }
        public double FilletWeldLegLength { get; set; }

        public static HotSpotScreeningBracketToe NewDefaultHotSpot() => new HotSpotScreeningBracketToe { Type = FEMFatigueHotSpotType.Bracket };
    }

    public partial class HotSpotScreeningKnuckleDetail : HotSpotBase
    {
        public FAorEAC CargoHold { get; set; }
        public StructuralDetailCategory StructuralDetailCategory { get; set; }
        public double Thickness_t1_net50 { get; set; }
        public double Thickness_t2_net50 { get; set; }
        public double ExtendedFilletWeldLength { get; set; }

        public static HotSpotScreeningKnuckleDetail NewDefaultHotSpot() => new HotSpotScreeningKnuckleDetail { Type = FEMFatigueHotSpotType.ScreeningKnuckleDetail };
    }

    public partial class ResultCase
    {
        public int Number { get; set; }
        public string Name { get; set; }
    }

    public partial class FEMFatigueResults
    {
        public int ElementNumber { get; set; }
        public double FatigueLife { get; set; }
        public double TotalDamage { get; set; }
        public string Status { get; set; }
        public List<LoadCaseResults> LoadCases { get; set; } = new List<LoadCaseResults>();
        public List<LoadConditionResults> LoadConditions { get; set; } = new List<LoadConditionResults>();
        public FEMFatigueResultsLowCycle ResultsLowCycle { get; set; } = new FEMFatigueResultsLowCycle();
    }

    public partial class LoadCaseResults
    {
        public int ElementNumber { get; set; }
        public string Name { get; set; }
        public string LoadCondition { get; set; }
        public double sigma_membrane_HS1 { get; set; }
        public double sigma_membrane_HS2 { get; set; }
        public double sigma_bending_HS1 { get; set; }
        public double sigma_bending_HS2 { get; set; }
        public double delta_sigma_HS1 { get; set; }
        public double delta_sigma_HS2 { get; set; }
        public double f_mean1 { get; set; }
        public double f_mean2 { get; set; }
    }

    public partial class LoadCaseResultsCrProp
    {
        public string Name { get; set; }
        public string LoadCondition { get; set; }
        public double delta_sigma_membrane_HS1 { get; set; }
        public double delta_sigma_membrane_HS2 { get; set; }
        public double delta_sigma_bending_HS1 { get; set; }
        public double delta_sigma_bending_HS2 { get; set; }
    }

    public class ListLoadCaseResultsCrProp : List<LoadCaseResultsCrProp>
    {
    }

    public partial class FEMFatigueResultsLowCycle
    {
        public double D_LCF { get; set; }
        public double D_HCF { get; set; }
        public double D_F_combined { get; set; }
        public double T_F_combined { get; set; }
        public string Status_combined { get; set; }
        public List<FEMFatigueLowCycleIntermediateResults> IntermediateResults { get; set; } = new List<FEMFatigueLowCycleIntermediateResults>();
    }

    public partial class FEMFatigueLowCycleIntermediateResults
    {
        public string Name { get; set; }
        public double lambda_n { get; set; }
        public double delta_sigma_comb { get; set; }
    }

    public partial class FEMFatigueResultsFractMech
    {
        public List<LoadCaseResultsFractMech> LoadCases { get; set; } = new List<LoadCaseResultsFractMech>();
    }

    public partial class LoadCaseResultsFractMech
    {
        public string Name { get; set; }
        public string LoadCondition { get; set; }
        public double sigma_membrane_HS1 { get; set; }
        public double sigma_membrane_HS2 { get; set; }
        public double sigma_bending_HS1 { get; set; }
        public double sigma_bending_HS2 { get; set; }
    }

    public partial class LoadConditionResults
    {
        public int ElementNumber { get; set; }
        public string Name { get; set; }
        public double Damage { get; set; }
        public double D_E_air { get; set; }
        public double D_E_corr { get; set; }
        public double delta_sigma_FS { get; set; }
    }
}

namespace GALDALOR.Common
{
    /// <summary>A message of a calculation (type and description: stubs/Host/Plugin/Messages.cs): text, the object it concerns, the exception behind it, its time.</summary>
    public partial class Message
    {
        public string Text { get; set; }
        public object ReferenceObject { get; set; }
        public Exception RelatedException { get; set; }
        public DateTime Time { get; set; } = DateTime.Now;

        public static Message NewError(string text, string description, Exception exception)
            => new Message { Type = MessageType.Error, Text = text, Description = description, RelatedException = exception };
    }

    public static class ExceptionMessages
    {
        /// <summary>The messages of an exception and its inner exceptions, one a line, each after the prefix.</summary>
        public static string GetAllMessages(this Exception exception, string prefix)
        {
            var text = new System.Text.StringBuilder();
            for (; exception != null; exception = exception.InnerException)
            {
                text.AppendLine(prefix + exception.Message);
            }
            return text.ToString();
        }
    }

    public partial class MessageLog : List<Message>
    {
        public void AddWarning(string text, string description, object referenceObject = null)
            => Add(new Message { Type = MessageType.Warning, Text = text, Description = description, ReferenceObject = referenceObject });
    }
}
