/*
 * Builds the hull girder strength table for the report, with one group entry per frame that
 * produced results. RunLinkCompiled swaps in an empty GrTabHG and then handles each frame name in
 * turn. For each frame it resolves the position from a FrameTable, finds the cross section at that
 * frame, and derives the results path and a fresh HGReq. It then runs five aggregation tasks in
 * fixed order: section modulus, shear stress, SigHg, TauHg and SigL. These share the HDF5 path,
 * the position, the HGReq and the anyResults flag by reference. Add2Table appends the frame only
 * when anyResults ends up true.
 */
namespace CTasks_RUNAV_WordPrescriptiveReport.Source;

using System;
using System.Linq;

using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;

using GALDALOR.ShipRules.Common;

using GALDALOR.Nauticus.Hull.Basis.BeamCalcValueDefinitions;

using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Validator;
using GALDALOR.Nauticus.Hull.Common.Beam.BendingResults;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Common.Beam.PanelBeamResults;
using GALDALOR.Nauticus.Hull.Common.Beam.BeamResults;
using GALDALOR.Nauticus.Hull.Common.Beam.ShearAndTorsionResults;
using GALDALOR.Nauticus.Hull.Common.Beam.PanelBeamResults.RULEDET2015;
using GALDALOR.Nauticus.Hull.EnumSettingsManager;
using GALDALOR.Nauticus.Hull.MyPilot.InterFaces;
using GALDALOR.Nauticus.Hull.Basis.Environments;


