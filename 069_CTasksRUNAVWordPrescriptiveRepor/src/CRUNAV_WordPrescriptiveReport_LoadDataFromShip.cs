/*
 * Loads compartments, the frame-spacing list and the transverse bulkheads from the ship model.
 * When requested, it trims the compartment list to those that contain at least one chosen frame.
 * RunLinkCompiled always calls Load_ship_data first; it calls remove_unnecessary_comp only when
 * optListComp and optCrossSectCompOnly are both set and at least one compartment exists. All
 * results reach the caller through ref parameters, and Compartments is edited in place.
 */
using GALDALOR.ShipRules.Common;
using System;
using Scripting;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.RU_NAV;
using GALDALOR.Nauticus.Hull.CrossSection;
using CTasks_RUNAV_WordPrescriptiveReport;

namespace CTasks_RUNAV_WordPrescriptiveReport
{
    namespace Source
    {
        public class CRUNAV_WordPrescriptiveReport_LoadDataFromShip : TaskDiagramBase
                {
                    /// <summary>
                    /// Replaces theFrameTable, Bhds and Compartments with lists taken from the
                    /// ship, and sets xXPos to the position of the first chosen frame.
                    /// </summary>
                    public static bool Load_ship_data(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.ListFramePosition theFrameTable, ref GALDALOR.Nauticus.Hull.Model.ListFramePosition Bhds, ref  GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentList Compartments, ref Scripting.ListString theFrames, ref double xXPos, GALDALOR.ShipRules.Common.IRuleService Service = null)
                    {
                        Console.WriteLine("Loading ship data");
                        theFrameTable = new GALDALOR.Nauticus.Hull.Model.ListFramePosition();
                        Bhds = new GALDALOR.Nauticus.Hull.Model.ListFramePosition();
                        Compartments = theShip.Compartments.GetRUNAVCompartments();
                        theFrameTable = theShip.FrameTable.FramespaceList();
                        Bhds = theShip.Bulkheads.TrvBhds.ListOfTrvBhds();
                        // Element 0 is read only when theFrames is not empty; otherwise xXPos is left as passed.
                        if (theFrames.Count > 0)
                            xXPos = theShip.FrameTable.GetPosOfFrameNo(theFrames[0]);
                        return true;
                    }
            
                    /// <summary>
                    /// Works in two passes. The first collects every compartment that no chosen
                    /// frame falls into, and the second removes those from Compartments, so the
                    /// list is not changed while it is walked. Example: frames at x = 10 and 50
                    /// keep a compartment spanning 40 to 60 and drop one spanning 20 to 40. With no
                    /// chosen frames, every compartment is dropped.
                    /// </summary>
                    public static bool remove_unnecessary_comp(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentList Compartments, ref Scripting.ListString theFrames, ref  GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentList xCompartments, ref int xi, ref int xFrameNo, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData theComp2, ref double xX, GALDALOR.ShipRules.Common.IRuleService Service = null)
                    {
                        xCompartments = new GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentList();
                        xi = 0;
            
                        while (xi < Compartments.Count)
                        {
                            theComp2 = Compartments[xi];
                            xFrameNo = 0;
                            bool xInside = false;
            
                            while (xFrameNo < theFrames.Count)
                            {
                                // Every chosen frame is checked even after a match; only whether
                                // at least one matched affects the result.
                                xX = theShip.FrameTable.GetPosOfFrameNo(theFrames[xFrameNo]);
            
                                // A compartment is kept when any chosen frame falls inside it.
                                if (xX >= theComp2.MinX && xX <= theComp2.MaxX)
                                {
                                    xInside = true;
                                }
            
                                xFrameNo = xFrameNo + 1;
                            }
            
                            // Bounds are inclusive, so a frame exactly at MinX or MaxX keeps the
                            // compartment.
                            if (!xInside)
                            {
                                xCompartments.Add(theComp2);
                            }
            
                            xi = xi + 1;
                        }
            
                        xi = 0;
            
                        while (xi < xCompartments.Count)
                        {
                            theComp2 = xCompartments[xi];
                            Compartments.Remove(theComp2);
                            xi = xi + 1;
                        }
            
                        // The caller's xCompartments variable receives null, not the list of
                        // removed compartments.
                        xCompartments = null;
                        return true;
                    }
            
                    /// <summary>
                    /// Appends the compartment to the list passed in, which must already exist.
                    /// </summary>
                    public static bool SaveCargoHold(ref  GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentList BulkCargoHolds, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData theComp, GALDALOR.ShipRules.Common.IRuleService Service = null)
                    {
                        BulkCargoHolds.Add(theComp);
                        return true;
                    }
            
                    /// <summary>
                    /// Same as SaveCargoHold, but for the list of other compartments.
                    /// </summary>
                    public static bool SaveOther(ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentList OtherCompartments, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData theComp, GALDALOR.ShipRules.Common.IRuleService Service = null)
                    {
                        OtherCompartments.Add(theComp);
                        return true;
                    }
            
        /// <summary>
        /// Returns true on every path. The compartment list, frame table and bulkheads reach the
        /// caller through ref parameters.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.ListFramePosition theFrameTable, ref GALDALOR.Nauticus.Hull.Model.ListFramePosition Bhds, ref  GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentList Compartments, ref Scripting.ListString theFrames, ref  bool optListComp, ref bool optCrossSectCompOnly, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Prevent failure if the Rule Service is not available
            Service = Service ?? GlobalService;
            double xXPos = 0;
            Load_ship_data(ref theShip, ref theFrameTable, ref Bhds, ref Compartments, ref theFrames, ref xXPos, Service);
            // Filtering needs both options, and with no compartments there is nothing to remove.
            if (optListComp && optCrossSectCompOnly && Compartments.Count > 0)
            {
                // These locals exist only to fill remove_unnecessary_comp's ref parameters.
                GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentList xCompartments = null;
                int xi = 0;
                int xFrameNo = 0;
                GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData theComp2 = null;
                double xX = 0;
                remove_unnecessary_comp(ref theShip, ref Compartments, ref theFrames, ref xCompartments, ref xi, ref xFrameNo, ref theComp2, ref xX, Service);
            }
            return true;
        }
        }
    }
}
