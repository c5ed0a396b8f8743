namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
    using GALDALOR.Common.MessageHandler;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.WordContentControlReport;
    using GALDALOR.Nauticus.Hull.WordContentControlReport.ReportContent;
    using GALDALOR.Nauticus.Hull.WordContentControlReport.WordContentControls;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent.Interfaces;
    using GALDALOR.Nauticus.Hull.Basis.Core.Data;
    using GALDALOR.Nauticus.Hull.Basis.Core.Data.Tables;
    using GALDALOR.Nauticus.Hull.Basis.Core.Unit;
    using GALDALOR.Nauticus.Hull.Basis.Core.Unit.MELVENIXUnits;
    using GALDALOR.Nauticus.Hull.Basis.Core.Unit.StaticUnits;
    using GALDALOR.Nauticus.Hull.Basis.Tasks.TaskExec;
    using GALDALOR.Nauticus.Hull.Data.HDF5PathFactoryService;
    using GALDALOR.Nauticus.Hull.Data.HDF5Service;
    using GALDALOR.Nauticus.Hull.Layout.DataAccess;
    using GALDALOR.Nauticus.Hull.Layout.LayoutModel;
    using GALDALOR.Nauticus.Hull.Layout.Materials;
    using GALDALOR.Nauticus.Hull.Parameters;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.ShipRules.Presentation.FloodingResultDisplay;
    using GALDALOR.ShipRules.Presentation.PileUpDisplay;
    using GALDALOR.ShipRules.RuleService;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    
    //-- PUBLIC CLASSES -----------------------------------------------------

    /**
     * Class <c>CCSRH_WordPrescriptiveReport_GetCrossSectionProperties</c> implements services of the 
     * Task type <code>CCSRH_WordPrescriptiveReport_GetCrossSectionProperties</code>.
     */
    public class CCSRH_WordPrescriptiveReport_GetCrossSectionProperties : TaskDiagramBase
    {
        /// <summary>
        /// Resets the per-run state before the frame loop. bCrossSectionRead starts false so the
        /// first frame triggers the HDF5 reads, and the result lists are emptied so nothing is left
        /// over from an earlier run.
        /// </summary>
        public static bool DeclareAndInitafcd82d6_a00e_449d_acbe_1cd36b490c9d(ref RuleInterfaces.CSRH.ListCrossSectionProperties PropertiesArray, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.ListCSAnalyses theAnalyses, ref bool bCrossSectionRead, ref RuleInterfaces.CSRH.ListShearFlowResults TorsionArray, ref GALDALOR.Nauticus.Hull.Model.Calculations theCalc, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // "Cross-section properties"
            bCrossSectionRead = false;
            PropertiesArray = new RuleInterfaces.CSRH.ListCrossSectionProperties();
            // "Shear Flow & Torsion"
            TorsionArray = new RuleInterfaces.CSRH.ListShearFlowResults();
            // theCalc is built once from theShip and reused for every frame, so every position
            // queries the same ship's calculation times.
            theCalc = new GALDALOR.Nauticus.Hull.Model.Calculations(theShip);
            theAnalyses = new RuleInterfaces.CSRH.ListCSAnalyses();
            return true;
        }

        /**
            <summary>
            Reads the cross section and frame position information at the given position
            </summary>
            <param name="crossSection">the cross section</param>
            <param name="theShip">the probed Ship</param>
            <param name="theFT">The FrameTable</param>
            <param name="XPosInmm">X Position of the Cross section</param>
            <param name="Service">The Rule Service</param>
            <param name="GlobalDataGroup"> the Group the properties are in</param>
            <param name="xPos">Frame or dec value of that position</param>
            <param name="xAP">the X-position in metres</param>
        */
        public static bool Save_CS_info(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string GlobalDataGroup, ref string xPos, ref double XPosInmm, ref double xAP, ref GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS, ref GALDALOR.Nauticus.Hull.Model.FrameTable theFT, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // This instance is overwritten at once by theShip.CrossSections, so the collection the
            // ship already holds is the one that is searched.
            theCS = new GALDALOR.Nauticus.Hull.Model.CrossSectionCollection(theShip);
            theCS = theShip.CrossSections;
            crossSection = theCS.GetCrossectionAtPos(xPos);
            // The HDF5 group for the global data is "GlobalData/" followed by the name of the
            // cross section found at xPos. A different cross section per frame gives a different
            // group.
            GlobalDataGroup = "GlobalData/" + crossSection.GetCrossSectionName();
            theFT = new GALDALOR.Nauticus.Hull.Model.FrameTable(theShip);
            // The frame table returns positions in millimetres. This value is the replace key used
            // when the properties and torsion tables are read.
            XPosInmm = theFT.GetPosOfFrameNo(xPos);
            //    "Convert from mm to metres"
            xAP = theFT.GetPosOfFrameNo(xPos) / 1000;
            return true;
        }

        /**
            <summary>
            Stores the calculation times of the analyses at the given position
            </summary>
            <param name="theAnalyses">The Analyses</param>
            <param name="theCalc">The Calculation</param>
            <param name="anAnal">The CS Analysis</param>
            <param name="xPos">Frame or dec of the position</param>
            <param name="Service">The Rule Service</param>
            <param name="HDF5Path">The global ResultFile HDF5 Path</param>
        */
        public static bool Save_CalculationINfo(ref string HDF5Path, ref RuleInterfaces.CSRH.ListCSAnalyses theAnalyses, ref string xPos, ref GALDALOR.Nauticus.Hull.Model.Calculations theCalc, ref RuleInterfaces.CSRH.CSAnalyses anAnal, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A new record is made for every frame and appended, so theAnalyses holds one entry
            // per requested position in frame order, even after the property reads have stopped.
            anAnal = new RuleInterfaces.CSRH.CSAnalyses();
            anAnal.Position = xPos;
            // The three analysis names are passed through exactly as written. Changing the text
            // changes which result set CalculationTime looks up.
            anAnal.Prescriptive = theCalc.CalculationTime(HDF5Path, "CSR-H Prescriptive", xPos);
            anAnal.GlobalULS = theCalc.CalculationTime(HDF5Path, "CSR-H Hull Girder Ultimate Strength", xPos);
            anAnal.Fatigue = theCalc.CalculationTime(HDF5Path, "CSR-H Fatigue", xPos);
            theAnalyses.Add(anAnal);
            return true;
        }

        /**
            <summary>
            Copies the Cross Section properties to the Report
            </summary>
            <param name="PropertiesArray">The Results of the Cross Section</param>
            <param name="CSProperties">The CS Properties struct</param>
            <param name="XPosInmm">The X Position</param>
            <param name="Service">The Rule Service</param>
            <param name="i">a count index</param>
        */
        public static bool Copy2Report(ref RuleInterfaces.CSRH.ListCrossSectionProperties PropertiesArray, ref BriraTor.Interfaces.ReportCSProperties CSProperties, ref double XPosInmm, ref bool bCrossSectionRead, ref int i, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // CSProperties is replaced on every call, so an empty PropertiesArray leaves the
            // report with a fresh object that has no values set.
            CSProperties = new BriraTor.Interfaces.ReportCSProperties();
            if (PropertiesArray.Count > 0)
            {
                // Setting this flag stops RunLinkCompiled from reading and copying again, so only
                // the first frame that returns rows fills CSProperties.
                bCrossSectionRead = true;
                // "Now check 'weakest' Section"
                // "at given xPos"
                for (i = 0; i <= 3 && i < PropertiesArray.Count; i++)
                {
                    // The loop reads at most four rows at indices 0 to 3, fewer if fewer exist.
                    // Each row is placed in one of four slots: net (corrosion fraction
                    // above zero) or gross, each with or without cut-outs. A later row with the
                    // same combination overwrites an earlier one.
                    if (PropertiesArray[i].CorrosionFraction > 0)
                    {
                        // The flag is compared as text, so only the exact string "True" selects
                        // the less-cut-out slot. Any other value, including "true", goes to the
                        // full-section slot.
                        if (PropertiesArray[i].SubtractCutOuts == "True")
                        {
                            // XPosInmm is set by every branch, so the value the report shows comes
                            // from the last row copied.
                            CSProperties.XPosInmm = PropertiesArray[i].XPos;
                            // " in mm"
                            CSProperties.A_net_lessCutOut = PropertiesArray[i].Area;
                            // " in mm2"
                            CSProperties.yCG_net_lessCutOut = PropertiesArray[i].Ycg;
                            // " in mm"
                            CSProperties.zCG_net_lessCutOut = PropertiesArray[i].Zcg;
                            // " in mm"
                            CSProperties.Ih_net_lessCutOut = PropertiesArray[i].Ih;
                            // " in mm4"
                            CSProperties.Iv_net_lessCutOut = PropertiesArray[i].Iv;
                            // " in mm4"
                            CSProperties.Ihv_net_lessCutOut = PropertiesArray[i].Ihv;
                            // " in mm4"
                            CSProperties.Zbot_net_lessCutOut = PropertiesArray[i].Zbott;
                            // " in mm3"
                            CSProperties.Zdk_net_lessCutOut = PropertiesArray[i].Zdeck;
                            // " in mm3"
                            CSProperties.Zside_net_lessCutOut = PropertiesArray[i].Zside;
                            // " in mm3"
                            CSProperties.Smom_net_lessCutOut = PropertiesArray[i].StatMomAboveNA / 1000000;
                            // "'X 10^6"
                            CSProperties.IonS_net_lessCutOut = PropertiesArray[i].IoverS / 100;
                        }
                        else
                        {
                            // The static moment is divided by 10^6 for display, for example 2.5e9
                            // becomes 2500. IoverS is divided by 100.
                            CSProperties.XPosInmm = PropertiesArray[i].XPos;
                            // " in mm"
                            CSProperties.A_net = PropertiesArray[i].Area;
                            // " in mm2"
                            CSProperties.yCG_net = PropertiesArray[i].Ycg;
                            // " in mm"
                            CSProperties.zCG_net = PropertiesArray[i].Zcg;
                            // " in mm"
                            CSProperties.Ih_net = PropertiesArray[i].Ih;
                            // " in mm4"
                            CSProperties.Iv_net = PropertiesArray[i].Iv;
                            // " in mm4"
                            CSProperties.Ihv_net = PropertiesArray[i].Ihv;
                            // " in mm4"
                            CSProperties.Zbot_net = PropertiesArray[i].Zbott;
                            // " in mm3"
                            CSProperties.Zdk_net = PropertiesArray[i].Zdeck;
                            // " in mm3"
                            CSProperties.Zside_net = PropertiesArray[i].Zside;
                            // " in mm3"
                            CSProperties.Smom_net = PropertiesArray[i].StatMomAboveNA / 1000000;
                            // "'X 10^6"
                            CSProperties.IonS_net = PropertiesArray[i].IoverS / 100;
                        }
                    }
                    else
                    {
                        if (PropertiesArray[i].SubtractCutOuts == "True")
                        {
                            CSProperties.XPosInmm = PropertiesArray[i].XPos;
                            // " in mm"
                            CSProperties.A_gross_lessCutOut = PropertiesArray[i].Area;
                            // " in mm2"
                            CSProperties.yCG_gross_lessCutOut = PropertiesArray[i].Ycg;
                            // " in mm"
                            CSProperties.zCG_gross_lessCutOut = PropertiesArray[i].Zcg;
                            // " in mm"
                            CSProperties.Ih_gross_lessCutOut = PropertiesArray[i].Ih;
                            // " in mm4"
                            CSProperties.Iv_gross_lessCutOut = PropertiesArray[i].Iv;
                            // " in mm4"
                            CSProperties.Ihv_gross_lessCutOut = PropertiesArray[i].Ihv;
                            // " in mm4"
                            CSProperties.Zbot_gross_lessCutOut = PropertiesArray[i].Zbott;
                            // " in mm3"
                            CSProperties.Zdk_gross_lessCutOut = PropertiesArray[i].Zdeck;
                            // " in mm3"
                            CSProperties.Zside_gross_lessCutOut = PropertiesArray[i].Zside;
                            // " in mm3"
                            CSProperties.Smom_gross_lessCutOut = PropertiesArray[i].StatMomAboveNA / 1000000;
                            // "'X 10^6"
                            CSProperties.IonS_gross_lessCutOut = PropertiesArray[i].IoverS / 100;
                        }
                        else
                        {
                            CSProperties.XPosInmm = PropertiesArray[i].XPos;
                            // " in mm"
                            CSProperties.A_gross = PropertiesArray[i].Area;
                            // " in mm2"
                            CSProperties.yCG_gross = PropertiesArray[i].Ycg;
                            // " in mm"
                            CSProperties.zCG_gross = PropertiesArray[i].Zcg;
                            // " in mm"
                            CSProperties.Ih_gross = PropertiesArray[i].Ih;
                            // " in mm4"
                            CSProperties.Iv_gross = PropertiesArray[i].Iv;
                            // " in mm4"
                            CSProperties.Ihv_gross = PropertiesArray[i].Ihv;
                            // " in mm4"
                            CSProperties.Zbot_gross = PropertiesArray[i].Zbott;
                            // " in mm3"
                            CSProperties.Zdk_gross = PropertiesArray[i].Zdeck;
                            // " in mm3"
                            CSProperties.Zside_gross = PropertiesArray[i].Zside;
                            // " in mm3"
                            CSProperties.Smom_gross = PropertiesArray[i].StatMomAboveNA / 1000000;
                            // "'X 10^6"
                            CSProperties.IonS_gross = PropertiesArray[i].IoverS / 100;
                        }
                    }
                }
            }
            return true;
        }

        /**
            <summary>
            Adds the Torsional Properties to the Cross Section properties in the Report
            </summary>
            <param name="TorsionArray">The Result of Shear Flow Torsion</param>
            <param name="Service">The Rule Service</param>
            <param name="i">A counter index</param>
            <returns>A Bool</returns>
        */
        public static bool Add2Report(ref BriraTor.Interfaces.ReportCSProperties CSProperties, ref RuleInterfaces.CSRH.ListShearFlowResults TorsionArray, ref int i, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Only the first torsion row is used. An empty list leaves the torsional fields of
            // CSProperties as they were.
            if (TorsionArray.Count > 0)
            {
                i = 0;
                CSProperties.ShearCentreY = TorsionArray[i].ShearCentreY;
                CSProperties.ShearCentreZ = TorsionArray[i].ShearCentreZ;
                CSProperties.TorsionI = TorsionArray[i].TorsionI;
                CSProperties.Iww = TorsionArray[i].Iww;
                CSProperties.AccumulatedFy = TorsionArray[i].AccumulatedFy;
                CSProperties.AccumulatedFz = TorsionArray[i].AccumulatedFz;
                CSProperties.AccumulatedMx = TorsionArray[i].AccumulatedMx;
            }
            return true;
        }

        public static bool DebugInfoedd6d2c2_b94b_4d0f_8887_dd505e3b7df2(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            System.Console.WriteLine("CS properties read.");
            return true;
        }

        /**
         * Method <c>RunLinkCompiled</c> executes task <code>CCSRH_WordPrescriptiveReport_GetCrossSectionProperties</code>
         * using passed parameter values.
         * 
         * When called, the method will execute diagram CCSRH_WordPrescriptiveReport_GetCrossSectionProperties, providing it the necessary 
         * parameter values, and return output values from the compiled link.  
         *
         * <param name="theFrames">
         *     General text structured data item.
         * </param>
         * <param name="PropertiesArray">
         *      Undefined
         * </param>
         * <param name="crossSection">
         *     Undefined
         * </param>
         * <param name="theShip">
         *     Undefined
         * </param>
         * <param name="HDF5Path">
         *     Undefined
         * </param>
         * <param name="CSProperties">
         *     Undefined
         * </param>
         * <param name="theAnalyses">
         *     Undefined
         * </param>
         */

        public static bool RunLinkCompiled(ref Scripting.ListString theFrames, ref RuleInterfaces.CSRH.ListCrossSectionProperties PropertiesArray, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string HDF5Path, ref BriraTor.Interfaces.ReportCSProperties CSProperties, ref RuleInterfaces.CSRH.ListCSAnalyses theAnalyses, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to the global rule service when none is passed, and every helper receives
            // this resolved service.
            GALDALOR.ShipRules.Common.IRuleService __Service = ((Service == null) ? TaskDiagramBase.GlobalService : Service);
            Service = __Service;
            string GlobalDataGroup = "";
            string xPos = "";
            double XPosInmm = 0;
            bool bCrossSectionRead = false;
            double xAP = 0;
            GALDALOR.Nauticus.Hull.Model.FrameTable theFT = null;
            RuleInterfaces.CSRH.ListShearFlowResults TorsionArray = null;
            GALDALOR.Nauticus.Hull.Model.Calculations theCalc = null;
            // Resets the output lists and flags before the loop. PropertiesArray and theAnalyses
            // are passed by ref, so the caller's contents are replaced, not added to.
            DeclareAndInitafcd82d6_a00e_449d_acbe_1cd36b490c9d(ref PropertiesArray, ref theShip, ref theAnalyses, ref bCrossSectionRead, ref TorsionArray, ref theCalc, Service);
            // 'call arrayLoop
            for (int xPos_idx = 0; xPos_idx < theFrames.Count; xPos_idx++)
            {
                xPos = theFrames[xPos_idx]; // " theFramesIterator"
                GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS = null;
                // Runs for every frame, so crossSection, GlobalDataGroup and XPosInmm always
                // reflect the current frame before the reads below.
                Save_CS_info(ref crossSection, ref theShip, ref GlobalDataGroup, ref xPos, ref XPosInmm, ref xAP, ref theCS, ref theFT, Service);
                RuleInterfaces.CSRH.CSAnalyses anAnal = null;
                Save_CalculationINfo(ref HDF5Path, ref theAnalyses, ref xPos, ref theCalc, ref anAnal, Service);
                // Once one frame has supplied cross-section rows, the remaining frames only add
                // calculation times. Frames that return no rows let the next frame try again.
                if (!(bCrossSectionRead))
                {
                    int i = 0;
                    {
                        GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext __currentEcontext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                        __currentEcontext["HDF5Path"] = HDF5Path;
                        __currentEcontext["GlobalDataGroup"] = GlobalDataGroup;
                        __currentEcontext["PropertiesArray"] = PropertiesArray;
                        __currentEcontext["XPosInmm"] = XPosInmm;
                        new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
                        {
                            // HDF5Group names the context key "GlobalDataGroup", not its value, so
                            // the group path is looked up from the context filled just above. The
                            // rows are filtered by XPosInmm in key column 0; -1 for the count and
                            // first index is passed for both.
                            HDF5Group = "GlobalDataGroup",
                            HDF5Table = "CrossSectionProperties",
                            ItemArrayName = "PropertiesArray",
                            ItemType = "RuleInterfaces.CSRH.CrossSectionProperties",
                            ReplaceKeyColumnIndex = 0,
                            ReplaceKeyVariableName = "XPosInmm",
                            RowCount = -1,
                            RowIndexFirst = -1
                        }.Execute(null, __currentEcontext);
                        // The reader replaces the list in the context, so the new list has to be
                        // copied back out rather than relying on the one passed in.
                        PropertiesArray = (RuleInterfaces.CSRH.ListCrossSectionProperties)__currentEcontext["PropertiesArray"];
                    }
                    // Must run after the read, because it is the step that sets bCrossSectionRead
                    // and so ends further reads.
                    Copy2Report(ref PropertiesArray, ref CSProperties, ref XPosInmm, ref bCrossSectionRead, ref i, Service);
                    {
                        GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext __currentEcontext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                        __currentEcontext["HDF5Path"] = HDF5Path;
                        __currentEcontext["GlobalDataGroup"] = GlobalDataGroup;
                        __currentEcontext["TorsionArray"] = TorsionArray;
                        __currentEcontext["XPosInmm"] = XPosInmm;
                        new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
                        {
                            // Uses the same group and XPosInmm key as the properties read, so the
                            // torsion data comes from the same cross section and position.
                            HDF5Group = "GlobalDataGroup",
                            HDF5Table = "TorsionalCharacteristics",
                            ItemArrayName = "TorsionArray",
                            ItemType = "RuleInterfaces.CSRH.ShearFlowResults",
                            ReplaceKeyColumnIndex = 0,
                            ReplaceKeyVariableName = "XPosInmm",
                            RowCount = -1,
                            RowIndexFirst = -1
                        }.Execute(null, __currentEcontext);
                        TorsionArray = (RuleInterfaces.CSRH.ListShearFlowResults)__currentEcontext["TorsionArray"];
                    }
                    Add2Report(ref CSProperties, ref TorsionArray, ref i, Service);
                }
            }
            DebugInfoedd6d2c2_b94b_4d0f_8887_dd505e3b7df2(Service);
            return true;
        }
    }

}
