/*
 * Builds design load sets for one structural member by running a fixed chain of step methods, with
 * boolean flags choosing which steps run. Working values live in locals of RunLinkCompiled and are
 * passed by ref to every step, so whatever one step leaves in a shared local is what the next step
 * that takes it reads. Variables4bec747e_f778_4d0b_91c1_1d8be6696cb2 runs first with the numeric
 * locals, then Structural_member with every flag, and only after that are the flags tested.
 * Watertight members go through several independent groups of steps, while other members get a
 * single INT_1 call. The results reach the caller through the ref arguments, chiefly
 * designLoadSets, and the method returns true.
 */
namespace Scripting;

using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;

public partial class CCalneFen_DesignLoadSetsPlatesAndStiffeners : TaskDiagramBase
{

/// <summary>
/// Every model argument is passed by ref, so any step below can reassign the caller's variables,
/// including designLoadSets and the compartment data and loads, and the caller sees those changes
/// after the call.
/// </summary>
public static bool RunLinkCompiled(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double xAPmm, ref double y_l, ref double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref bool isWaterTight, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref bool isCollisionBulkhead, ref bool isStiffener, ref double hIB, ref double slope, ref ListDesignLoadSet designLoadSets, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref CrossSectionDimensions prCSDimensions, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// A null Service, which is also the default, is replaced by the class-level GlobalService, so
// every step below receives the same resolved service.
Service ??= GlobalService;
// designLoadSet starts null and every later step receives it by ref, so the one reference moves
// from step to step rather than each step having its own.
DesignLoadSet designLoadSet = null;
// tmpLevel1Pos is kept apart from the level1Pos parameter and is handed to the SEA pairs for the
// ballast, after-end, cofferdam-end and berthing-end cases, so anything they store in it does not
// touch the caller's level1Pos.
MEnumLevel1 tmpLevel1Pos = default;
double tmpS = 0;
double tmpG = 0;
double tmpWSFm = 0;
double nDeck = 0;
double tmpAct = 0;
double tmp1 = 0;
double psm = 0;
double zmax = 0;
double tmpRatio = 0;
double tmpRatioAdj = 0;
double nPr = 0;
double vPr = 0;
double zPr = 0;
double gPr = 0;
double tmpFD = 0;
double tmpZmax = 0;
double tmpPressUpper = 0;
double tmpPressLower = 0;
double psmAdj = 0;
PressureData prdata = null;
double tmpZmin = 0;
bool isCargoToTriangular = false;
bool isBalBranch = false;
bool isAfterEnd = false;
bool isCofferdamEnd = false;
bool isBerthingEnd = false;
bool isSidePanel = false;
bool isPVbranch = false;
bool isCanBalBranch = false;
bool isBallast = false;
bool isCargoInHold = false;
bool isBalCase = false;
bool isCanSeaRules = false;
bool isCargoInDB = false;
bool isPV = false;
bool isPy = false;
bool isPyBranch = false;
bool isLiquidCargo = false;
bool isMainDeck = false;
bool isHatchCoaming = false;

// Called before any step reads the numeric locals and designLoadSet, which it receives by ref, so
// later steps start from whatever values it leaves in them.
Variables4bec747e_f778_4d0b_91c1_1d8be6696cb2(ref designLoadSet, ref tmpS, ref tmpG, ref tmpWSFm, ref nDeck, ref tmpAct, ref tmp1, ref psm, ref zmax, ref tmpRatio, ref tmpRatioAdj, ref nPr, ref vPr, ref zPr, ref gPr, ref tmpFD, ref tmpZmax, ref tmpPressUpper, ref tmpPressLower, ref psmAdj, ref prdata, ref tmpZmin, Service);
// The flags are tested only after this call, so their values on return decide every branch below,
// apart from isWaterTight and the two IsExternal checks, which come from the caller.
Structural_member(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref level1Pos, ref level2Pos, ref HSRDesignLoads, ref isStiffener, ref curCompLoad, ref adjCompLoad, ref isCargoToTriangular, ref isBalBranch, ref isAfterEnd, ref isCofferdamEnd, ref isBerthingEnd, ref isSidePanel, ref isPVbranch, ref isCanBalBranch, ref isBallast, ref isCargoInHold, ref isBalCase, ref isCanSeaRules, ref isCargoInDB, ref isPV, ref isPy, ref isPyBranch, ref isLiquidCargo, ref isMainDeck, ref isHatchCoaming, Service);
if (isWaterTight)
{
// The rule edition is compared as a plain integer, so an edition of 202206 with isBallast set
// still takes the else branch. The non-short-circuit & evaluates both sides, which gives the same
// result as && for these two values. When both hold, TK_3 is the only step in the watertight block
// that runs.
if (ship.ApplicableRules.RuleEdition >= 202207 & isBallast)
{
// These four locals are new and zeroed on each call, are seen only by TK_3, and are dropped when
// the branch ends.
double pPsd = 0;
bool isCargoToBallastOrPVbranch = false;
double psdt = 0;
double psdtAfter = 0;
TK_3(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref isStiffener, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref tmpG, ref nPr, ref isCargoToTriangular, ref isPVbranch, ref isCanBalBranch, ref isPy, ref isPyBranch, ref pPsd, ref isCargoToBallastOrPVbranch, ref psdt, ref psdtAfter, Service);
}
else
{
// Any one of the three flags is enough. SEA_1 runs before SEA_2, and both take designLoadSet,
// tmpS, tmpG and tmpWSFm by ref, so values SEA_1 leaves there reach SEA_2.
if (isCargoToTriangular || isPVbranch || isCanBalBranch)
{
SEA_1(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref designLoadSets, ref prCSDimensions, ref designLoadSet, ref tmpS, ref tmpG, ref tmpWSFm, ref psmAdj, ref tmpZmin, ref isCargoToTriangular, ref isPVbranch, ref isCanBalBranch, Service);
SEA_2(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref isStiffener, ref designLoadSets, ref designLoadSet, ref tmpS, ref tmpG, ref tmpWSFm, ref isCargoToTriangular, ref isPVbranch, ref isCanBalBranch, Service);
}
if (isBalBranch)
{
SEA_1c9c0ab9c_9e8a_4b79_ab26_2ce774783df6(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref designLoadSets, ref designLoadSet, ref tmpLevel1Pos, ref tmpS, ref tmpG, ref tmpWSFm, ref psmAdj, Service);
SEA_25ee1c5d1_44e6_4f4a_be6d_b32793f119c8(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref z_l, ref level2Pos, ref HSRCommon, ref rlsdef, ref isStiffener, ref designLoadSets, ref designLoadSet, ref tmpLevel1Pos, ref tmpG, Service);
}
if (isAfterEnd)
{
SEA_11da0492c_4a43_43a6_85c0_f72bc9335108(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref designLoadSets, ref designLoadSet, ref tmpLevel1Pos, ref tmpS, ref tmpG, ref tmpWSFm, ref psmAdj, Service);
SEA_23f185479_6e12_4553_81cd_a2aa0b1a9749(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref z_l, ref level2Pos, ref HSRCommon, ref rlsdef, ref isStiffener, ref designLoadSets, ref designLoadSet, ref tmpLevel1Pos, ref tmpG, Service);
}
if (isCofferdamEnd)
{
SEA_167fda102_e45b_4daf_8b6f_1a074a00a7fa(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref designLoadSets, ref designLoadSet, ref tmpLevel1Pos, ref tmpS, ref tmpG, ref tmpWSFm, ref psmAdj, Service);
SEA_204216e03_aa46_410d_b98d_6999b69bd413(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref z_l, ref level2Pos, ref HSRCommon, ref rlsdef, ref isStiffener, ref designLoadSets, ref designLoadSet, ref tmpLevel1Pos, ref tmpG, Service);
}
if (isBerthingEnd)
{
SEA_1350d84f3_e477_403d_887c_2abc11f9a89c(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref designLoadSets, ref designLoadSet, ref tmpLevel1Pos, ref tmpS, ref tmpG, ref tmpWSFm, ref psmAdj, Service);
SEA_22a2e19a5_5c07_4208_9420_5d11326ec019(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref z_l, ref level2Pos, ref HSRCommon, ref rlsdef, ref isStiffener, ref designLoadSets, ref designLoadSet, ref tmpLevel1Pos, ref tmpG, Service);
}
// Cargo in the hold or in the double bottom leads to the same steps. WB_1 and WB_2 take the same
// arguments except that WB_1 gets tmpRatio and WB_2 gets tmpRatioAdj, so each keeps its own ratio
// while sharing psm, tmpZmax, psmAdj, prdata and tmpZmin.
if (isCargoInHold || isCargoInDB)
{
WB_1(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref hIB, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref prCSDimensions, ref designLoadSet, ref tmpG, ref tmpWSFm, ref tmpAct, ref psm, ref tmpRatio, ref tmpZmax, ref psmAdj, ref prdata, ref tmpZmin, ref isCargoToTriangular, ref isPVbranch, ref isCanBalBranch, Service);
WB_2(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref hIB, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref prCSDimensions, ref designLoadSet, ref tmpG, ref tmpWSFm, ref tmpAct, ref psm, ref tmpRatioAdj, ref tmpZmax, ref psmAdj, ref prdata, ref tmpZmin, ref isCargoToTriangular, ref isPVbranch, ref isCanBalBranch, Service);
// Editions from 201907 up use the WB_3 and WB_4 pair, which share the three extra locals below.
// Older editions use the suffixed variants, which take the same arguments without those three.
if (ship.ApplicableRules.RuleEdition >= 201907)
{
// These are declared as pVa, t_f, asc but passed in the order asc, t_f, pVa, and the same three
// variables go to both WB_3 and WB_4, so the second call sees what the first left in them.
double pVa = 0;
double t_f = 0;
double asc = 0;
WB_3(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref isStiffener, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref tmpG, ref psm, ref vPr, ref zPr, ref isCargoToTriangular, ref isPVbranch, ref isCanBalBranch, ref asc, ref t_f, ref pVa, Service);
WB_4(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref isStiffener, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref tmpG, ref nPr, ref isCargoToTriangular, ref isPVbranch, ref isCanBalBranch, ref asc, ref t_f, ref pVa, Service);
}
else
{
WB_3ef801b6a_3894_4ac7_bcb5_23f0e87f3088(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref isStiffener, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref tmpG, ref psm, ref vPr, ref zPr, ref isCargoToTriangular, ref isPVbranch, ref isCanBalBranch, Service);
WB_4a11134f6_d866_4d61_9a62_60a720c1886d(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref isStiffener, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref tmpG, ref nPr, ref isCargoToTriangular, ref isPVbranch, ref isCanBalBranch, Service);
}
}
// A hatch coaming member enters this branch even if isPV and isLiquidCargo are false, and TK_1 is
// the only call in this group that receives isHatchCoaming directly.
if (isPV || isLiquidCargo || isHatchCoaming)
{
TK_1(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref hIB, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref prCSDimensions, ref designLoadSet, ref tmpG, ref tmpWSFm, ref tmpAct, ref psm, ref tmpRatio, ref tmpZmax, ref psmAdj, ref prdata, ref tmpZmin, ref isCargoToTriangular, ref isPVbranch, ref isCanBalBranch, ref isPy, ref isPyBranch, ref isHatchCoaming, Service);
// The same 201907 edition split as for the WB steps. Here the newer path uses TK_2, which unlike
// its neighbours takes no loadingCondition or level positions.
if (ship.ApplicableRules.RuleEdition >= 201907)
{
// pV, tSide and avarh go by ref to both TK_2 and the call after it, so the second call reads
// whatever TK_2 wrote there.
double pV = 0, tSide = 0, avarh = 0;
TK_2(ref ship, ref loadScenario, ref curCompData, ref adjCompData, ref z_l, ref HSRCommon, ref rlsdef, ref isStiffener, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref tmpG, ref zmax, ref vPr, ref zPr, ref isPy, ref isPyBranch, ref pV, ref tSide, ref avarh, Service);
TK_31d08e9be_9179_4011_85d1_2cb9bc4c7bc4(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref isStiffener, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref tmpG, ref nPr, ref isCargoToTriangular, ref isPVbranch, ref isCanBalBranch, ref isPy, ref isPyBranch, ref isHatchCoaming, ref pV, ref tSide, ref avarh, Service);
}
else
{
TK_25b82fc54_d313_4931_bc5d_b716c3c559f2(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref isStiffener, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref tmpG, ref zmax, ref vPr, ref zPr, ref isCargoToTriangular, ref isPVbranch, ref isCanBalBranch, ref isPy, ref isPyBranch, Service);
TK_3e5694211_ad03_4618_a909_61aaf6bbd405(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref isStiffener, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref tmpG, ref nPr, ref isCargoToTriangular, ref isPVbranch, ref isCanBalBranch, Service);
}
}
// FD_1 runs only when neither the current nor the adjacent compartment is external. It is the only
// step given isCollisionBulkhead and tmpFD.
if (!curCompData.IsExternal && !adjCompData.IsExternal)
{
FD_1(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref HSRCommon, ref isCollisionBulkhead, ref isStiffener, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref tmpFD, Service);
}
if (isMainDeck && !isHatchCoaming)
{
// The odd-numbered BC steps also take xAPmm, psm, tmpPressLower and prdata, and the even-numbered
// ones do not. Each even step runs right after an odd one and reads the same tmpPressUpper.
BC_1(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref psm, ref tmpPressUpper, ref tmpPressLower, ref prdata, Service);
BC_2(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref tmpPressUpper, Service);
BC_3(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref psm, ref tmpPressUpper, ref tmpPressLower, ref prdata, Service);
BC_4(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref tmpPressUpper, Service);
BC_5(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref psm, ref tmpPressUpper, ref tmpPressLower, ref prdata, Service);
BC_6(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref tmpPressUpper, Service);
BC_7(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref psm, ref tmpPressUpper, ref tmpPressLower, ref prdata, Service);
BC_8(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref tmpPressUpper, Service);
}
if (isSidePanel)
{
// eIType and tmpPressLower03 exist only for this ST call and are thrown away afterwards, so
// nothing later in the method depends on them.
CompLoadTypeEnum eIType = default;
double tmpPressLower03 = 0;
ST(ref ship, ref loadScenario, ref loadingCondition, ref curCompData, ref adjCompData, ref z_l, ref level1Pos, ref level2Pos, ref HSRCommon, ref rlsdef, ref isStiffener, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref designLoadSet, ref tmpG, ref zPr, ref isCargoToTriangular, ref isCanBalBranch, ref tmpPressLower03, ref eIType, Service);
}
}
}
else
{
// For a non-watertight member this is the only step after the two setup calls. It is given gPr,
// isBalCase and isCanSeaRules but none of the coordinate or position arguments.
INT_1(ref ship, ref loadScenario, ref curCompData, ref adjCompData, ref designLoadSets, ref curCompLoad, ref designLoadSet, ref gPr, ref isBalCase, ref isCanSeaRules, ref isPy, ref isPyBranch, Service);
}
// Every path that finishes returns true, so the bool carries no success or failure information.
// Results reach the caller only through the ref arguments.
return true;
}
}