public class CRUNAV_WordPrescriptiveReport_GetHullGirderStrength : TaskDiagramBase
{
    /// <summary>
    /// Hands the caller a new, empty table, so entries from any earlier run are dropped, and clears
    /// the results flag.
    /// </summary>
    public static Boolean DelareAndInit(
     ref GroupTable GrTabHG, 
     ref bool anyResults,  IRuleService Service = null)
    {
        GrTabHG = new GroupTable();
        anyResults = false;
        return true;
    }
    /// <summary>
    /// Turns a frame name into a position and a display label; for frame "120" at 45000 the label
    /// reads "Frame 120   (45000 mm from A.P.)". The FrameTable is rebuilt from the ship on every
    /// call.
    /// </summary>
    public static Boolean Get_position(
     ref Ship theShip, 
     ref double XPosMM, 
     ref string xPos, 
     ref string PosInfo, 
     ref GALDALOR.Nauticus.Hull.Model.FrameTable theFT, 
      IRuleService Service = null)
    {
        theFT =  new GALDALOR.Nauticus.Hull.Model.FrameTable(theShip);
        XPosMM =  theFT.GetPosOfFrameNo(xPos);
        PosInfo = "Frame " + xPos + "   (" + XPosMM.ToString() + " mm from A.P.)";
        return true;
    }
    /// <summary>
    /// The section is looked up by the frame name string, not by the numeric position; the
    /// collection left in theCS is the ship's own CrossSections.
    /// </summary>
    public static Boolean Get_Cross_section4296ff02_778e_416d_b1ae_eddc7aee83a3(
     ref Ship theShip, 
     ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, 
     ref string xPos, 
     ref GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS, 
      IRuleService Service = null)
    {
        theCS = new GALDALOR.Nauticus.Hull.Model.CrossSectionCollection(theShip);
        theCS = theShip.CrossSections;
        crossSection = theCS.GetCrossectionAtPos(xPos);
        return true;
    }
    /// <summary>
    /// The prefix ends with a slash so the aggregation tasks can append their own segments; a
    /// section named "CS1" gives "HullGirderStrength/CS1/". A new HGReq is made here for every
    /// frame, so values from the previous frame never carry into the next.
    /// </summary>
    public static Boolean Set_path(
     ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, 
     ref string HGSPath, 
     ref Interfaces.HGReq HGreq, 
      IRuleService Service = null)
    {
        HGSPath = "HullGirderStrength/" + crossSection.GetCrossSectionName() + "/";
        HGreq = new Interfaces.HGReq();
        return true;
    }
    /// <summary>
    /// The target task takes the results path before the HDF5 path, the reverse of this wrapper's
    /// parameter order; its return value is ignored.
    /// </summary>
    public static Boolean Call_CRUNAV_WordPrescriptiveReport_AggregateSectionModulus(
     ref string HDF5Path, 
     ref double XPosMM, 
     ref string HGSPath, 
     ref bool anyResults, 
     ref Interfaces.HGReq SMod, 
      IRuleService Service = null)
    {
       CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_AggregateSectionModulus.RunLinkCompiled( ref HGSPath, ref HDF5Path, ref XPosMM, ref SMod, ref anyResults, Service);
       return true;
    }
    public static Boolean Call_CRUNAV_WordPrescriptiveReport_AggregateShearStress(
     ref string HDF5Path, 
     ref double XPosMM, 
     ref string HGSPath, 
     ref bool anyResults, 
     ref   Interfaces.HGReq Qreq, 
      IRuleService Service = null)
    {
       CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_AggregateShearStress.RunLinkCompiled( ref HGSPath, ref HDF5Path, ref XPosMM, ref Qreq, ref anyResults, Service);
       return true;
    }
    /// <summary>
    /// The SigHg, TauHg and SigL wrappers follow the same pattern, only taking HGreq before
    /// anyResults; each forwards the same path, file, position, request and flag.
    /// </summary>
    public static Boolean Call_CRUNAV_WordPrescriptiveReport_AggregateSigHg(
     ref string HDF5Path, 
     ref double XPosMM, 
     ref string HGSPath, 
     ref Interfaces.HGReq HGreq, 
     ref bool anyResults, 
      IRuleService Service = null)
    {
       CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_AggregateSigHg.RunLinkCompiled( ref HGSPath, ref HDF5Path, ref XPosMM, ref HGreq, ref anyResults, Service);
       return true;
    }
    public static Boolean Call_CRUNAV_WordPrescriptiveReport_AggregateTauHg(
     ref string HDF5Path, 
     ref double XPosMM, 
     ref string HGSPath, 
     ref Interfaces.HGReq HGreq, 
     ref bool anyResults, 
      IRuleService Service = null)
    {
       CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_AggregateTauHg.RunLinkCompiled( ref HGSPath, ref HDF5Path, ref XPosMM, ref HGreq, ref anyResults, Service);
       return true;
    }
    public static Boolean Call_CRUNAV_WordPrescriptiveReport_AggregateSigL(
     ref string HDF5Path, 
     ref double XPosMM, 
     ref string HGSPath, 
     ref Interfaces.HGReq HGreq, 
     ref bool anyResults, 
      IRuleService Service = null)
    {
       CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_AggregateSigL.RunLinkCompiled( ref HGSPath, ref HDF5Path, ref XPosMM, ref HGreq, ref anyResults, Service);
       return true;
    }
    /// <summary>
    /// Adds nothing while anyResults is false, so frames without aggregated values leave no row.
    /// Otherwise the single HGReq is wrapped in a new one-element list and stored as an object
    /// array under the frame label; the created entry is kept in GeHG.
    /// </summary>
    public static Boolean Add2Table(
     ref GroupTable GrTabHG, 
     ref string PosInfo,
     ref Interfaces.HGReq HGreq, 
     ref Interfaces.ListHGReq HGreqArr, 
     ref GroupEntry GeHG, 
     ref bool anyResults, 
      IRuleService Service = null)
    {
        if(anyResults == true)
        {
        HGreqArr = new Interfaces.ListHGReq();
        HGreqArr.Add(HGreq);
        GeHG = new GroupEntry();
        GeHG = GrTabHG.AddGroupEntry(
         PosInfo, 
         (System.Object[]) HGreqArr.ToArray());
        
        }
        return true;
    }
    /// <summary>
    /// Only writes a fixed marker line to the console once all frames are done.
    /// </summary>
    public static Boolean Scripta346bd71_7aa8_4a44_9871_b9b4d43d2e7a(
      IRuleService Service = null)
    {
        Console.WriteLine("HullGirderStrength");
        return true;
    }
    public static  bool RunLinkCompiled(
     ref Ship theShip,
     ref Scripting.ListString theFrames,
     ref string HDF5Path,
     ref MCrossSection crossSection,
     ref GroupTable GrTabHG, IRuleService Service = null)
    {
     Service = Service ?? GlobalService;
    double XPosM = 0.0;
    string xPos = "";
    string path = "";
    string PosInfo = "";
    CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HGReq HGreq = null;
    CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListHGReq HGreqArr = null;
    GroupEntry GeHG = null;
    bool anyResults = false;
     CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_GetHullGirderStrength.DelareAndInit( 
      ref GrTabHG, 
      ref anyResults, Service);
      // Each pass overwrites XPosM, PosInfo, crossSection, path and HGreq, so the crossSection
      // reference ends holding the last frame's section; an empty frame list leaves the table
      // empty.
      for(int nLPVar_First_key1391 = 0; nLPVar_First_key1391 < theFrames.Count; nLPVar_First_key1391++)
    {
    xPos = theFrames[nLPVar_First_key1391];
    GALDALOR.Nauticus.Hull.Model.FrameTable theFT = null;
    GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS = null;
    CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_GetHullGirderStrength.Get_position( ref theShip, ref XPosM, ref xPos, ref PosInfo, ref theFT, Service);
    CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_GetHullGirderStrength.Get_Cross_section4296ff02_778e_416d_b1ae_eddc7aee83a3( ref theShip, ref crossSection, ref xPos, ref theCS, Service);
    CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_GetHullGirderStrength.Set_path( ref crossSection, ref path, ref HGreq, Service);
    // Reset per frame so that results found at an earlier frame cannot cause this frame to be
    // added; the aggregation calls below may change it through the shared reference.
    anyResults = false;
    // The request goes through a temporary local that is copied back, so if the task replaces the
    // instance, the later tasks and Add2Table work on the replacement.
    CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HGReq MACRO_FIXUP_NEW_53 = HGreq; CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_GetHullGirderStrength.Call_CRUNAV_WordPrescriptiveReport_AggregateSectionModulus( ref HDF5Path, ref XPosM, ref path, ref anyResults, ref MACRO_FIXUP_NEW_53, Service); HGreq = MACRO_FIXUP_NEW_53;
    CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HGReq MACRO_FIXUP_NEW_54 = HGreq; CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_GetHullGirderStrength.Call_CRUNAV_WordPrescriptiveReport_AggregateShearStress( ref HDF5Path, ref XPosM, ref path, ref anyResults, ref MACRO_FIXUP_NEW_54, Service); HGreq = MACRO_FIXUP_NEW_54;
    CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_GetHullGirderStrength.Call_CRUNAV_WordPrescriptiveReport_AggregateSigHg( ref HDF5Path, ref XPosM, ref path, ref HGreq, ref anyResults, Service);
    CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_GetHullGirderStrength.Call_CRUNAV_WordPrescriptiveReport_AggregateTauHg( ref HDF5Path, ref XPosM, ref path, ref HGreq, ref anyResults, Service);
    CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_GetHullGirderStrength.Call_CRUNAV_WordPrescriptiveReport_AggregateSigL( ref HDF5Path, ref XPosM, ref path, ref HGreq, ref anyResults, Service);
    // Must follow all five aggregation calls, since it reads the flag and the request they leave
    // behind.
    CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_GetHullGirderStrength.Add2Table( ref GrTabHG, ref PosInfo, ref HGreq, ref HGreqArr, ref GeHG, ref anyResults, Service);
    }
    CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_GetHullGirderStrength.Scripta346bd71_7aa8_4a44_9871_b9b4d43d2e7a(Service);
     return true;
    }
}
