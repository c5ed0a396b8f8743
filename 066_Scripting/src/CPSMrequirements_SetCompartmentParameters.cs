/*
 * Copies one compartment's data, a load point's position and, when one is given, its fatigue load
 * case into an RLOADS record. Compartment_to_RLOADS always runs first, and Compartment_loads runs
 * only when a load case is passed. The two calls write different fields of the same record.
 */
namespace Scripting;

using System;
using System.Linq;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;

public class CPSMrequirements_SetCompartmentParameters : TaskDiagramBase
{
    public static AllRuleBases Rules
    {
        get { return AllRuleBases.Instance; }
    }
    /// <summary>
    /// Some values are multiplied by 1000 and others are copied as they are, so each field keeps
    /// its own scale. For example, xCg is copied unchanged while yCg and zCg are scaled, and H_tank
    /// takes MaxZ unscaled while ztop_bulk takes TopOfHatch scaled.
    /// </summary>
    public static bool Compartment_to_RLOADS(ref RLOADS lo, ref CSRHCompartmentData theCompartment, ref PSMLoadPoint theLoadPoint, 
                                             ref bool bDebug, IRuleService Service = null)
    {
        bDebug = false;
        //Set parameters coming from the hull model
        lo.dist_AP = theLoadPoint.Xp;
        lo.yl = theLoadPoint.Yp;
        lo.zl = theLoadPoint.Zp;

        lo.comp_typeCSR = (short)theCompartment.Type;
        lo.bHoldMean = theCompartment.BoundingBreadth * 1000.0;

        lo.ztop_bulk = theCompartment.TopOfHatch * 1000.0;
        lo.length_tank = theCompartment.Length * 1000.0;
        lo.holdVolume = theCompartment.Volume;
        lo.lHatch = theCompartment.LengthOfHatch * 1000.0;
        lo.bHatch_ = theCompartment.BreadthOfHatch * 1000.0;
        lo.Mh = theCompartment.Mh;
        lo.Mhd = theCompartment.Mhd;

        lo.xCg = theCompartment.xCg;
        lo.yCg = theCompartment.yCg * 1000.0;
        lo.zCg = theCompartment.zCg * 1000.0;
        lo.H_tank = theCompartment.MaxZ;

        lo.dpDyn = theCompartment.OverpumpingPressure;
        lo.lStoolEndVolume = theCompartment.LowerStoolVolume;
        lo.z_airpipe = theCompartment.TopOfAirPipe * 1000.0;

        lo.testingLoadHeight = theCompartment.TestingLoadHeight * 1000.0;

        // The flow-through flag is stored as the number 1 or 0.
        if (theCompartment.BallastWaterExchangeByFlowThrough)
        {
            lo.BWEtank = 1;
        }
        else
        {
            lo.BWEtank = 0;
        }
        return true;
    }
    /// <summary>
    /// Density goes into both bulkDensity and density whatever the load type. FillingHeight is
    /// scaled by 1000; the other values are copied as given.
    /// </summary>
    public static bool Compartment_loads(ref RLOADS lo, ref CSRHCompartmentLoadFatigue theCompLoad, IRuleService Service = null)
    {
        //Set parameters coming from the hull model
        lo.load_type = (short)theCompLoad.LoadType;
        lo.repose = theCompLoad.AngleOfRepose;
        lo.bulkDensity = theCompLoad.Density;
        lo.density = theCompLoad.Density;
        lo.bulkMass = theCompLoad.BulkCargoMass;
        lo.hfill_tank = theCompLoad.FillingHeight * 1000.0;
        lo.pv_valve = theCompLoad.PressureValveSettingS;
        return true;
    }
    public static bool RunLinkCompiled(ref RLOADS lo, ref CSRHCompartmentData theCompartment, ref CSRHCompartmentLoadFatigue theCompLoad, 
                                       ref PSMLoadPoint theLoadPoint, IRuleService Service = null)
    {
        // Call to compiled link type routine.
        if (Service == null)
        {
            Service = GlobalService;
        }
        bool bDebug = false;
        Compartment_to_RLOADS(ref lo, ref theCompartment, ref theLoadPoint, ref bDebug, Service);
        // With no load case, the load fields of lo keep whatever values they held before this
        // call.
        if (theCompLoad != null)
        {
            Compartment_loads(ref lo, ref theCompLoad, Service);
        }
        return true;
    }
}
