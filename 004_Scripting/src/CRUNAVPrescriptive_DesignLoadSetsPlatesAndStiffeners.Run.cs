/*
 * Produces every design load set for one plate or stiffener position and appends them to
 * designLoadSets. It first fills the shared locals through the Variables method: positions in
 * metres, draught, waterline breadth and zeroed pressures. It then classifies the member with
 * Structural_member and runs each load generator whose condition holds: SEA_1 for exposed external
 * surfaces, WB_1 for ballast tank or hold boundaries, TK_1 for other tank boundaries, and either
 * FD_1 or INT_1 for internal boundaries. The generators share data through locals passed by ref,
 * so SEA_1's sea pressure reaches WB_1 and TK_1 through Psea.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using RuleInterfaces.RU_NAV;

namespace Scripting
{
        public partial class CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners
        {
            /// <summary>
            /// This is the generated method for RunLinkCompiled for CTasks_RUNAVPrescriptive_202307
            /// </summary>
            public static bool RunLinkCompiled( ref Ship shipHM, ref RUNAVLoadScenarioEnum loadScenario, ref RUNAVLoadingCondition loadingCondition, ref RUNAVLoadCaseEnum loadCase, ref RUNAVCompartmentData curCompData, ref RUNAVCompartmentData adjCompData, ref double YPositionInmm, ref double ZPositionInmm, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref bool isWatertight, ref bool isStiffener, ref RUNAVCompartmentLoad curCompLoad, ref RUNAVCompartmentLoad adjCompLoad, ref double bendingEfficiency, ref CrossSectionDimensions prCSDimensions, ref double XPositionInmm, ref double h0, ref HSRDesignLoadsType HSRDesignLoads, ref ListDesignLoadSet designLoadSets, ref PrLocalScantling prLocalScantling, ref PrCrossSection prCrossSection, ref int TierFront, ref double p_sea_deck,  IRuleService Service = null)
            {
                // All working values start fresh on each call. The x-prefixed locals are scratch
                // slots that the generators overwrite with rule inputs and outputs.
                RuleInterfaces.RU_NAV.DesignLoadSet designLoadSet = null;
                double XPositionInm = 0, alpha_tier = 0;
                double x_ruleInm = 0, T = 0, Bwl = 0, Psea = 0, P_position = 0, Ptank = 0, xfQ = 0, xGammaS = 0, xGammaW = 0, xGammaM = 0, xPsea = 0, Psea_min = 0;
                double xL = 0, xXdL = 0, xT = 0, xCB = 0, xV0 = 0, xz = 0, xAlpha = 0, xLength = 0, xbprime = 0, xBprime = 0, xPS = 0, xPSstat = 0, xPSdyn = 0;
                double xH = 0, xAz = 0, xPdyn = 0, xPstat = 0;
                double xTdam = 0, xPWTdyn = 0, xPWTstat = 0, xPWT = 0, xPNT = 0, xPNTstat = 0;
                int xMode = 0, xN = 0, xCPType = 0, xElementType = 0, xSurfType = 0, xNumErr = 0, xN_years = 0, xfq = 0;
                string xRSA = "";
                double yPos = 0;
                bool isExternalShell = false, isExposedDeck = false, isSuperstructureSide = false, isSuperstructureFrontAftBhd = false, isDeckhouseSide = false, isBoundaryOfBallastTankOrHold = false, isBoundaryOfOtherTankThanBallastTank = false;

                // A caller that passes no service gets the task-wide global service, and the
                // resolved service is handed to every generator.
                Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;

Variables3cd3a242_f6a9_47db_97b1_cd0e6f6c9720( ref shipHM, ref XPositionInmm, ref prCrossSection, ref designLoadSet, ref XPositionInm, ref x_ruleInm, ref T, ref Bwl, ref alpha_tier, ref Psea, ref P_position, ref Ptank, ref yPos,  Service );

// This call must run before the checks below, because it assigns all seven classification flags
// that they read.
Structural_member( ref curCompData, ref adjCompData,  ref level1Pos,  ref level2Pos, ref curCompLoad, ref adjCompLoad, ref HSRDesignLoads, ref isExternalShell, ref isExposedDeck, ref isSuperstructureSide, ref isSuperstructureFrontAftBhd, ref isDeckhouseSide, ref isBoundaryOfBallastTankOrHold, ref isBoundaryOfOtherTankThanBallastTank,  Service );

// The non-short-circuit | still yields true when any one of the five surface flags is set, and
// Structural_member sets at most one of them.
if ( isExternalShell | isExposedDeck | isSuperstructureSide | isSuperstructureFrontAftBhd | isDeckhouseSide)
{
	SEA_1( ref shipHM, ref loadScenario, ref curCompData, ref adjCompData, ref ZPositionInmm,  ref isStiffener, ref designLoadSets, ref prLocalScantling, ref prCrossSection, ref p_sea_deck, ref designLoadSet, ref x_ruleInm, ref T, ref Psea, ref Psea_min, ref P_position, ref xfQ, ref xGammaS, ref xGammaW, ref xGammaM, ref xMode, ref xL, ref xXdL, ref xT, ref xCB, ref xV0, ref xRSA, ref xN, ref xz, ref xCPType, ref xElementType, ref xSurfType, ref xAlpha, ref xLength, ref xbprime, ref xBprime, ref xPS, ref xPSstat, ref xPSdyn, ref xNumErr,  Service );
}

// The checks are independent, so one member can receive sets from several generators in the order
// SEA, WB, TK. WB_1 itself adds sets only in the TESTING scenario.
if ( isBoundaryOfBallastTankOrHold)
{
	WB_1( ref shipHM, ref loadScenario, ref curCompData, ref adjCompData, ref YPositionInmm, ref ZPositionInmm, ref isStiffener, ref curCompLoad, ref adjCompLoad, ref designLoadSets, ref prCrossSection, ref designLoadSet, ref x_ruleInm, ref T, ref Bwl, ref Psea, ref P_position, ref Ptank, ref xfQ, ref xGammaS, ref xGammaW, ref xGammaM, ref xNumErr, ref xH, ref xAz, ref xPdyn, ref xPstat, ref xN_years, ref xfq, ref xPsea,  Service );
}

if ( isBoundaryOfOtherTankThanBallastTank)
{
	TK_1( ref shipHM, ref loadScenario, ref curCompData, ref adjCompData, ref YPositionInmm, ref ZPositionInmm, ref isStiffener, ref curCompLoad, ref adjCompLoad, ref designLoadSets, ref prCrossSection, ref designLoadSet, ref x_ruleInm, ref T, ref Bwl, ref Psea, ref P_position, ref Ptank, ref xfQ, ref xGammaS, ref xGammaW, ref xGammaM, ref xPsea, ref xfq, ref xN_years, ref xPstat, ref xPdyn, ref xAz, ref xH, ref xNumErr,  Service );
}

// For internal boundaries exactly one of FD_1 and INT_1 runs, chosen by isWatertight. A member
// touching an external compartment gets neither.
if ( !(curCompData.IsExternal || adjCompData.IsExternal) && isWatertight)
{
	FD_1( ref shipHM, ref YPositionInmm, ref ZPositionInmm, ref isStiffener, ref XPositionInmm, ref designLoadSets, ref prCrossSection, ref designLoadSet, ref xfQ, ref xGammaS, ref xGammaW, ref xGammaM, ref xNumErr, ref xTdam, ref xPWTdyn, ref xPWTstat, ref xPWT,  Service );
}

if ( !(curCompData.IsExternal || adjCompData.IsExternal) &&  !(isWatertight))
{
	INT_1( ref shipHM, ref isStiffener, ref designLoadSets, ref prCrossSection, ref designLoadSet, ref T, ref xfQ, ref xGammaS, ref xGammaW, ref xGammaM, ref xPNT, ref xPNTstat, ref xNumErr,  Service );
}

			// Always returns true. The rule calls report through prCrossSection.Messages and
			// xNumErr, not through this return value.
			return true;
		}
        }
}
