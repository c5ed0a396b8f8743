// 076's LoadDataFromShip sub-task, written from its RV5 twin (148's SelveRia_LoadDataFromShip).
using System;
using System.Linq;
using System.Collections.Generic;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;


namespace CTasks_MELVENIX_RV5_WordTrvBhdReport.Source
{
    /// <summary>
    /// BriraTor class
    /// 
    /// </summary>	
    public class CDNV_RV5_WordTrvBhdReport_LoadDataFromShip : global::GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Load_ship_data method 
        /// UserMethodAction
        /// </summary>
        public static bool Load_ship_data(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.ListFramePosition theFrameTable, ref GALDALOR.Nauticus.Hull.Model.ListFramePosition Bhds, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentList Compartments, ref Scripting.ListString theFrames, ref double xXPos, GALDALOR.ShipRules.Common.IRuleService Service = null)
        { //<userCode ColorType="UserMethod">
            Console.WriteLine("Loading ship data");
            theFrameTable = new GALDALOR.Nauticus.Hull.Model.ListFramePosition();
            Bhds = new GALDALOR.Nauticus.Hull.Model.ListFramePosition();
            // The compartment list returned here is trimmed in place later by
            // remove_unnecessary_comp.
            Compartments = theShip.Compartments.GetDNVRV5Compartments();
            theFrameTable = theShip.FrameTable.FramespaceList();
            Bhds = theShip.Bulkheads.TrvBhds.ListOfTrvBhds();
            // Element 0 is read only when theFrames is not empty. The position is computed but not
            // passed back to the caller.
            if (theFrames.Count > 0)
                xXPos = theShip.FrameTable.GetPosOfFrameNo(theFrames[0]);






            return true; //</userCode>
        }
        /// <summary>
        /// remove_unnecessary_comp method 
        /// UserMethodAction
        /// </summary>
        public static bool remove_unnecessary_comp(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentList Compartments, ref Scripting.ListString theFrames, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentList xCompartments, ref Int32 xi, ref Int32 xFrameNo, ref double xX, GALDALOR.ShipRules.Common.IRuleService Service = null)
        { //<userCode ColorType="UserMethod">
            xCompartments = new GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentList();
            xi = 0;
            while(xi < Compartments.Count)
                {
                    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData xC = Compartments[xi];
                    xFrameNo = 0;
                    bool xInside = false;
                    while(xFrameNo < theFrames.Count)
                        {
                            xX = theShip.FrameTable.GetPosOfFrameNo(theFrames[xFrameNo]);
                            
                            // A compartment is kept when any chosen frame lies within its
                            // MinX to MaxX range, including the ends.
                            if(xX >= xC.MinX && xX <= xC.MaxX)
                            {
                                xInside = true;
                            }
                            
                            xFrameNo = xFrameNo + 1;
                        }
                    if(!xInside)
                    {
                        xCompartments.Add(xC);
                    }
                    xi = xi + 1;
                }
            
            // remove unnecessary compartments from list
            xi = 0;
            // Removal happens in a second pass because the source list cannot be changed while it
            // is being scanned.
            while(xi < xCompartments.Count)
                {
                    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData xC = xCompartments[xi];
                    Compartments.Remove(xC);
                    xi = xi + 1;
                }
            
            // The removal list is only working storage, so the ref output is cleared.
            xCompartments = null;






            return true; //</userCode>
        }
        /// <summary>
        /// RunLinkCompiled method 
        /// RunLinkAction
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.ListFramePosition theFrameTable, ref GALDALOR.Nauticus.Hull.Model.ListFramePosition Bhds, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentList Compartments, ref Scripting.ListString theFrames, ref bool optListComp, ref bool optCrossSectCompOnly, GALDALOR.ShipRules.Common.IRuleService Service = null)
        { //<userCode ColorType="RunLink">
             if(Service == null)
                 Service = TaskDiagramBase.GlobalService;


            double xXPos = 0;

            // load ship data
            Load_ship_data(ref theShip, ref theFrameTable, ref Bhds, ref Compartments, ref theFrames, ref xXPos, Service);

            // remove unnecessary compartments for better usability in reports
            if(optListComp && optCrossSectCompOnly && Compartments.Count > 0)
            {
                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentList xCompartments = null;
                Int32 xi = 0;
                Int32 xFrameNo = 0;
                double xX = 0;
                remove_unnecessary_comp(ref theShip, ref Compartments, ref theFrames, ref xCompartments, ref xi, ref xFrameNo, ref xX, Service);
            }
            return true; //</userCode>
        }
    }
}
