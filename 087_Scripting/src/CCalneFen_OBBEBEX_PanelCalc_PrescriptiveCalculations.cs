using System;
namespace Scripting
{
    /// <summary>
    ///  This class defines a task that returns a value.
    /// </summary>
    public class CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculations : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
		/// <summary>
		/// A shared access point to the rule bases used by the section property and effective width
		/// calls.
		/// </summary>
		public static Scripting.AllRuleBases Rules
		{
			get { return Scripting.AllRuleBases.Instance; }
		}
		

        /// <summary>
        ///  This method is the script model for the system call "Clear_old_results".
        /// </summary>
        /// <param name = "structurePart"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Clear_old_resultsb720ed1f_0a7c_45d9_b0a4_d354b13305f8(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // [Clear_old_resultsb720ed1f-0a7c-45d9-b0a4-d354b13305f8]
            // CALLSYSTEM: Clear_old_results
            // BEGINCOMMENT
            // Script to clear results in prescriptive calcultions. 
            // *****************************************************
            // Version: 1.0
            // Version and date: 1.0 Dec 12th 2017
            // ENDCOMMENT
			if (structurePart is not null)
            { 
			   // Nothing is cleared when no structure part is given. The later loops still
			   // dereference structurePart.
			   structurePart.ClearResults();
			}
            return true;
            // [End Clear_old_resultsb720ed1f-0a7c-45d9-b0a4-d354b13305f8]
        }

        /// <summary>
        ///  This method is the script model for the system call "Call_CCalneFen_OBBEBEX_PanelCalc_CorrosionAddition".
        /// </summary>
        /// <param name = "structurePart"></param>
        /// <param name = "Ship"></param>
        /// <param name = "XPositionInmm"></param>
        /// <param name = "HSRCommon"></param>
        /// <param name = "HDF5Path"></param>
        /// <param name = "ExtendedOutput"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Call_CCalneFen_OBBEBEX_PanelCalc_CorrosionAddition_190001(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref string HDF5Path, ref bool ExtendedOutput, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // BEGINCOMMENT
            // Version 2.1. 
            // ********************
            // Revision date: 04 May 2020
            // ENDCOMMENT
            Scripting.CCalneFen_OBBEBEX_PanelCalc_CorrosionAddition.RunLinkCompiled(ref structurePart,ref Ship,ref HDF5Path,ref ExtendedOutput,ref XPositionInmm,ref HSRCommon,Service);
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Set_x_rule".
        /// </summary>
        /// <param name = "Ship"></param>
        /// <param name = "XPositionInmm"></param>
        /// <param name = "x_rule"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Set_x_ruled2212382_92e8_4fb0_998d_b3ea22a7b35b(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref double x_rule, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // [Set_x_ruled2212382-92e8-4fb0-998d-b3ea22a7b35b]
            // CALLSYSTEM: Set_x_rule
            // BEGINCOMMENT
            // Calculates the nondimensional x used in the rule calculations. 
            // x = 0 at fwd perpendicular.
            // ***************************
            // ENDCOMMENT
			x_rule = XPositionInmm/1000.0-(Ship.MainDimensions.Lbp-Ship.MainDimensions.L);
 
            return true;
            // [End Set_x_ruled2212382-92e8-4fb0-998d-b3ea22a7b35b]
        }

        /// <summary>
        ///  This method is the script model for the system call "SetParaParameters".
        /// </summary>
        /// <param name = "structurePart"></param>
        /// <param name = "Ship"></param>
        /// <param name = "bShellPlateDividedByMFTB"></param>
        /// <param name = "errorList"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Set_parameters_for_prescriptive_calculations(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref bool bShellPlateDividedByMFTB, ref Allegro.TaskExecution.RuleErrorList errorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // BEGINCOMMENT
            // This is a temporary script to initialize values used in rule revision 2016-07
            // where these values should be defined in the rule database.
            // *********************
            // ENDCOMMENT
            // STUFF OF INTEREST
            // bShellPlateDividedByMFTB is true for such plates
            bShellPlateDividedByMFTB = false;
            // error list
            errorList = Service.ErrorList;
			
			// Rule editions below 202007 are reported as a fatal error. The method still returns
			// true, so stopping depends on how the error list handles fatal errors.
			if (Ship.ApplicableRules.RuleEdition<202007)
			{
			   // Rule revision not sopported -> fatal error
			   errorList.FatalError("Rule version "+Ship.ApplicableRules.RuleEdition.ToString()+" is not supported","");
			}
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Check_ship_data".
        /// </summary>
        /// <param name = "Ship"></param>
        /// <param name = "errorList"></param>
        /// <param name = "message"></param>
        /// <param name = "description"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Check_ship_data(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref Allegro.TaskExecution.RuleErrorList errorList, ref string message, ref string description, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // CALLSYSTEM: Check_ship_data
            // BEGINCOMMENT
            // Checks the basic ship data missing in nauticus
            // ***************************************************
            // ENDCOMMENT
            // speed
            if (Ship.GeneralShipData.V<0.1)
            {
               // Any service speed below 0.1 is treated as missing. AddWarningIfUnique keeps
               // repeated runs from piling up the same warning.
               message = "Maximum service speed is less or equal to zero";
               description = "Please specify maximum service speed in General ship data";
               errorList.AddWarningIfUnique( message, description );
            }
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Initialize_stiffener_section_properites".
        /// </summary>
        /// <param name = "pcStiffenerSpan"></param>
        /// <param name = "b_eff_ye"></param>
        /// <param name = "Z_net"></param>
        /// <param name = "Z_tres"></param>
        /// <param name = "Z_gr"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Initialize_stiffener_section_properitesa1b90013_25b8_4720_bec1_25e5a984dd4f(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double b_eff_ye, ref double Z_net, ref double Z_tres, ref double Z_gr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // [Initialize_stiffener_section_properites_storeonstiffenera1b90013-25b8-4720-bec1-25e5a984dd4f]
            // CALLSYSTEM: Initialize_stiffener_section_properites_storeonstiffener
            // USING: b_eff_ye_OK
            // USING: NetElasticSectionModulusOfPcStiffener
            // USING: TresElasticSectionModulusOfPcStiffener
            // USING: GrossElasticSectionModulusOfPcStiffener
            // BEGINCOMMENT
            // Script to Initialize section properties for ShipRules Class 
            // **************************************************
            //
            // This scrip initializes main section properties being constant throughout the
            // relevant spans used for prescriptive calculations. 
            // Version 1.0 March 11th 2017.
            //
            // ENDCOMMENT
            // Calculating the element plate width
			var empty=Rules.b_eff_ye_OK(true,pcStiffenerSpan.Span/1000.0,pcStiffenerSpan.Spacing
			                        ,pcStiffenerSpan.AttachedPlating?.NetThickness ?? 0.0
			                        ,out b_eff_ye);
			pcStiffenerSpan.PlateEffectiveWidth=b_eff_ye;
			
			// Calculating elastis section modulii 
            pcStiffenerSpan.PlateNetThickness = pcStiffenerSpan.AttachedPlating?.NetThickness ?? 0.0;
		    pcStiffenerSpan.PlateGrossThickness=pcStiffenerSpan.AttachedPlating?.GrossThickness ?? 0.0;
			// Net, "tres" and gross moduli are each stored on the span as the actual values used
			// for yielding.
			empty=Rules.NetElasticSectionModulusOfPcStiffener(pcStiffenerSpan,out Z_net);
			pcStiffenerSpan.ActualNetSectionModulusYielding = Z_net;
			empty=Rules.TresElasticSectionModulusOfPcStiffener(pcStiffenerSpan,out Z_tres);
			pcStiffenerSpan.ActualTresSectionModulusYielding = Z_tres;
			empty=Rules.GrossElasticSectionModulusOfPcStiffener(pcStiffenerSpan,out Z_gr);
			pcStiffenerSpan.ActualGrossSectionModulusYielding = Z_gr;
            return true;
            // [End Initialize_stiffener_section_properites_storeonstiffenera1b90013-25b8-4720-bec1-25e5a984dd4f]
        }

        /// <summary>
        ///  This method is the script model for the system call "CallScript".
        /// </summary>
        /// <param name = "Ship"></param>
        /// <param name = "XPositionInmm"></param>
        /// <param name = "HDF5Path"></param>
        /// <param name = "pcStructurePart"></param>
        /// <param name = "ShellPlateDividedByMFTB"></param>
        /// <param name = "ErrorList"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Call_CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsWrapper_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref string HDF5Path, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref bool ShellPlateDividedByMFTB, ref Allegro.TaskExecution.RuleErrorList ErrorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // BEGINCOMMENT
            // Version 1.1
            // ****************
            // Revision date: 02.12.2017
            // ENDCOMMENT
            Scripting.CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsWrapper.RunLinkCompiled(ref Ship,ref pcStructurePart,ref XPositionInmm,ref ShellPlateDividedByMFTB,ref ErrorList,ref HDF5Path,Service);
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Call_CCalneFen_MinimumThicknessPlateTaskModel".
        /// </summary>
        /// <param name = "structurePart"></param>
        /// <param name = "Ship"></param>
        /// <param name = "XPositionInmm"></param>
        /// <param name = "HSRCommon"></param>
        /// <param name = "pcPlate"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Call_CCalneFen_MinimumThicknessPlateTaskModel_190001309f7218_aee5_4802_b083_be96781b63b0(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // BEGINCOMMENT
            // Version 2.0.
            // ********************
            // Revision date: 01.03.2024
            // ENDCOMMENT
            Scripting.CCalneFen_MinimumThicknessPlateTaskModel.RunLinkCompiled(ref Ship,ref pcPlate,ref XPositionInmm,ref HSRCommon,ref structurePart,Service);
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Call_CCalneFen_SlendernessRequirementsPlateTaskModel".
        /// </summary>
        /// <param name = "structurePart"></param>
        /// <param name = "XPositionInmm"></param>
        /// <param name = "x_rule"></param>
        /// <param name = "thisShip"></param>
        /// <param name = "pcPlate"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Call_CCalneFen_SlendernessRequirementsPlateTaskModel_19000101035de9_0a61_48a2_ab13_fa8bfd29f725(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart, ref double XPositionInmm, ref double x_rule, ref GALDALOR.Nauticus.Hull.Model.Ship thisShip, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // BEGINCOMMENT
            // Version 1.1
            // ******************************
            // Revision date 02.12.2017
            // ENDCOMMENT
            Scripting.CCalneFen_SlendernessRequirementsPlateTaskModel.RunLinkCompiled(ref pcPlate,ref thisShip,ref structurePart,ref XPositionInmm,ref x_rule,Service);
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Call_CCalneFen_GrabPlateTaskModel".
        /// </summary>
        /// <param name = "structurePart"></param>
        /// <param name = "Ship"></param>
        /// <param name = "XPositionInmm"></param>
        /// <param name = "pcPlate"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Call_CCalneFen_GrabPlateTaskModel_19000176ad91c8_e684_451c_9021_edbbbe11a8da(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // BEGINCOMMENT
            // Version 1.1.
            // ********************
            // Revision date: 02.12.2017
            // ENDCOMMENT
            Scripting.CCalneFen_GrabPlateTaskModel.RunLinkCompiled(ref Ship,ref pcPlate,ref XPositionInmm,ref structurePart,Service);
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Call_CCalneFen_SeaChestPlateTaskModel".
        /// </summary>
        /// <param name = "XPositionInmm"></param>
        /// <param name = "theShip"></param>
        /// <param name = "pcPlate"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Call_CCalneFen_SeaChestPlateTaskModel_19000126464433_27aa_443d_a9b2_e16b10a118d1(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // BEGINCOMMENT
            // Version 1.0
            // ********************
            // Revision date: 23 05 2018
            // ENDCOMMENT
            Scripting.CCalneFen_SeaChestPlateTaskModel.RunLinkCompiled(ref theShip,ref pcPlate,ref XPositionInmm,Service);
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Call_CCalneFen_HatchCoamingPlate".
        /// </summary>
        /// <param name = "XPositionInmm"></param>
        /// <param name = "HSRCommon"></param>
        /// <param name = "pcPlate"></param>
        /// <param name = "theShip"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Call_CCalneFen_HatchCoamingPlate_19000180d76e7d_ceb5_4b2f_b789_85e9c81ab43c(ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // BEGINCOMMENT
            // Version 1.1.
            // ********************
            // Revision date: 01.12.2017
            // ENDCOMMENT
            Scripting.CCalneFen_HatchCoamingPlate.RunLinkCompiled(ref theShip,ref pcPlate,ref XPositionInmm,ref HSRCommon,Service);
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Call_CCalneFen_MinimumThicknessTrvStiffenerTaskModel".
        /// </summary>
        /// <param name = "Ship"></param>
        /// <param name = "XPositionInmm"></param>
        /// <param name = "pcStiffenerSpan"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Call_CCalneFen_MinimumThicknessTrvStiffenerTaskModel_190001e2c0608f_5390_4214_a7ab_55bb0548f276(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // BEGINCOMMENT
            // Version 1.1
            // **************
            // Revision date: 02.12.2017
            // ENDCOMMENT
            Scripting.CCalneFen_MinimumThicknessTrvStiffenerTaskModel.RunLinkCompiled(ref Ship,ref pcStiffenerSpan,ref XPositionInmm,Service);
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Initialize_interface_object".
        /// </summary>
        /// <param name = "Ship"></param>
        /// <param name = "pcStiffenerSpan"></param>
        /// <param name = "ISS"></param>
        /// <param name = "A_eff"></param>
        /// <param name = "pcPlate"></param>
        /// <param name = "s_eff"></param>
        /// <param name = "A_plate"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Initialize_interface_object_slenderness(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, ref double A_eff, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref double s_eff, ref double A_plate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // USING: s_eff_OK
            // BEGINCOMMENT
            // Version 2.0.
            // **************
            // Revision date: xx.03.2023
            // ENDCOMMENT
            // writing a new ISlendernessStiffener and passes all parameters
            ISS = new RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener();
            // ISS is a new object for every span, so no required values remain from an earlier
            // span.
            ISS.StiffenerType=pcStiffenerSpan.StiffenerType;
            ISS.IsLongitudinal=false;
            ISS.IsOnWeb=pcStiffenerSpan.IsPrimarySupportMember;
            ISS.NonContStraightFlangesWithEndBrackets=false;
            ISS.h_gross =pcStiffenerSpan.Height;
            ISS.b_f_gross=pcStiffenerSpan.FlangeBreadth;
            ISS.t_f_gross =pcStiffenerSpan.FlangeThickness;
            ISS.t_w_gross=pcStiffenerSpan.WebThickness;
            ISS.tc_w =pcStiffenerSpan.CorrosionAdditionWeb;
            ISS.tc_f=pcStiffenerSpan.CorrosionAdditionFlange; 
            ISS.tc_p =pcStiffenerSpan.CorrosionAdditionPlate;
            // The span length is given in metres. The spacing is passed in the span's own unit.
            ISS.l =pcStiffenerSpan.Span/1000.0;
            ISS.s =pcStiffenerSpan.Spacing;
            ISS.R_eH_stiffener =pcStiffenerSpan.Yield;
            // Plate yield and effective area default to zero. They stay at zero when the span has
            // no attached plating.
            ISS.R_eH_plate =0.0;
            ISS.A_eff =0.0;
            ISS.RuleRevision= Ship.ApplicableRules.RuleEdition;
            ISS.FBnoHullGirderBending = pcStiffenerSpan.FBnoHullGirderBending;
            ISS.FBisStrengtheningHatchCoamingOrCover = pcStiffenerSpan.FBisStrengtheningHatchCoamingOrCover;
            ISS.FBbottomGirderSpecialSlendernessReq = pcStiffenerSpan.FBbottomGirderSpecialSlendernessReq;

            // calculate effective area
            A_eff = pcStiffenerSpan.NetArea;
            pcPlate = pcStiffenerSpan.AttachedPlating;

            if (pcPlate is not null) {
                // calculate the effective area of the stiffener with the attached plate
                var empty = Rules.s_eff_OK(pcStiffenerSpan.Spacing, out s_eff);
                // The plate area is the net thickness times the effective width, divided by 100.
                // For example, 12 mm * 600 mm / 100 = 72, which is cm² if both inputs are in mm.
                // It is added to the stiffener's net area to give A_eff.
                A_plate = pcPlate.NetThickness * s_eff / 100;
                A_eff += A_plate;
                ISS.A_eff =A_eff;
                ISS.R_eH_plate = pcPlate.Yield;
                ISS.t_plate = pcPlate.NetThickness;
            }
			
			// Bulb on web 
			ISS.IsOnWeb=pcStiffenerSpan.Level2Position==GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.ePCI_ElementOnWeb100Perc
			||pcStiffenerSpan.Level2Position==GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.ePCI_ElementFreestanding;
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Call_CCalneFen_SlendernessRequirementsStiffenerTaskModel".
        /// </summary>
        /// <param name = "ISS"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Call_CCalneFen_SlendernessRequirementsStiffenerTaskModel_1900013adaf37a_5e4a_427d_858e_73851f9b5c20(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // BEGINCOMMENT
            // Version 2.0.
            // **************
            // Rev2020, date: 05.06.2024
            // ENDCOMMENT
            Scripting.CCalneFen_SlendernessRequirementsStiffenerTaskModel.RunLinkCompiled(ref ISS,Service);
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Call_CCalneFen_AdjustBfOutTrvStiffenerTaskModel".
        /// </summary>
        /// <param name = "pcStiffenerSpan"></param>
        /// <param name = "ISS"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Call_CCalneFen_AdjustBfOutTrvStiffenerTaskModel_1900017ed217a9_74a3_4bff_8e7c_b62961ebe67a(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // BEGINCOMMENT
            // Version 2.0.
            // *******************
            // Revision date: 02.12.2017
            // ENDCOMMENT
            Scripting.CCalneFen_AdjustBfOutTrvStiffenerTaskModel.RunLinkCompiled(ref ISS,ref pcStiffenerSpan,Service);
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Add_slenderness_result_object".
        /// </summary>
        /// <param name = "XPositionInmm"></param>
        /// <param name = "pcStiffenerSpan"></param>
        /// <param name = "ISS"></param>
        /// <param name = "A_eff"></param>
        /// <param name = "s_eff"></param>
        /// <param name = "xLateralDeformationAdditionWeb"></param>
        /// <param name = "results"></param>
        /// <param name = "tw_min_gr"></param>
        /// <param name = "tf_min_gr"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Add_slenderness_result_object(ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, ref double A_eff, ref double s_eff, ref double xLateralDeformationAdditionWeb, ref RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults results, ref double tw_min_gr, ref double tf_min_gr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // [Add_slenderness_result_object_1900013e057b8-2051-4a11-8233-6ba464b49967]
            // CALLSYSTEM: Add_slenderness_result_object
            // BEGINCOMMENT
            // The result is added to the structure span.
            // *******************************************
            // ENDCOMMENT
            // writing result object
            results = new RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults();
            // Identity, position and profile data are copied so that aggregation and reporting can
            // trace the span.
            results.StiffenerScriptID = pcStiffenerSpan.PcStiffener.ScriptId;
            results.SpanId=pcStiffenerSpan.SpanId;
            results.Name = pcStiffenerSpan.Name;
            results.XPos = XPositionInmm;
            results.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
            results.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
            results.StartY = pcStiffenerSpan.pcStartPoint.Y;
            results.StartZ = pcStiffenerSpan.pcStartPoint.Z;
            results.EndY = pcStiffenerSpan.pcEndPoint.Y;
            results.EndZ = pcStiffenerSpan.pcEndPoint.Z;
            results.Type = pcStiffenerSpan.ProfileTypeName;
            results.Dimension = pcStiffenerSpan.ProfileDimensionString;
            results.ReH_stiff = pcStiffenerSpan.Yield;
            results.tc_w = pcStiffenerSpan.CorrosionAdditionWeb;
            results.tc_f = pcStiffenerSpan.CorrosionAdditionFlange;
            results.hw = ISS.h_w;
            results.Cw = ISS.C_w;
            results.Cf = ISS.C_f;
            results.bf_out = ISS.b_f_out;
            results.Ist_min = ISS.I_st_min;
            results.C = ISS.C;
            results.l = ISS.l;
            results.Aeff = ISS.A_eff;
            results.ReH_plate = ISS.R_eH_plate;
            results.tw_act = pcStiffenerSpan.WebThicknessNet;
            results.tw_act_gr = pcStiffenerSpan.WebThickness;
            results.tw_min = ISS.t_w_min;
            // The gross web requirement adds the web corrosion addition to t_w_min, taking into
            // account whether that addition is overridden.
            Scripting.AllRuleBases.Instance.GetGrossRequiredThickness(ISS.t_w_min,pcStiffenerSpan.CorrosionAdditionWeb,pcStiffenerSpan.IsCorrosionAdditionWebOverridden,out tw_min_gr);
            results.tw_min_gr = tw_min_gr;
            results.tf_act = pcStiffenerSpan.FlangeThicknessNet;
            results.tf_act_gr = pcStiffenerSpan.FlangeThickness;
            results.tf_min = ISS.t_f_min;
            // Without a flange, tf_min_gr stays 0. Aggregation then never picks this span as
            // governing for the flange, because 0 only beats the start value of -1 when no other
            // span has a flange.
            results.tf_min_gr = 0;
            if(pcStiffenerSpan.FlangeThickness>0)
            {
                Scripting.AllRuleBases.Instance.GetGrossRequiredThickness(ISS.t_f_min,pcStiffenerSpan.CorrosionAdditionFlange,pcStiffenerSpan.IsCorrosionAdditionFlangeOverridden,out tf_min_gr);
                results.tf_min_gr = tf_min_gr;
            }
            results.bf_act = pcStiffenerSpan.FlangeBreadthNet;
            results.bf_act_gr = pcStiffenerSpan.FlangeBreadth;
            results.bf_min = ISS.b_f_min;
            results.bf_min_gr = 0;
            // A gross minimum flange breadth is given only when a flange exists and a breadth
            // requirement applies. Otherwise it stays 0.
            if (pcStiffenerSpan.FlangeBreadth>0 && ISS.b_f_min >0)
            {
                results.bf_min_gr = ISS.b_f_min + pcStiffenerSpan.CorrosionAdditionFlange;
            }

            // calculating Ist_act
            // need to switch out effectiv plating, plating thk and local def. at web.

            // first switch off effective plating width and local def for web
            pcStiffenerSpan.PlateEffectiveWidth = 0;
            // switch on the plating/support
            pcStiffenerSpan.PlateEffectiveWidth =s_eff ;
            // store local def. and switch it off
            xLateralDeformationAdditionWeb = pcStiffenerSpan.LateralDeformationAdditionWeb;
            // The web lateral deformation addition is saved first, so that it can be restored
            // after the inertia is read.
            pcStiffenerSpan.LateralDeformationAdditionWeb = 0;
            // Update plate thk for suppoting plate
             if (pcStiffenerSpan.AttachedPlating!=null) 
             {
                pcStiffenerSpan.PlateNetThickness = pcStiffenerSpan.AttachedPlating.NetThickness;
             }
             else 
             {
	             // Without attached plating, the inertia is computed with zero plate thickness.
	             pcStiffenerSpan.PlateNetThickness = 0;		
             }
            // read Ist
            results.Ist_act = pcStiffenerSpan.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
            
            // switch back on effective plating and local deformation for web
            pcStiffenerSpan.LateralDeformationAdditionWeb = xLateralDeformationAdditionWeb;

            // The web deformation and the effective width are restored before the result is added,
            // so the later checks see the same span properties.
            pcStiffenerSpan.PlateEffectiveWidth = 0;
            pcStiffenerSpan.PlateEffectiveWidth = s_eff ;			
  
            // adding result
            pcStiffenerSpan.AddSlendernessResult(results);
            return true;
            // [End Add_slenderness_result_object_1900013e057b8-2051-4a11-8233-6ba464b49967]
        }

        /// <summary>
        ///  This method is the script model for the system call "Call_CCalneFen_SeaChestTrvStiffenerTaskModel".
        /// </summary>
        /// <param name = "XPositionInmm"></param>
        /// <param name = "pcStiffenerSpan"></param>
        /// <param name = "theShip"></param>
        /// <param name = "pcStructurePart"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Call_CCalneFen_SeaChestTrvStiffenerTaskModel_19000166f1a51e_33b8_4e7c_8153_3819609bad45(ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // BEGINCOMMENT
            // Version 1.0
            // ********************
            // Revision date: 23 05 2018
            // ENDCOMMENT
            Scripting.CCalneFen_SeaChestTrvStiffenerTaskModel.RunLinkCompiled(ref theShip,ref pcStiffenerSpan,ref XPositionInmm,ref pcStructurePart,Service);
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Call_CCalneFen_HatchCoamingStiffener".
        /// </summary>
        /// <param name = "XPositionInmm"></param>
        /// <param name = "HSRCommon"></param>
        /// <param name = "pcStiffenerSpan"></param>
        /// <param name = "theShip"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Call_CCalneFen_HatchCoamingStiffener_190001d8022d85_56cd_480a_8bc0_c88321ba31f9(ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // BEGINCOMMENT
            // Version 1.1.
            // ********************
            // Revision date: 01.12.2017
            // ENDCOMMENT
            Scripting.CCalneFen_HatchCoamingStiffener.RunLinkCompiled(ref theShip,ref pcStiffenerSpan,ref XPositionInmm,ref HSRCommon,Service);
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Initialize_result_object_minimum_thickness_for_stiffener".
        /// </summary>
        /// <param name = "XPositionInmm"></param>
        /// <param name = "resultsStiffenerMin"></param>
        /// <param name = "commonResultsSetMin"></param>
        /// <param name = "pcStiffener"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Initialize_result_object_minimum_thickness_for_stiffenerc1725ddb_4736_4954_91ce_d05e9fc9ce23(ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults resultsStiffenerMin, ref bool commonResultsSetMin, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // [Initialize_result_object_minimum_thickness_for_stiffenerc1725ddb-4736-4954-91ce-d05e9fc9ce23]
            // CALLSYSTEM: Initialize_result_object_minimum_thickness_for_stiffener
            // BEGINCOMMENT
            // Initialize a stiffener based result object for minimum thickness. The stiffener is defined by a number of spans (stiffenerSpans)
            // The model is doen as a 'Store on stiffener' model where the results of all the spans are stored in the "parent" stiffener object. 
            // This model initializes the result object used to store results for plate calculations
            // ***************************************************************************************
            // dependencies:
            // + StiffenerMinThicknessResults (type of results object to be used)
            // ENDCOMMENT
            // writing result object
            resultsStiffenerMin = new RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults();

            // general data
            resultsStiffenerMin.Name = pcStiffener.Name;
            resultsStiffenerMin.StiffenerScriptID = pcStiffener.ScriptId;
            // Diemnsions requiring revriting
            resultsStiffenerMin.t_min_f_gr = -1;
            resultsStiffenerMin.t_min_w_gr = -1;
            resultsStiffenerMin.XPos = XPositionInmm;
            resultsStiffenerMin.StartY = pcStiffener.StartY;
            resultsStiffenerMin.StartZ = pcStiffener.StartZ;
            resultsStiffenerMin.EndY = pcStiffener.EndY;
            resultsStiffenerMin.EndZ = pcStiffener.EndZ;
            // The flag is false, so the first aggregated span fills the common profile data.
            commonResultsSetMin = false;
            return true;
            // [End Initialize_result_object_minimum_thickness_for_stiffenerc1725ddb-4736-4954-91ce-d05e9fc9ce23]
        }

        /// <summary>
        ///  This method is the script model for the system call "Initialize_result_object_slenderness".
        /// </summary>
        /// <param name = "XPositionInmm"></param>
        /// <param name = "commonResultsSetSlend"></param>
        /// <param name = "resultsStiffenerSlend"></param>
        /// <param name = "pcStiffener"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Initialize_result_object_slenderness_for_stiffener(ref double XPositionInmm, ref bool commonResultsSetSlend, ref RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults resultsStiffenerSlend, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // BEGINCOMMENT
            // Initialize a stiffener based result object for slenderness. The stiffener is defined by a number of spans (stiffenerSpans)
            // The model is doen as a 'Store on stiffener' model where the results of all the spans are stored in the "parent" stiffener object. 
            // This model initializes the result object used to store the final results for slenderness for the entire stiffener. 
            // ***************************************************************************************
            // Version 2.0.
            // ***************************
            // Revision date: 05.06.2024
            // ENDCOMMENT
            // writing result object
            resultsStiffenerSlend = new RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults();

            // general data
            resultsStiffenerSlend.StiffenerScriptID = pcStiffener.ScriptId;
            resultsStiffenerSlend.Name = pcStiffener.Name;

            // position on ship
            resultsStiffenerSlend.XPos = XPositionInmm;
            resultsStiffenerSlend.StartY = pcStiffener.StartY;
            resultsStiffenerSlend.StartZ = pcStiffener.StartZ;
            resultsStiffenerSlend.EndY = pcStiffener.EndY;
            resultsStiffenerSlend.EndZ = pcStiffener.EndZ;

            // initialize other values
            resultsStiffenerSlend.Ist_min = -1;
            resultsStiffenerSlend.tw_min_gr = -1;
            resultsStiffenerSlend.tf_min_gr = -1;
            resultsStiffenerSlend.bf_min_gr = -1;
            commonResultsSetSlend = false;
            return true;
        }

        /// <summary>
        ///  This method is the script model for the system call "Initialize_result_object_yielding".
        /// </summary>
        /// <param name = "XPositionInmm"></param>
        /// <param name = "resultsStiffenerYieldingZreq"></param>
        /// <param name = "pcStiffener"></param>
        /// <param name = "commonResultsSetYieldingZreq"></param>
        /// <param name = "resultsStiffenerYielding_twreq"></param>
        /// <param name = "commonResultsSetYielding_twreq"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Initialize_result_object_yielding_for_stiffener(ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsStiffenerYieldingZreq, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener, ref bool commonResultsSetYieldingZreq, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsStiffenerYielding_twreq, ref bool commonResultsSetYielding_twreq, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // [Initialize_result_object_yielding_for_stiffener_190001c423b6c6-21e8-42d6-b5e2-6ec79b49973b]
            // CALLSYSTEM: Initialize_result_object_yielding_for_stiffener
            // BEGINCOMMENT
            // Initialize a stiffener based result object for yielding. The stiffener is defined by a number of spans (stiffenerSpans)
            // The model is doen as a 'Store on stiffener' model where the results of all the spans are stored in the "parent" stiffener object. 
            // This model initializes the two results objects used to store results for yielding
            // ***************************************************************************************
            // dependencies:
            // + StiffenerYieldingResults (type of results object to be used)
            // ENDCOMMENT
            // writing result object (for yielding based on minimum modulus)
            resultsStiffenerYieldingZreq = new RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults();

            // general data, same for all results
            resultsStiffenerYieldingZreq.StiffenerScriptID = pcStiffener.ScriptId;
            resultsStiffenerYieldingZreq.Name = pcStiffener.Name;

            // position on ship
            resultsStiffenerYieldingZreq.XPos = XPositionInmm;
            resultsStiffenerYieldingZreq.StartY = pcStiffener.StartY;
            resultsStiffenerYieldingZreq.StartZ = pcStiffener.StartZ;
            resultsStiffenerYieldingZreq.EndY = pcStiffener.EndY;
            resultsStiffenerYieldingZreq.EndZ = pcStiffener.EndZ;

            // initialize other values
            resultsStiffenerYieldingZreq.RelZ = double.MaxValue;
            resultsStiffenerYieldingZreq.t_w_min_gross = -1;
            commonResultsSetYieldingZreq = false;

            // writing result object (for yielding based on minimum web thickness)
            resultsStiffenerYielding_twreq = new RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults();

            //  Writing common result
            resultsStiffenerYielding_twreq.StiffenerScriptID = pcStiffener.ScriptId;
            resultsStiffenerYielding_twreq.Name = pcStiffener.Name;

            // position on ship
            resultsStiffenerYielding_twreq.XPos = XPositionInmm;
            // The web-thickness result uses the stiffener's min and max coordinates, while the
            // modulus result above uses its start and end coordinates.
            resultsStiffenerYielding_twreq.StartY = pcStiffener.MinY;
            resultsStiffenerYielding_twreq.StartZ = pcStiffener.MinZ;
            resultsStiffenerYielding_twreq.EndY = pcStiffener.MaxY;
            resultsStiffenerYielding_twreq.EndZ = pcStiffener.MaxZ;

            // initialize other values
            resultsStiffenerYielding_twreq.Z_min_net = -1;
            resultsStiffenerYielding_twreq.t_w_min_gross = -1;
            commonResultsSetYielding_twreq = false;
			
            return true;
            // [End Initialize_result_object_yielding_for_stiffener_190001c423b6c6-21e8-42d6-b5e2-6ec79b49973b]
        }

        /// <summary>
        ///  This method is the script model for the system call "Aggregate_min_thickness".
        /// </summary>
        /// <param name = "resultsStiffenerMin"></param>
        /// <param name = "commonResultsSetMin"></param>
        /// <param name = "pcStiffenerSpan"></param>
        /// <param name = "resultsStiffenerSpanMin"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Aggregate_min_thickness2a3ae2c1_ed65_4e8e_8a57_4d223733e10e(ref RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults resultsStiffenerMin, ref bool commonResultsSetMin, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults resultsStiffenerSpanMin, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // [Aggregate_min_thickness2a3ae2c1-ed65-4e8e-8a57-4d223733e10e]
            // CALLSYSTEM: Aggregate_min_thickness
            // BEGINCOMMENT
            // Aggregate results to stiffener.
            // ***************************************************************************************
            // dependencies:
            // + StiffenerMinThicknessResults (type of results object to be used)
            // ENDCOMMENT

            // Do aggregation to stiffener
            if (pcStiffenerSpan.MinThicknessResults is not null && pcStiffenerSpan.MinThicknessResults.Count == 1) {
                //Span results object
                resultsStiffenerSpanMin = (RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults)pcStiffenerSpan.MinThicknessResults[0];
                // common data (read from first span parsed)
                if (commonResultsSetMin == false)
                {
                    resultsStiffenerMin.Dimension = resultsStiffenerSpanMin.Dimension;
                    resultsStiffenerMin.profileType = resultsStiffenerSpanMin.profileType;
                    resultsStiffenerMin.stiffCategory = resultsStiffenerSpanMin.stiffCategory;
                    resultsStiffenerMin.L1 = resultsStiffenerSpanMin.L1;
                    resultsStiffenerMin.L2 = resultsStiffenerSpanMin.L2;
                    resultsStiffenerMin.ForemostHold = resultsStiffenerSpanMin.ForemostHold;
                    resultsStiffenerMin.SingleSideBulkWeb = resultsStiffenerSpanMin.SingleSideBulkWeb;
                    resultsStiffenerMin.WaterTightBoundary = resultsStiffenerSpanMin.WaterTightBoundary;
                    commonResultsSetMin = true; // set to true so we do not read in common results for all spans
                }

                // Flange dimminsons, if flange exists
                if (resultsStiffenerSpanMin.t_min_f_gr > resultsStiffenerMin.t_min_f_gr)
                {
                    resultsStiffenerMin.t_act_f_gr = resultsStiffenerSpanMin.t_act_f_gr;
                    resultsStiffenerMin.t_act_f_net = resultsStiffenerSpanMin.t_act_f_net;
                    resultsStiffenerMin.t_min_f_gr = resultsStiffenerSpanMin.t_min_f_gr;
                    resultsStiffenerMin.t_min_f_net = resultsStiffenerSpanMin.t_min_f_net;
                    resultsStiffenerMin.tc_f = resultsStiffenerSpanMin.tc_f;
                }
                // Web dimensions
                if (resultsStiffenerSpanMin.t_min_w_gr > resultsStiffenerMin.t_min_w_gr)
                {
                    resultsStiffenerMin.t_act_w_gr = resultsStiffenerSpanMin.t_act_w_gr;
                    resultsStiffenerMin.t_act_w_net = resultsStiffenerSpanMin.t_act_w_net;
                    resultsStiffenerMin.t_min_w_gr = resultsStiffenerSpanMin.t_min_w_gr;
                    resultsStiffenerMin.t_min_w_net = resultsStiffenerSpanMin.t_min_w_net;
                    resultsStiffenerMin.tc_w = resultsStiffenerSpanMin.tc_w;
                    resultsStiffenerMin.t_pl_act_net = resultsStiffenerSpanMin.t_pl_act_net;
                    resultsStiffenerMin.t_pl_min_net = resultsStiffenerSpanMin.t_pl_min_net;
                }

            }
            return true;
            // [End Aggregate_min_thickness2a3ae2c1-ed65-4e8e-8a57-4d223733e10e]
        }

        /// <summary>
        ///  This method is the script model for the system call "Aggregate_slenderness".
        /// </summary>
        /// <param name = "commonResultsSetSlend"></param>
        /// <param name = "resultsStiffenerSlend"></param>
        /// <param name = "pcStiffenerSpan"></param>
        /// <param name = "resultsStiffenerSpanSlend"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Aggregate_slendernessdc870fa4_5192_4823_9270_428af34422b8(ref bool commonResultsSetSlend, ref RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults resultsStiffenerSlend, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults resultsStiffenerSpanSlend, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // [Aggregate_slendernessdc870fa4-5192-4823-9270-428af34422b8]
            // CALLSYSTEM: Aggregate_slenderness
            // BEGINCOMMENT
            // Aggregate results to stiffener.
            // ***************************************************************************************
            // dependencies:
            // + StiffenerSlendernessResults (type of results object to be used)
            // ENDCOMMENT
            // Do aggregation to stiffener
            if (pcStiffenerSpan.SlendernessResults is not null && pcStiffenerSpan.SlendernessResults.Count == 1)
            {
                //Span results object
                resultsStiffenerSpanSlend = (RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults)pcStiffenerSpan.SlendernessResults[0];
                // common data (read from first span parsed)
                if (commonResultsSetSlend == false)
                {
                    resultsStiffenerSlend.YPos = resultsStiffenerSpanSlend.YPos;
                    resultsStiffenerSlend.ZPos = resultsStiffenerSpanSlend.ZPos;
                    resultsStiffenerSlend.Type = resultsStiffenerSpanSlend.Type;
                    resultsStiffenerSlend.Dimension = resultsStiffenerSpanSlend.Dimension;
                    resultsStiffenerSlend.ReH_stiff = resultsStiffenerSpanSlend.ReH_stiff;
                    resultsStiffenerSlend.ReH_plate = resultsStiffenerSpanSlend.ReH_plate;
                    resultsStiffenerSlend.tw_act = resultsStiffenerSpanSlend.tw_act;
                    resultsStiffenerSlend.tw_act_gr = resultsStiffenerSpanSlend.tw_act_gr;
                    resultsStiffenerSlend.tf_act = resultsStiffenerSpanSlend.tf_act;
                    resultsStiffenerSlend.tf_act_gr = resultsStiffenerSpanSlend.tf_act_gr;
                    resultsStiffenerSlend.bf_act = resultsStiffenerSpanSlend.bf_act;
                    resultsStiffenerSlend.bf_act_gr = resultsStiffenerSpanSlend.bf_act_gr;
                    commonResultsSetSlend = true; // set to true so we do not read in common results for all spans
                }

                // Inertia
                if (resultsStiffenerSpanSlend.tw_min_gr > resultsStiffenerSlend.tw_min_gr)
                {
                    resultsStiffenerSlend.tw_min = resultsStiffenerSpanSlend.tw_min;
                    resultsStiffenerSlend.tw_min_gr = resultsStiffenerSpanSlend.tw_min_gr;
                    resultsStiffenerSlend.tw_act = resultsStiffenerSpanSlend.tw_act;
                    resultsStiffenerSlend.tw_act_gr = resultsStiffenerSpanSlend.tw_act_gr;
                    resultsStiffenerSlend.tc_w = resultsStiffenerSpanSlend.tc_w;
                    resultsStiffenerSlend.hw = resultsStiffenerSpanSlend.hw;
                    resultsStiffenerSlend.Cw = resultsStiffenerSpanSlend.Cw;
                }
                if (resultsStiffenerSpanSlend.tf_min_gr > resultsStiffenerSlend.tf_min_gr)
                {
                    resultsStiffenerSlend.tf_min = resultsStiffenerSpanSlend.tf_min;
                    resultsStiffenerSlend.tf_min_gr = resultsStiffenerSpanSlend.tf_min_gr;
                    resultsStiffenerSlend.tf_act = resultsStiffenerSpanSlend.tf_act;
                    resultsStiffenerSlend.tf_act_gr = resultsStiffenerSpanSlend.tf_act_gr;
                    resultsStiffenerSlend.tc_f = resultsStiffenerSpanSlend.tc_f;
                    resultsStiffenerSlend.bf_out = resultsStiffenerSpanSlend.bf_out;
                    resultsStiffenerSlend.Cf = resultsStiffenerSpanSlend.Cf;
                }
                if (resultsStiffenerSpanSlend.bf_min_gr > resultsStiffenerSlend.bf_min_gr)
                {
                    resultsStiffenerSlend.bf_min = resultsStiffenerSpanSlend.bf_min;
                    resultsStiffenerSlend.bf_min_gr = resultsStiffenerSpanSlend.bf_min_gr;
                    resultsStiffenerSlend.bf_act = resultsStiffenerSpanSlend.bf_act;
                    resultsStiffenerSlend.bf_act_gr = resultsStiffenerSpanSlend.bf_act_gr;
                }
                // The inertia values come from the span with the largest required I_st. The start
                // value of -1 means any real requirement replaces it.
                if (resultsStiffenerSpanSlend.Ist_min > resultsStiffenerSlend.Ist_min)
                {
                    resultsStiffenerSlend.Ist_min = resultsStiffenerSpanSlend.Ist_min;
                    resultsStiffenerSlend.Ist_act = resultsStiffenerSpanSlend.Ist_act;
                    resultsStiffenerSlend.C = resultsStiffenerSpanSlend.C;
                    resultsStiffenerSlend.l = resultsStiffenerSpanSlend.l;
                    resultsStiffenerSlend.Aeff = resultsStiffenerSpanSlend.Aeff;
                }
            }
            return true;
            // [End Aggregate_slendernessdc870fa4-5192-4823-9270-428af34422b8]
        }

        /// <summary>
        ///  This method is the script model for the system call "Aggregate_yielding".
        /// </summary>
        /// <param name = "resultsStiffenerYieldingZreq"></param>
        /// <param name = "commonResultsSetYieldingZreq"></param>
        /// <param name = "resultsStiffenerYielding_twreq"></param>
        /// <param name = "commonResultsSetYielding_twreq"></param>
        /// <param name = "pcStiffenerSpan"></param>
        /// <param name = "resultsStiffenerSpanYielding"></param>
        /// <param name = "iCounter"></param>
        /// <param name = "noYieldingResults"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Aggregate_yielding(ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsStiffenerYieldingZreq, ref bool commonResultsSetYieldingZreq, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsStiffenerYielding_twreq, ref bool commonResultsSetYielding_twreq, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsStiffenerSpanYielding, ref int iCounter, ref int noYieldingResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // [Aggregate_yieldinga87b5204-c124-48a6-b299-083115d38bcf]
            // CALLSYSTEM: Aggregate_yielding
            // BEGINCOMMENT
            //  This script adds results to the stiffener object.
            // **********************************************
            // ENDCOMMENT
            // Do aggregation to stiffener ONLY if results exist
            if (pcStiffenerSpan.YieldingResults is not null && pcStiffenerSpan.YieldingResults.Count > 0) {
                // Every yielding result on the span is walked. A span can hold several yielding
                // results, while min-thickness and slenderness take only a single result.
                noYieldingResults = pcStiffenerSpan.YieldingResults.Count;
                // Looping through results and make aggregations

                //reset inline counter for while loop
                iCounter = 0;
                // iCounter is reset above for each span, so this loop covers every result of the
                // current span.
                while (iCounter < noYieldingResults)
                {
                    //Span results object
                    resultsStiffenerSpanYielding = (RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults)pcStiffenerSpan.YieldingResults[iCounter];

                    // Write common predefined values to stiffener result - so it is not dependent on any tiers. 
                    if (commonResultsSetYieldingZreq == false)
                    {
                        resultsStiffenerYieldingZreq.YPos = resultsStiffenerSpanYielding.YPos;
                        resultsStiffenerYieldingZreq.ZPos = resultsStiffenerSpanYielding.ZPos;
                        resultsStiffenerYieldingZreq.profileType = resultsStiffenerSpanYielding.profileType;
                        resultsStiffenerYieldingZreq.Dimension = resultsStiffenerSpanYielding.Dimension;
                        resultsStiffenerYieldingZreq.R_eH = resultsStiffenerSpanYielding.R_eH;
                        // read only first time
                        commonResultsSetYieldingZreq = true;
                    }

                    //calculating relative Z
                    resultsStiffenerSpanYielding.RelZ = resultsStiffenerSpanYielding.Z_act_net / resultsStiffenerSpanYielding.Z_min_net * 100;

                    // output for plotting routines
                    resultsStiffenerSpanYielding.Z_isOK = "Yes";
                    // Z_isOK is a text flag used for plotting. It is "No!" whenever the actual net
                    // modulus is below the required one.
                    if (resultsStiffenerSpanYielding.Z_act_net < resultsStiffenerSpanYielding.Z_min_net)
                    {
                        resultsStiffenerSpanYielding.Z_isOK = "No!";
                    }

                    // Reading results if "worst" in span for this check
                    if (resultsStiffenerSpanYielding.RelZ < resultsStiffenerYieldingZreq.RelZ)
                    {
                        resultsStiffenerYieldingZreq.t_w_act_net = resultsStiffenerSpanYielding.t_w_act_net;
                        resultsStiffenerYieldingZreq.t_w_act_gross = resultsStiffenerSpanYielding.t_w_act_gross;
                        resultsStiffenerYieldingZreq.t_c_f = resultsStiffenerSpanYielding.t_c_f;
                        resultsStiffenerYieldingZreq.t_c_w = resultsStiffenerSpanYielding.t_c_w;
                        resultsStiffenerYieldingZreq.Z_min_net = resultsStiffenerSpanYielding.Z_min_net;
                        resultsStiffenerYieldingZreq.RelZ = resultsStiffenerSpanYielding.RelZ;
                        resultsStiffenerYieldingZreq.Z_isOK = resultsStiffenerSpanYielding.Z_isOK;
                        resultsStiffenerYieldingZreq.Z_act_gross = resultsStiffenerSpanYielding.Z_act_gross;
                        resultsStiffenerYieldingZreq.Z_act_net = resultsStiffenerSpanYielding.Z_act_net;
                        resultsStiffenerYieldingZreq.fu = resultsStiffenerSpanYielding.fu;
                        resultsStiffenerYieldingZreq.P = resultsStiffenerSpanYielding.P;
                        resultsStiffenerYieldingZreq.s = resultsStiffenerSpanYielding.s;
                        resultsStiffenerYieldingZreq.l_bdg = resultsStiffenerSpanYielding.l_bdg;
                        resultsStiffenerYieldingZreq.f_bdg = resultsStiffenerSpanYielding.f_bdg;
                        resultsStiffenerYieldingZreq.loadCase = resultsStiffenerSpanYielding.loadCase;
                        resultsStiffenerYieldingZreq.loadScenario = resultsStiffenerSpanYielding.loadScenario;
                        resultsStiffenerYieldingZreq.DesignLoadSet = resultsStiffenerSpanYielding.DesignLoadSet;
                        resultsStiffenerYieldingZreq.a_x = resultsStiffenerSpanYielding.a_x;
                        resultsStiffenerYieldingZreq.a_y = resultsStiffenerSpanYielding.a_y;
                        resultsStiffenerYieldingZreq.a_z = resultsStiffenerSpanYielding.a_z;
                        resultsStiffenerYieldingZreq.C_s_max = resultsStiffenerSpanYielding.C_s_max;
                        resultsStiffenerYieldingZreq.Draught = resultsStiffenerSpanYielding.Draught;
                        resultsStiffenerYieldingZreq.LoadType = resultsStiffenerSpanYielding.LoadType;
                        resultsStiffenerYieldingZreq.SagHog = resultsStiffenerSpanYielding.SagHog;
                        resultsStiffenerYieldingZreq.x_0 = resultsStiffenerSpanYielding.x_0;
                        resultsStiffenerYieldingZreq.y_0 = resultsStiffenerSpanYielding.y_0;
                        resultsStiffenerYieldingZreq.z_0 = resultsStiffenerSpanYielding.z_0;
                        resultsStiffenerYieldingZreq.loadCondition = resultsStiffenerSpanYielding.loadCondition;
                        resultsStiffenerYieldingZreq.f_m = resultsStiffenerSpanYielding.f_m;
                        resultsStiffenerYieldingZreq.P_s = resultsStiffenerSpanYielding.P_s;
                        resultsStiffenerYieldingZreq.P_d = resultsStiffenerSpanYielding.P_d;
                        resultsStiffenerYieldingZreq.alpha_s = resultsStiffenerSpanYielding.alpha_s;
                        resultsStiffenerYieldingZreq.beta_s = resultsStiffenerSpanYielding.beta_s;
                        resultsStiffenerYieldingZreq.C_s = resultsStiffenerSpanYielding.C_s;
                        resultsStiffenerYieldingZreq.C_m = resultsStiffenerSpanYielding.C_m;
                        resultsStiffenerYieldingZreq.a_x = resultsStiffenerSpanYielding.a_x;
                        resultsStiffenerYieldingZreq.a_y = resultsStiffenerSpanYielding.a_y;
                        resultsStiffenerYieldingZreq.a_z = resultsStiffenerSpanYielding.a_z;
                        resultsStiffenerYieldingZreq.Chi = resultsStiffenerSpanYielding.Chi;
                        resultsStiffenerYieldingZreq.f_pl = resultsStiffenerSpanYielding.f_pl;
                        resultsStiffenerYieldingZreq.fu = resultsStiffenerSpanYielding.fu;
                        resultsStiffenerYieldingZreq.SpanId = resultsStiffenerSpanYielding.SpanId;
                        resultsStiffenerYieldingZreq.Msig_st = resultsStiffenerSpanYielding.Msig_st;
                        resultsStiffenerYieldingZreq.Msig_wt_LC = resultsStiffenerSpanYielding.Msig_wt_LC;
                        resultsStiffenerYieldingZreq.Mst = resultsStiffenerSpanYielding.Mst;
                        resultsStiffenerYieldingZreq.Msw = resultsStiffenerSpanYielding.Msw;
                        resultsStiffenerYieldingZreq.Mwh = resultsStiffenerSpanYielding.Mwh;
                        resultsStiffenerYieldingZreq.Mwv = resultsStiffenerSpanYielding.Mwv;
                        resultsStiffenerYieldingZreq.P_ls = resultsStiffenerSpanYielding.P_ls;
                        resultsStiffenerYieldingZreq.P_ST = resultsStiffenerSpanYielding.P_ST;
                        resultsStiffenerYieldingZreq.Requirement = resultsStiffenerSpanYielding.Requirement;
                        resultsStiffenerYieldingZreq.sigma_all = resultsStiffenerSpanYielding.sigma_all;
                        resultsStiffenerYieldingZreq.sigma_hg = resultsStiffenerSpanYielding.sigma_hg;
                        resultsStiffenerYieldingZreq.Steel = resultsStiffenerSpanYielding.Steel;
                        resultsStiffenerYieldingZreq.stiffCategory = resultsStiffenerSpanYielding.stiffCategory;
                        resultsStiffenerYieldingZreq.tau_eH = resultsStiffenerSpanYielding.tau_eH;
                        resultsStiffenerYieldingZreq.TierNo = resultsStiffenerSpanYielding.TierNo;
                        resultsStiffenerYieldingZreq.t_w_min_net = resultsStiffenerSpanYielding.t_w_min_net;
                        resultsStiffenerYieldingZreq.t_w_min_gross = resultsStiffenerSpanYielding.t_w_min_gross;
                        resultsStiffenerYieldingZreq.f_shr = resultsStiffenerSpanYielding.f_shr;
                        resultsStiffenerYieldingZreq.d_shr = resultsStiffenerSpanYielding.d_shr;
                        resultsStiffenerYieldingZreq.l_shr = resultsStiffenerSpanYielding.l_shr;
                        resultsStiffenerYieldingZreq.tau_eH = resultsStiffenerSpanYielding.tau_eH;
                        resultsStiffenerYieldingZreq.C_t = resultsStiffenerSpanYielding.C_t;
                        resultsStiffenerYieldingZreq.Phi_w = resultsStiffenerSpanYielding.Phi_w;

                    }

                    // Reading results if "worst" in span for this check
                    if (commonResultsSetYielding_twreq == false)
                    {
                        resultsStiffenerYielding_twreq.YPos = resultsStiffenerSpanYielding.YPos;
                        resultsStiffenerYielding_twreq.ZPos = resultsStiffenerSpanYielding.ZPos;
                        resultsStiffenerYielding_twreq.profileType = resultsStiffenerSpanYielding.profileType;
                        resultsStiffenerYielding_twreq.Dimension = resultsStiffenerSpanYielding.Dimension;
                        resultsStiffenerYielding_twreq.R_eH = resultsStiffenerSpanYielding.R_eH;
                        // read only first time
                        commonResultsSetYielding_twreq = true;
                    }
                    // The span with the largest gross required web thickness is kept. The start
                    // value of -1 makes sure the first span with results replaces it.
                    if (resultsStiffenerSpanYielding.t_w_min_gross > resultsStiffenerYielding_twreq.t_w_min_gross)
                    {
                        resultsStiffenerYielding_twreq.t_w_act_net = resultsStiffenerSpanYielding.t_w_act_net;
                        resultsStiffenerYielding_twreq.t_w_act_gross = resultsStiffenerSpanYielding.t_w_act_gross;
                        resultsStiffenerYielding_twreq.t_c_f = resultsStiffenerSpanYielding.t_c_f;
                        resultsStiffenerYielding_twreq.t_c_w = resultsStiffenerSpanYielding.t_c_w;
                        resultsStiffenerYielding_twreq.Z_min_net = resultsStiffenerSpanYielding.Z_min_net;
                        resultsStiffenerYielding_twreq.Z_act_gross = resultsStiffenerSpanYielding.Z_act_gross;
                        resultsStiffenerYielding_twreq.Z_act_net = resultsStiffenerSpanYielding.Z_act_net;
                        resultsStiffenerYielding_twreq.fu = resultsStiffenerSpanYielding.fu;
                        resultsStiffenerYielding_twreq.P = resultsStiffenerSpanYielding.P;
                        resultsStiffenerYielding_twreq.s = resultsStiffenerSpanYielding.s;
                        resultsStiffenerYielding_twreq.l_bdg = resultsStiffenerSpanYielding.l_bdg;
                        resultsStiffenerYielding_twreq.f_bdg = resultsStiffenerSpanYielding.f_bdg;
                        resultsStiffenerYielding_twreq.loadCase = resultsStiffenerSpanYielding.loadCase;
                        resultsStiffenerYielding_twreq.loadScenario = resultsStiffenerSpanYielding.loadScenario;
                        resultsStiffenerYielding_twreq.DesignLoadSet = resultsStiffenerSpanYielding.DesignLoadSet;
                        resultsStiffenerYielding_twreq.a_x = resultsStiffenerSpanYielding.a_x;
                        resultsStiffenerYielding_twreq.a_y = resultsStiffenerSpanYielding.a_y;
                        resultsStiffenerYielding_twreq.a_z = resultsStiffenerSpanYielding.a_z;
                        resultsStiffenerYielding_twreq.C_s_max = resultsStiffenerSpanYielding.C_s_max;
                        resultsStiffenerYielding_twreq.Draught = resultsStiffenerSpanYielding.Draught;
                        resultsStiffenerYielding_twreq.LoadType = resultsStiffenerSpanYielding.LoadType;
                        resultsStiffenerYielding_twreq.SagHog = resultsStiffenerSpanYielding.SagHog;
                        resultsStiffenerYielding_twreq.x_0 = resultsStiffenerSpanYielding.x_0;
                        resultsStiffenerYielding_twreq.y_0 = resultsStiffenerSpanYielding.y_0;
                        resultsStiffenerYielding_twreq.z_0 = resultsStiffenerSpanYielding.z_0;
                        resultsStiffenerYielding_twreq.loadCondition = resultsStiffenerSpanYielding.loadCondition;
                        resultsStiffenerYielding_twreq.f_m = resultsStiffenerSpanYielding.f_m;
                        resultsStiffenerYielding_twreq.P_s = resultsStiffenerSpanYielding.P_s;
                        resultsStiffenerYielding_twreq.P_d = resultsStiffenerSpanYielding.P_d;
                        resultsStiffenerYielding_twreq.alpha_s = resultsStiffenerSpanYielding.alpha_s;
                        resultsStiffenerYielding_twreq.beta_s = resultsStiffenerSpanYielding.beta_s;
                        resultsStiffenerYielding_twreq.C_s = resultsStiffenerSpanYielding.C_s;
                        resultsStiffenerYielding_twreq.C_m = resultsStiffenerSpanYielding.C_m;
                        resultsStiffenerYielding_twreq.a_x = resultsStiffenerSpanYielding.a_x;
                        resultsStiffenerYielding_twreq.a_y = resultsStiffenerSpanYielding.a_y;
                        resultsStiffenerYielding_twreq.a_z = resultsStiffenerSpanYielding.a_z;
                        resultsStiffenerYielding_twreq.Chi = resultsStiffenerSpanYielding.Chi;
                        resultsStiffenerYielding_twreq.f_pl = resultsStiffenerSpanYielding.f_pl;
                        resultsStiffenerYielding_twreq.fu = resultsStiffenerSpanYielding.fu;
                        resultsStiffenerYielding_twreq.SpanId = resultsStiffenerSpanYielding.SpanId;
                        resultsStiffenerYielding_twreq.Msig_st = resultsStiffenerSpanYielding.Msig_st;
                        resultsStiffenerYielding_twreq.Msig_wt_LC = resultsStiffenerSpanYielding.Msig_wt_LC;
                        resultsStiffenerYielding_twreq.Mst = resultsStiffenerSpanYielding.Mst;
                        resultsStiffenerYielding_twreq.Msw = resultsStiffenerSpanYielding.Msw;
                        resultsStiffenerYielding_twreq.Mwh = resultsStiffenerSpanYielding.Mwh;
                        resultsStiffenerYielding_twreq.Mwv = resultsStiffenerSpanYielding.Mwv;
                        resultsStiffenerYielding_twreq.P_ls = resultsStiffenerSpanYielding.P_ls;
                        resultsStiffenerYielding_twreq.P_ST = resultsStiffenerSpanYielding.P_ST;
                        resultsStiffenerYielding_twreq.Requirement = resultsStiffenerSpanYielding.Requirement;
                        resultsStiffenerYielding_twreq.sigma_all = resultsStiffenerSpanYielding.sigma_all;
                        resultsStiffenerYielding_twreq.sigma_hg = resultsStiffenerSpanYielding.sigma_hg;
                        resultsStiffenerYielding_twreq.Steel = resultsStiffenerSpanYielding.Steel;
                        resultsStiffenerYielding_twreq.stiffCategory = resultsStiffenerSpanYielding.stiffCategory;
                        resultsStiffenerYielding_twreq.tau_eH = resultsStiffenerSpanYielding.tau_eH;
                        resultsStiffenerYielding_twreq.t_w_min_net = resultsStiffenerSpanYielding.t_w_min_net;
                        resultsStiffenerYielding_twreq.t_w_min_gross = resultsStiffenerSpanYielding.t_w_min_gross;
                        resultsStiffenerYielding_twreq.f_shr = resultsStiffenerSpanYielding.f_shr;
                        resultsStiffenerYielding_twreq.d_shr = resultsStiffenerSpanYielding.d_shr;
                        resultsStiffenerYielding_twreq.l_shr = resultsStiffenerSpanYielding.l_shr;
                        resultsStiffenerYielding_twreq.tau_eH = resultsStiffenerSpanYielding.tau_eH;
                        resultsStiffenerYielding_twreq.C_t = resultsStiffenerSpanYielding.C_t;
                        resultsStiffenerYielding_twreq.Phi_w = resultsStiffenerSpanYielding.Phi_w;
                        // tiers last
                        resultsStiffenerYielding_twreq.TierNo = resultsStiffenerSpanYielding.TierNo;
                    }
                    iCounter++;
                }
            }
            return true;
            // [End Aggregate_yieldinga87b5204-c124-48a6-b299-083115d38bcf]
        }

        /// <summary>
        ///  This method is the script model for the system call "Add_results_object".
        /// </summary>
        /// <param name = "resultsStiffenerMin"></param>
        /// <param name = "resultsStiffenerYieldingZreq"></param>
        /// <param name = "resultsStiffenerSlend"></param>
        /// <param name = "pcStiffener"></param>
        /// <param name = "commonResultsSetYieldingZreq"></param>
        /// <param name = "resultsStiffenerYielding_twreq"></param>
        /// <param name = "commonResultsSetYielding_twreq"></param>
        /// <param name = "Service">An <see cref = "GALDALOR.ShipRules.Common.IRuleService" /> implementation used by tasks and rule bases to communicate with the GP.</param>
        /// <returns></returns>
        public static bool Add_results_object4bdf01db_fb90_4c39_a6b9_6c9dacdf98a8(ref RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults resultsStiffenerMin, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsStiffenerYieldingZreq, ref RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults resultsStiffenerSlend, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener, ref bool commonResultsSetYieldingZreq, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsStiffenerYielding_twreq, ref bool commonResultsSetYielding_twreq, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // [Add_results_object4bdf01db-fb90-4c39-a6b9-6c9dacdf98a8]
            // CALLSYSTEM: Add_results_object
            // BEGINCOMMENT
            // Add result object to stiffener object
            // ***************************************************************************************
            // dependencies:
            // + StiffenerMinThicknessResults (type of results object for min thickness calculations)
            // + StiffenerYieldingResults (type of results object for yielding calculations)
            // + StiffenerSlendernessResults (type of results object for slenderness calculations)
            // ENDCOMMENT
            pcStiffener.AddMinThicknessResult(resultsStiffenerMin);
            pcStiffener.AddSlendernessResult(resultsStiffenerSlend);
            // The flag is set only when some span supplied yielding results. This avoids storing
            // an object that only holds its start values.
            if (commonResultsSetYieldingZreq == true)
            {
                pcStiffener.AddYieldingResult(resultsStiffenerYieldingZreq);
            }
            if (commonResultsSetYielding_twreq == true)
            {
                pcStiffener.AddYieldingResult(resultsStiffenerYielding_twreq);
            }
            return true;
            // [End Add_results_object4bdf01db-fb90-4c39-a6b9-6c9dacdf98a8]
        }

        /// <summary>
        /// Runs the whole prescriptive check for one structure part, in this order: clear old
        /// results, apply corrosion additions, set x_rule and the rule parameters, compute
        /// stiffener section properties, run the wrapper, then the plate checks, then the stiffener
        /// span checks and their aggregation onto each stiffener. Later steps read values that
        /// earlier steps store on the spans and plates, so the order matters.
        /// </summary>
        public static bool RunLinkCompiled(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref string HDF5Path, ref bool ExtendedOutput, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // When no service is passed, the global task service is used.
            // Set_parameters_for_prescriptive_calculations reads Service.ErrorList, so a service
            // must be available by then.
            if(Service==null)
            {
              Service=GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
double x_rule1 = 0.0;
bool ShellPlateDividedByMFTB = false;
Allegro.TaskExecution.RuleErrorList errorList = null;
string message = "";
string description = "";
int iCounter;
int firstStiffenerListCounter;
int stiffenerListCounter;
int pcStiffenerSpanCounter;
int pcPlateCounter;
double b_eff_ye1 = 0.0;
double Z_net1 = 0.0;
double Z_tres1 = 0.0;
double Z_gr1 = 0.0;
RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS1;
double A_plate1;
double s_eff1;
RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults resultsStiffenerMin1;
bool commonResultsSetMin1;
RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults resultsStiffenerSlend1;
bool commonResultsSetSlend1;
RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsStiffenerYieldingZreq;
bool commonResultsSetYieldingZreq1;
RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsStiffenerYielding_twreq;
bool commonResultsSetYielding_twreq1;
double A_eff1;
double xLateralDeformationAdditionWeb;
RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults stiffenerSlendernessResults1;
double tw_min_gr;
double tf_min_gr;
RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults resultsStiffenerSpanMin1;
RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults resultsStiffenerSpanSlend1;
RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsStiffenerSpanYielding1;
int iCounter1;
int noYieldingResults;

            // Old results are cleared first. The aggregation steps read every result on a span, so
            // results left from an earlier run would be mixed into this one.
            Clear_old_resultsb720ed1f_0a7c_45d9_b0a4_d354b13305f8(ref structurePart,Service);
            // Corrosion additions are applied before the section properties and the checks,
            // because those read the net thicknesses and the corrosion additions from the spans
            // and plates.
            Call_CCalneFen_OBBEBEX_PanelCalc_CorrosionAddition_190001(ref structurePart,ref Ship,ref XPositionInmm,ref HSRCommon,ref HDF5Path,ref ExtendedOutput,Service);
            Set_x_ruled2212382_92e8_4fb0_998d_b3ea22a7b35b(ref Ship,ref XPositionInmm,ref x_rule1,Service);
            // This sets errorList, which Check_ship_data and the wrapper use afterwards. It must
            // run before them.
            Set_parameters_for_prescriptive_calculations(ref structurePart,ref Ship,ref ShellPlateDividedByMFTB,ref errorList,Service);
            Check_ship_data(ref Ship,ref errorList,ref message,ref description,Service);
            // Initialization of input for strength assessment
            for (stiffenerListCounter = structurePart.PcStiffeners.Count, 
                    firstStiffenerListCounter = 0
                ;firstStiffenerListCounter < stiffenerListCounter
                ;firstStiffenerListCounter++)
            {
                 OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener = null;
                pcStiffener = structurePart.PcStiffeners[firstStiffenerListCounter];
                if (pcStiffener.CalculateThisStiffener == true)
                {
                    for (pcStiffenerSpanCounter = pcStiffener.StiffenerSpans.Count, 
                            iCounter = 0
                        ;iCounter < pcStiffenerSpanCounter
                        ;iCounter++)
                    {
                         OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan = null;
                        pcStiffenerSpan = pcStiffener.StiffenerSpans[iCounter];
                        if (pcStiffenerSpan.CalculateThisStiffener == true)
                        {
							// Section properties are stored on every calculated span before the
							// wrapper and the span checks run. The values returned through the ref
							// arguments are only scratch values and are overwritten for each span.
							var empty = Initialize_stiffener_section_properitesa1b90013_25b8_4720_bec1_25e5a984dd4f(ref pcStiffenerSpan,ref b_eff_ye1,ref Z_net1,ref Z_tres1,ref Z_gr1,Service);
                        }
                    }
                }
            }
            // Calculating prescriptive requirement by calling unit calculations
            {
             OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart local_pcStructurePart = null;
            // The ref arguments go through local copies, and the values are written back after the
            // call. Any replacement the callee makes therefore reaches the outer variables.
            bool local_ShellPlateDividedByMFTB = ShellPlateDividedByMFTB;
            Allegro.TaskExecution.RuleErrorList local_ErrorList = errorList;
            local_pcStructurePart=structurePart;
            local_ShellPlateDividedByMFTB=ShellPlateDividedByMFTB;
            local_ErrorList=errorList;
            Call_CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsWrapper_190001(ref Ship,ref XPositionInmm,ref HDF5Path,ref local_pcStructurePart,ref local_ShellPlateDividedByMFTB,ref local_ErrorList,Service);
            structurePart=local_pcStructurePart;ShellPlateDividedByMFTB=local_ShellPlateDividedByMFTB;errorList=local_ErrorList;
            }
            // Initialization of input for strength assessment
            for (pcPlateCounter = structurePart.PcPlates.Count, 
                    iCounter = 0
                ;iCounter < pcPlateCounter
                ;iCounter++)
            {
                 OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate1 = null;
                pcPlate1 = structurePart.PcPlates[iCounter];
                // A plate is checked only when it is marked for calculation and its position code
                // is valid.
                if (pcPlate1.CalculateThisPlate == true && pcPlate1.ValidPositionCode == true)
                {
                    {
                     OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate local_pcPlate = null;
                    local_pcPlate=pcPlate1;
                    Call_CCalneFen_MinimumThicknessPlateTaskModel_190001309f7218_aee5_4802_b083_be96781b63b0(ref structurePart,ref Ship,ref XPositionInmm,ref HSRCommon,ref local_pcPlate,Service);
                    pcPlate1=local_pcPlate;
                    }
                    {
                     OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate local_pcPlate = null;
                    GALDALOR.Nauticus.Hull.Model.Ship local_thisShip = null;
                    local_pcPlate=pcPlate1;
                    local_thisShip=Ship;
                    Call_CCalneFen_SlendernessRequirementsPlateTaskModel_19000101035de9_0a61_48a2_ab13_fa8bfd29f725(ref structurePart,ref XPositionInmm,ref x_rule1,ref local_thisShip,ref local_pcPlate,Service);
                    pcPlate1=local_pcPlate;Ship=local_thisShip;
                    }
                    {
                     OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate local_pcPlate = null;
                    local_pcPlate=pcPlate1;
                    Call_CCalneFen_GrabPlateTaskModel_19000176ad91c8_e684_451c_9021_edbbbe11a8da(ref structurePart,ref Ship,ref XPositionInmm,ref local_pcPlate,Service);
                    pcPlate1=local_pcPlate;
                    }
                    {
                     GALDALOR.Nauticus.Hull.Model.Ship local_theShip = null;
                    OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate local_pcPlate = null;
                    local_theShip=Ship;
                    local_pcPlate=pcPlate1;
                    Call_CCalneFen_SeaChestPlateTaskModel_19000126464433_27aa_443d_a9b2_e16b10a118d1(ref XPositionInmm,ref local_theShip,ref local_pcPlate,Service);
                    Ship=local_theShip;pcPlate1=local_pcPlate;
                    }
                    {
                     GALDALOR.Nauticus.Hull.Model.Ship local_theShip = null;
                    OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate local_pcPlate = null;
                    local_theShip=Ship;
                    local_pcPlate=pcPlate1;
                    Call_CCalneFen_HatchCoamingPlate_19000180d76e7d_ceb5_4b2f_b789_85e9c81ab43c(ref XPositionInmm,ref HSRCommon,ref local_pcPlate,ref local_theShip,Service);
                    Ship=local_theShip;pcPlate1=local_pcPlate;
                    }
                }
            }
            // Loop Structure Part Stiffeners for minimum thickness, slenderness and yielding calculations
            for (stiffenerListCounter = structurePart.PcStiffeners.Count, 
                    firstStiffenerListCounter = 0
                ;firstStiffenerListCounter < stiffenerListCounter
                ;firstStiffenerListCounter++)
            {
                 OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener1 = null;
                pcStiffener1 = structurePart.PcStiffeners[firstStiffenerListCounter];
                if (pcStiffener1.CalculateThisStiffener == true)
                {
                    // Minimum thickness, slenderness and yielding calculations for each stiffener using the constructed stiffener model
                    // Initiazalize variables for stiffener (to be filled in during span loop)
                    // Min thickness
                    resultsStiffenerMin1 = null;
                    commonResultsSetMin1 = false;
                    // Slenderness
                    resultsStiffenerSlend1 = null;
                    commonResultsSetSlend1 = false;
                    // Yielding
                    resultsStiffenerYieldingZreq = null;
                    commonResultsSetYieldingZreq1 = false;
                    resultsStiffenerYielding_twreq = null;
                    commonResultsSetYielding_twreq1 = false;
                    // Loop Structure Part Stiffener Spans for minimum thickness, slenderness and yielding calculations
                    for (pcStiffenerSpanCounter = pcStiffener1.StiffenerSpans.Count, 
                            iCounter = 0
                        ;iCounter < pcStiffenerSpanCounter
                        ;iCounter++)
                    {
                         OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan1 = null;
                        pcStiffenerSpan1 = pcStiffener1.StiffenerSpans[iCounter];
                        if (pcStiffenerSpan1.CalculateThisStiffener == true)
                        {
                            {
                                 OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan local_pcStiffenerSpan = null;
                                local_pcStiffenerSpan = pcStiffenerSpan1;
                                Call_CCalneFen_MinimumThicknessTrvStiffenerTaskModel_190001e2c0608f_5390_4214_a7ab_55bb0548f276(ref Ship,ref XPositionInmm,ref local_pcStiffenerSpan,Service);
                                pcStiffenerSpan1=local_pcStiffenerSpan;
                            }
                            // Per-span slenderness inputs are reset for each span, so that values
                            // from the previous span are not reused when a span has no attached
                            // plating.
                            ISS1 = null;
                            A_eff1 = 0.0;
                            s_eff1 = 0.0;
                            A_plate1 = 0.0;
                            xLateralDeformationAdditionWeb = 0.0;
                            stiffenerSlendernessResults1 = null;
                            tw_min_gr = 0.0;
                            tf_min_gr = 0.0;
                            {
                                 // This plate local is only the output slot for the attached
                                 // plating, and its value is not used after the call.
                                 OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate local_pcPlate = null;
                                local_pcPlate=null;
                            Initialize_interface_object_slenderness(ref Ship,ref pcStiffenerSpan1,ref ISS1,ref A_eff1,ref local_pcPlate,ref s_eff1,ref A_plate1,Service);
                            }
                            // The slenderness task fills the required values on ISS1, such as
                            // t_w_min, t_f_min, b_f_min and I_st_min.
                            // Add_slenderness_result_object reads these values, so it must run
                            // after this call.
                            Call_CCalneFen_SlendernessRequirementsStiffenerTaskModel_1900013adaf37a_5e4a_427d_858e_73851f9b5c20(ref ISS1,Service);
                            // b_f_out is adjusted before the result object copies ISS.b_f_out.
                            Call_CCalneFen_AdjustBfOutTrvStiffenerTaskModel_1900017ed217a9_74a3_4bff_8e7c_b62961ebe67a(ref pcStiffenerSpan1,ref ISS1,Service);
                            // The slenderness result must be added to the span here.
                            // Aggregate_slenderness only reads spans that hold exactly one
                            // slenderness result.
                            Add_slenderness_result_object(ref XPositionInmm,ref pcStiffenerSpan1,ref ISS1,ref A_eff1,ref s_eff1,ref xLateralDeformationAdditionWeb,ref stiffenerSlendernessResults1,ref tw_min_gr,ref tf_min_gr,Service);
							  
                            {
                                 GALDALOR.Nauticus.Hull.Model.Ship local_theShip = null;
                                OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart local_pcStructurePart = null;
                                local_theShip=Ship;
                                local_pcStructurePart=structurePart;
                                Call_CCalneFen_SeaChestTrvStiffenerTaskModel_19000166f1a51e_33b8_4e7c_8153_3819609bad45(ref XPositionInmm,ref pcStiffenerSpan1,ref local_theShip,ref local_pcStructurePart,Service);
                                Ship=local_theShip;structurePart=local_pcStructurePart;
                            }
                            {
                                 GALDALOR.Nauticus.Hull.Model.Ship local_theShip = null;
                                local_theShip=Ship;
                                Call_CCalneFen_HatchCoamingStiffener_190001d8022d85_56cd_480a_8bc0_c88321ba31f9(ref XPositionInmm,ref HSRCommon,ref pcStiffenerSpan1,ref local_theShip,Service);
                                Ship=local_theShip;
                            }
                        }
                    }
                    // Initialize stiffener object to accept results (minimum thickness, slenderness and yielding)
                    // Min thickness
                    Initialize_result_object_minimum_thickness_for_stiffenerc1725ddb_4736_4954_91ce_d05e9fc9ce23(ref XPositionInmm,ref resultsStiffenerMin1,ref commonResultsSetMin1,ref pcStiffener1,Service);
                    // Slenderness
                    Initialize_result_object_slenderness_for_stiffener(ref XPositionInmm,ref commonResultsSetSlend1,ref resultsStiffenerSlend1,ref pcStiffener1,Service);
                    // Yielding
                    Initialize_result_object_yielding_for_stiffener(ref XPositionInmm,ref resultsStiffenerYieldingZreq,ref pcStiffener1,ref commonResultsSetYieldingZreq1,ref resultsStiffenerYielding_twreq,ref commonResultsSetYielding_twreq1,Service);
                    // Aggregate results from spans to the stiffener object for minimum thickness, slenderness and yielding results
                    for (pcStiffenerSpanCounter = pcStiffener1.StiffenerSpans.Count, 
                            iCounter = 0
                        ;iCounter < pcStiffenerSpanCounter
                        ;iCounter++)
                    {
                         OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan1 = null;
                        pcStiffenerSpan1 = pcStiffener1.StiffenerSpans[iCounter];
                        if (pcStiffenerSpan1.CalculateThisStiffener == true)
                        {
                            resultsStiffenerSpanMin1 = null;
                            resultsStiffenerSpanSlend1 = null;
                            resultsStiffenerSpanYielding1 = null;
                            iCounter1 = 0;
                            noYieldingResults = 0;
                            // Minimum thickness
                            Aggregate_min_thickness2a3ae2c1_ed65_4e8e_8a57_4d223733e10e(ref resultsStiffenerMin1,ref commonResultsSetMin1,ref pcStiffenerSpan1,ref resultsStiffenerSpanMin1,Service);
                            // Slenderness
                            Aggregate_slendernessdc870fa4_5192_4823_9270_428af34422b8(ref commonResultsSetSlend1,ref resultsStiffenerSlend1,ref pcStiffenerSpan1,ref resultsStiffenerSpanSlend1,Service);
                            // Yielding
							Aggregate_yielding(ref resultsStiffenerYieldingZreq,ref commonResultsSetYieldingZreq1,ref resultsStiffenerYielding_twreq,ref commonResultsSetYielding_twreq1,ref pcStiffenerSpan1,ref resultsStiffenerSpanYielding1,ref iCounter1,ref noYieldingResults,Service);
                        }
                    }
                    // Min-thickness and slenderness results are always added. A yielding result is
                    // added only if at least one span supplied yielding results.
                    Add_results_object4bdf01db_fb90_4c39_a6b9_6c9dacdf98a8(ref resultsStiffenerMin1,ref resultsStiffenerYieldingZreq,ref resultsStiffenerSlend1,ref pcStiffener1,ref commonResultsSetYieldingZreq1,ref resultsStiffenerYielding_twreq,ref commonResultsSetYielding_twreq1,Service);
                }
            }
            return true;
        }
    }
}
