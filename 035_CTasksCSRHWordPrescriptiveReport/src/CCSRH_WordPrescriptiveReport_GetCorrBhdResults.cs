/*
 * Reads four result tables for the position XPosInmm from an HDF5 store into typed lists. When any
 * list has rows, it builds one report line per plate of reportPanel, and a second tanker line per
 * plate when the sect-mod table has rows. RunLinkCompiled calls the other static methods in a
 * fixed order: Declare_and_init, the four reads and Set_test_criterion, then Prepare_result_array
 * and, for each plate, Prepare_result_line, Call_CWordPrescriptiveReport_SaveCorrBhdResults and
 * Save_result_line. State passes only through ref parameters. The lists and counts feed the
 * per-plate call into CCSRH_WordPrescriptiveReport_SaveCorrBhdResults. That call hands back the
 * actual and local values and the bad-plate flags, which Save_result_line uses to file each line
 * into the full and bad lists.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.TaskExecution;
using Allegro.Core;

using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.CSRH;
using CTasks_CSRH_WordPrescriptiveReport.Interfaces;

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
  /// <summary>
  /// Static step methods that each return true and work only on what they are passed by reference,
  /// so the caller's locals carry every value from one step to the next.
  /// </summary>
  public class CCSRH_WordPrescriptiveReport_GetCorrBhdResults : TaskDiagramBase
  {
    /// <summary>
    /// Gives each of the four list variables a new empty list, so each reader below receives a list
    /// object rather than null under its context key.
    /// </summary>
    public static bool Declare_and_init(ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlates yieldCorrBhdArray, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesWeb yieldWebCorrBhdArray, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesFlange yieldFlangeCorrBhdArray, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesSectMod yieldSectModCorrBhdArray, IRuleService Service = null)
    {
      yieldCorrBhdArray = new RuleInterfaces.CSRH.ListResultsCSACorrBhdPlates();
      yieldWebCorrBhdArray = new RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesWeb();
      yieldFlangeCorrBhdArray = new RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesFlange();
      yieldSectModCorrBhdArray = new RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesSectMod();

      return true;
    }


    //-----------------------------------------------------------------------------
    public static bool Set_test_criterion(ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlates yieldCorrBhdArray, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesWeb yieldWebCorrBhdArray, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesFlange yieldFlangeCorrBhdArray, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesSectMod yieldSectModCorrBhdArray, ref int iYIELD, ref int iWEB, ref int iFLANGE, ref int iSECTMOD, IRuleService Service = null)
    {
      // The counts decide the rest of the run: any nonzero count starts the plate loop, and
      // iSECTMOD alone controls whether tanker lines are built. A null list here throws
      // NullReferenceException, so each read must leave a list in its context.
      iYIELD = yieldCorrBhdArray.Count;
      iWEB = yieldWebCorrBhdArray.Count;
      iFLANGE = yieldFlangeCorrBhdArray.Count;
      iSECTMOD = yieldSectModCorrBhdArray.Count;
      return true;
    }

    //-----------------------------------------------------------------------------
    public static bool Prepare_result_array(ref ListReportResultCorrBhd corrBhdResArr, ref ListReportResultCorrBhdTanker corrBhdTankResArr, ref int iPl, ref int iSECTMOD, IRuleService Service = null)
    {
      // The main result list is always replaced, discarding whatever the caller passed. The tanker
      // list is replaced only when sect-mod rows exist; otherwise the caller's value is left as
      // is. Example: iYIELD 2 and iSECTMOD 0 give a new corrBhdResArr and an untouched
      // corrBhdTankResArr.
      corrBhdResArr = new ListReportResultCorrBhd();
      if (iSECTMOD > 0)
      {
        corrBhdTankResArr = new ListReportResultCorrBhdTanker();
      }
      // iPl counts processed plates from zero; Save_result_line increments it once per plate.
      iPl = 0;
      return true;
    }

    //-----------------------------------------------------------------------------
    public static bool Prepare_result_line(ref string xPos, ref bool ThereIsBadPlate, ref bool ThereIsBadPlateTank, ref ReportResultCorrBhd corrBhdResline, ref CorrBhdACTual actVal, ref CorrBhdLOCal locReq, ref ReportResultCorrBhdTanker corrBhdTankResLine, ref CorrBhdTankerACTual actValTank, ref CorrBhdTankerLOCal locReqTank,  ref int iSECTMOD, ref MPlate thePlate, IRuleService Service = null)
    {
      // Fresh objects are needed for every plate because the lists in Save_result_line store
      // references. Reusing one line would make every entry show the last plate's values.
      corrBhdResline = new ReportResultCorrBhd();
      actVal = new CorrBhdACTual();
      locReq = new CorrBhdLOCal();
      // Reset for each plate so that a bad flag from the previous plate does not put this plate
      // into the bad list.
      ThereIsBadPlate = false;

      corrBhdResline.ScriptId = thePlate.ScriptId; 
      corrBhdResline.Name = thePlate.Name;
      corrBhdResline.Frame = xPos;

      // An empty t_loc_ok marks "nothing written": Save_result_line adds the line to corrBhdResArr
      // only if the save step changes it from exactly "".
      locReq.EPP = "";
      locReq.t_loc_ok = "";
      // Tanker objects are created only when sect-mod rows were read; otherwise they stay null,
      // and Save_result_line touches them only under the same test.
      if (iSECTMOD > 0)
      {
        corrBhdTankResLine = new ReportResultCorrBhdTanker();
        actValTank = new CorrBhdTankerACTual();
        locReqTank = new CorrBhdTankerLOCal();
        ThereIsBadPlateTank = false;

        corrBhdTankResLine.ScriptId = thePlate.ScriptId;
        corrBhdTankResLine.Name = thePlate.Name;
        corrBhdTankResLine.Frame = xPos;

        // The tanker line is later kept only when isOK differs from this empty value; t_isOK and
        // Z_isOK start empty as well.
        locReqTank.EPP = "";
        locReqTank.t_isOK = "";
        locReqTank.Z_isOK = "";
        locReqTank.isOK = "";
      }
      return true;
    }

    //-----------------------------------------------------------------------------
    public static bool Call_CWordPrescriptiveReport_SaveCorrBhdResults(ref bool ThereIsBadPlate, ref bool ThereIsBadPlateTank, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlates yieldCorrBhdArray, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesWeb yieldWebCorrBhdArray, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesFlange yieldFlangeCorrBhdArray, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesSectMod yieldSectModCorrBhdArray, ref CorrBhdACTual actVal, ref CorrBhdLOCal locReq, ref CorrBhdTankerACTual actValTank, ref CorrBhdTankerLOCal locReqTank, ref int iYIELD, ref int iWEB, ref int iFLANGE, ref int iSECTMOD, ref MPlate thePlate, IRuleService Service = null)
    {
      // The argument order differs from this method's own signature. The callee receives the
      // plate, the four lists with their counts and the actual and local objects. The values it
      // leaves in actVal, locReq, the tanker objects and both flags are what Save_result_line
      // files next.
      CCSRH_WordPrescriptiveReport_SaveCorrBhdResults.RunLinkCompiled(ref thePlate, ref yieldCorrBhdArray, ref actVal, ref locReq, ref ThereIsBadPlate, ref yieldWebCorrBhdArray, ref yieldFlangeCorrBhdArray, ref yieldSectModCorrBhdArray, ref actValTank, ref locReqTank, ref ThereIsBadPlateTank, ref iYIELD, ref iWEB, ref iFLANGE, ref iSECTMOD, Service);

      return true;
    }



    //-----------------------------------------------------------------------------
    public static bool Save_result_line(ref ListReportResultCorrBhd corrBhdResArr, ref ListReportResultCorrBhd badCorrBhdResArr, ref ListReportResultCorrBhdTanker corrBhdTankResArr, ref ListReportResultCorrBhdTanker badCorrBhdTankresArr, ref int iPl, ref bool ThereIsBadPlate, ref bool ThereIsBadPlateTank, ref ReportResultCorrBhd corrBhdResline, ref CorrBhdACTual actVal, ref CorrBhdLOCal locReq, ref ReportResultCorrBhdTanker corrBhdTankResLine, ref CorrBhdTankerACTual actValTank, ref CorrBhdTankerLOCal locReqTank, ref int iSECTMOD, IRuleService Service = null)
    {
      // Attach the filled value objects to the line before filing it, so both lists hold the
      // complete line.
      corrBhdResline.ACTual = actVal;
      corrBhdResline.LOCreq = locReq;
      // Filing into the two lists is independent, so a plate flagged bad whose t_loc_ok is still
      // empty lands only in the bad list. Example with plates A, B and C, where t_loc_ok is set
      // for A and C and only C is flagged bad: corrBhdResArr ends as [A, C], badCorrBhdResArr as
      // [C] and iPl as 3.
      if (locReq.t_loc_ok != "")
      {
        corrBhdResArr.Add(corrBhdResline);
      }
      if (ThereIsBadPlate)
      {
        // The bad list is created lazily, so it stays null when no plate is bad and the caller
        // passed null. A non-null list from the caller is appended to, not cleared.
        if (badCorrBhdResArr == null)
        {
          badCorrBhdResArr = new ListReportResultCorrBhd();
        }
        badCorrBhdResArr.Add(corrBhdResline);
      }

      // The tanker line follows the same filing rules, keyed on isOK and ThereIsBadPlateTank.
      if (iSECTMOD > 0)
      {
        corrBhdTankResLine.ACTual = actValTank;
        corrBhdTankResLine.LOCreq = locReqTank;
        if (locReqTank.isOK != "")
        {
          corrBhdTankResArr.Add(corrBhdTankResLine);
        }
        if (ThereIsBadPlateTank)
        {
          if (badCorrBhdTankresArr == null)
          {
            badCorrBhdTankresArr = new ListReportResultCorrBhdTanker();
          }
          badCorrBhdTankresArr.Add(corrBhdTankResLine);
        }
      }

      // Counts every plate visited, whether or not it was filed.
      iPl = iPl + 1;
      return true;

    }

    public static bool RunLinkCompiled(ref MPanel reportPanel, ref string corrBhdPath, ref ListReportResultCorrBhd corrBhdResArr, ref ListReportResultCorrBhd badCorrBhdResArr, ref double XPosInmm, ref string HDF5Path, ref string xPos, ref ListReportResultCorrBhdTanker corrBhdTankResArr, ref ListReportResultCorrBhdTanker badCorrBhdTankresArr, IRuleService Service = null)
    {
      // Falls back to the shared service when the caller passes none; that service is then
      // forwarded to each step.
      Service = Service ?? TaskDiagramBase.GlobalService;
      int iPl = 0;
      bool ThereIsBadPlate = false;
      bool ThereIsBadPlateTank = false;
      RuleInterfaces.CSRH.ListResultsCSACorrBhdPlates yieldCorrBhdArray = null;
      RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesWeb yieldWebCorrBhdArray = null;
      RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesFlange yieldFlangeCorrBhdArray = null;
      RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesSectMod yieldSectModCorrBhdArray = null;
      ReportResultCorrBhd corrBhdResline = null;
      CorrBhdACTual actVal = null;
      CorrBhdLOCal locReq = null;
      ReportResultCorrBhdTanker corrBhdTankResLine = null;
      CorrBhdTankerACTual actValTank = null;
      CorrBhdTankerLOCal locReqTank = null;

      int iYIELD = 0;
      int iWEB = 0;
      int iFLANGE = 0;
      int iSECTMOD = 0;

      // Items within the current XPos:
      Declare_and_init(ref yieldCorrBhdArray, ref yieldWebCorrBhdArray, ref yieldFlangeCorrBhdArray, ref yieldSectModCorrBhdArray, Service);


      // Each read uses its own context, holding the path values, XPosInmm and the empty list under
      // the key named by ItemArrayName. The result is taken back out under that same key after
      // Execute.
      DualRuleTaskExecutionContext CtxRcvCorrBhdArray = new DualRuleTaskExecutionContext();
      CtxRcvCorrBhdArray["HDF5Path"] = HDF5Path;
      CtxRcvCorrBhdArray["corrBhdPath"] = corrBhdPath;
      CtxRcvCorrBhdArray["yieldCorrBhdArray"] = yieldCorrBhdArray;
      CtxRcvCorrBhdArray["XPosInmm"] = XPosInmm;
      new ReadRuleObjectsFromHDF5()
      {
        // HDF5Group, ItemArrayName and ReplaceKeyVariableName are strings that match the keys of
        // the entries set in the context above. ItemType names the element type the rows are read
        // as.
        HDF5Group = "corrBhdPath",
        HDF5Table = "Highest_tmin_req_plates_corr_bhd",
        ItemArrayName = "yieldCorrBhdArray",
        ItemType = "RuleInterfaces.CSRH.ResultsCSACorrBhdPlates",
        ReplaceKeyColumnIndex = 5,
        ReplaceKeyVariableName = "XPosInmm",
        RowCount = -1,
        RowIndexFirst = -1,
      }.Execute(null, CtxRcvCorrBhdArray);
      // The explicit cast throws InvalidCastException if the entry holds another type. A null
      // entry passes the cast and fails later in Set_test_criterion.
      yieldCorrBhdArray = (RuleInterfaces.CSRH.ListResultsCSACorrBhdPlates)CtxRcvCorrBhdArray["yieldCorrBhdArray"];


      DualRuleTaskExecutionContext CtxRcvWebCorrBhdArray = new DualRuleTaskExecutionContext();
      CtxRcvWebCorrBhdArray["HDF5Path"] = HDF5Path;
      CtxRcvWebCorrBhdArray["corrBhdPath"] = corrBhdPath;
      CtxRcvWebCorrBhdArray["yieldWebCorrBhdArray"] = yieldWebCorrBhdArray;
      CtxRcvWebCorrBhdArray["XPosInmm"] = XPosInmm;
      new ReadRuleObjectsFromHDF5()
      {
        // The same settings as the first read, except for the table, the list name and the item
        // type.
        HDF5Group = "corrBhdPath",
        HDF5Table = "Highest_tmin_req_corr_bhd_plates_web",
        ItemArrayName = "yieldWebCorrBhdArray",
        ItemType = "RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesWeb",
        ReplaceKeyColumnIndex = 5,
        ReplaceKeyVariableName = "XPosInmm",
        RowCount = -1,
        RowIndexFirst = -1,
      }.Execute(null, CtxRcvWebCorrBhdArray);
      yieldWebCorrBhdArray = (RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesWeb)CtxRcvWebCorrBhdArray["yieldWebCorrBhdArray"];


      DualRuleTaskExecutionContext CtxRcvFlangeCorrBhdArray = new DualRuleTaskExecutionContext();
      CtxRcvFlangeCorrBhdArray["HDF5Path"] = HDF5Path;
      CtxRcvFlangeCorrBhdArray["corrBhdPath"] = corrBhdPath;
      CtxRcvFlangeCorrBhdArray["yieldFlangeCorrBhdArray"] = yieldFlangeCorrBhdArray;
      CtxRcvFlangeCorrBhdArray["XPosInmm"] = XPosInmm;
      new ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "corrBhdPath",
        HDF5Table = "Highest_tmin_req_corr_bhd_plates_flange",
        ItemArrayName = "yieldFlangeCorrBhdArray",
        ItemType = "RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesFlange",
        ReplaceKeyColumnIndex = 5,
        ReplaceKeyVariableName = "XPosInmm",
        RowCount = -1,
        RowIndexFirst = -1,
      }.Execute(null, CtxRcvFlangeCorrBhdArray);
      yieldFlangeCorrBhdArray = (RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesFlange)CtxRcvFlangeCorrBhdArray["yieldFlangeCorrBhdArray"];


      DualRuleTaskExecutionContext CtxRcvSectModCorrBhdArray = new DualRuleTaskExecutionContext();
      CtxRcvSectModCorrBhdArray["HDF5Path"] = HDF5Path;
      CtxRcvSectModCorrBhdArray["corrBhdPath"] = corrBhdPath;
      CtxRcvSectModCorrBhdArray["yieldSectModCorrBhdArray"] = yieldSectModCorrBhdArray;
      CtxRcvSectModCorrBhdArray["XPosInmm"] = XPosInmm;

      new ReadRuleObjectsFromHDF5()
      {
        // The count of this sect-mod table is the one that gates creation and filing of the tanker
        // results.
        HDF5Group = "corrBhdPath",
        HDF5Table = "Highest_tmin_req_corr_bhd_plates_sect_mod",
        ItemArrayName = "yieldSectModCorrBhdArray",
        ItemType = "RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesSectMod",
        ReplaceKeyColumnIndex = 5,
        ReplaceKeyVariableName = "XPosInmm",
        RowCount = -1,
        RowIndexFirst = -1,
      }.Execute(null, CtxRcvSectModCorrBhdArray);
      yieldSectModCorrBhdArray = (RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesSectMod)CtxRcvSectModCorrBhdArray["yieldSectModCorrBhdArray"];

        Set_test_criterion(ref yieldCorrBhdArray, ref yieldWebCorrBhdArray, ref yieldFlangeCorrBhdArray, ref yieldSectModCorrBhdArray, ref iYIELD, ref iWEB, ref iFLANGE, ref iSECTMOD,  Service);

        // When all four counts are zero, no further step runs and every output parameter keeps the
        // value the caller passed.
        if (iYIELD > 0 || iWEB > 0 || iFLANGE > 0 || iSECTMOD > 0)
        {
          // Initialise list for report result
          // Loop through all plates in the panel
          Prepare_result_array(ref corrBhdResArr, ref corrBhdTankResArr, ref iPl, ref iSECTMOD, Service);

          // The plate order in reportPanel.Plates becomes the order of lines in the result lists.
          int plateCount = reportPanel.Plates.Count;
          for (int iplate = 0; iplate < plateCount; iplate++)
          {
            MPlate thePlate = null;
            thePlate = reportPanel.Plates[iplate];

            // Set initial values 
            Prepare_result_line(ref xPos, ref ThereIsBadPlate, ref ThereIsBadPlateTank, ref corrBhdResline, ref actVal, ref locReq, ref corrBhdTankResLine, ref actValTank, ref locReqTank, ref iSECTMOD, ref thePlate, Service);

            //  ---------------------------------------------------
            //  Prepare "Actual" and "Local Requirement" members 
            //  ---------------------------------------------------
            Call_CWordPrescriptiveReport_SaveCorrBhdResults(ref ThereIsBadPlate, ref ThereIsBadPlateTank, ref yieldCorrBhdArray, ref yieldWebCorrBhdArray, ref yieldFlangeCorrBhdArray, ref yieldSectModCorrBhdArray, ref actVal, ref locReq, ref actValTank, ref locReqTank, ref iYIELD, ref iWEB, ref iFLANGE, ref iSECTMOD, ref thePlate, Service);

            Save_result_line(ref corrBhdResArr, ref badCorrBhdResArr, ref corrBhdTankResArr, ref badCorrBhdTankresArr, ref iPl, ref ThereIsBadPlate, ref ThereIsBadPlateTank, ref corrBhdResline, ref actVal, ref locReq, ref corrBhdTankResLine, ref actValTank, ref locReqTank, ref iSECTMOD, Service);

          } // for iplate


        }   // if( iYIELD
        // Returns true on every path, so results reach the caller only through the ref list
        // parameters.
        return true;

    }


  }
}
