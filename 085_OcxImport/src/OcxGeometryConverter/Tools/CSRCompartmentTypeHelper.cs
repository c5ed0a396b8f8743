/*
 * Maps a compartment purpose, plus optional cargo details, to a CSR compartment type. Each listed
 * purpose maps straight to one type. Unspecified cargo is refined by whichever cargo detail is
 * present, and any other purpose gives Unknown.
 */
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel.Enums;
using GALDALOR.Nauticus.Hull.Basis;

namespace OcxImport.OcxGeometryConverter.Tools
{
    class CSRCompartmentTypeHelper
    {
        /// <summary>
        /// The three cargo arguments may be null and are read only when the purpose is
        /// UnspecifiedCargo. Every other case ignores them.
        /// </summary>
        public static CSRCompartmentTypeEnum ConvertFromPurpose(
            CompartmentPurpose purpose, 
            BulkCargo bulkCargo,
            LiquidCargo liquidCargo,
            UnitCargo unitCargo
            )
        {
            switch (purpose)
            {
                case CompartmentPurpose.UnspecifiedCargo:
                    {
                        // Bulk is checked first, then liquid, then unit. If several cargo objects
                        // are non-null, the earliest in that order decides the result.
                        if (bulkCargo != null)
                        {
                            var bulk = bulkCargo.BulkCargoType;
                            // Only ore-density bulk becomes an ore carrier compartment. Every
                            // other bulk type falls through to the general bulk compartment.
                            if(bulkCargo.BulkCargoType == BulkCargoType.OreDensity)
                                return CSRCompartmentTypeEnum.OreCarrierCompartment;
                            return CSRCompartmentTypeEnum.BulkCargoCompartment;
                        }
                        if (liquidCargo != null)
                        {
                            var liquid = liquidCargo.LiquidCargoType;
                            // These four liquid types give an oil tanker cargo tank. Any other
                            // liquid type, including ones added to the enum later, gives a
                            // chemical tanker cargo tank.
                            if (liquidCargo.LiquidCargoType == LiquidCargoType.OtherOilProducts ||
                                liquidCargo.LiquidCargoType == LiquidCargoType.CrudeOil ||
                                liquidCargo.LiquidCargoType == LiquidCargoType.CargoLiquidASafetyCat1 ||
                                liquidCargo.LiquidCargoType == LiquidCargoType.CargoLiquidDSafetyCat1)
                                return CSRCompartmentTypeEnum.OilTankerCargoTank;
                            return CSRCompartmentTypeEnum.ChemicalTankerCargoTank;
                        }
                        if (unitCargo != null)
                        {
                            var lpg = unitCargo.UnitCargoType;
                            // LPG is the only unit cargo type with its own result. Other unit
                            // cargo is treated as bulk.
                            if (unitCargo.UnitCargoType == UnitCargoType.LPG)
                                return CSRCompartmentTypeEnum.LpgCargoTank;
                            return CSRCompartmentTypeEnum.BulkCargoCompartment;
                        }
                        // Unspecified cargo with no cargo detail at all still gives a bulk
                        // compartment, not Unknown.
                        return CSRCompartmentTypeEnum.BulkCargoCompartment;
                    };
                case CompartmentPurpose.FuelOil:
                    return CSRCompartmentTypeEnum.FuelTank;
                case CompartmentPurpose.LubricatingOil:
                    return CSRCompartmentTypeEnum.OilConsumerTank;
                case CompartmentPurpose.HangingTank:
                    return CSRCompartmentTypeEnum.BalastWater;
                case CompartmentPurpose.VoidSpace:
                    return CSRCompartmentTypeEnum.CofferDam;
                case CompartmentPurpose.EngineRoom:
                    return CSRCompartmentTypeEnum.MachineryRoom;
                // The five water-related purposes below all map to FreshWaterTank.
                case CompartmentPurpose.FreshWaterSupply:
                    return CSRCompartmentTypeEnum.FreshWaterTank;
                case CompartmentPurpose.FreshWaterStorage:
                    return CSRCompartmentTypeEnum.FreshWaterTank;
                case CompartmentPurpose.SludgeOil:
                    return CSRCompartmentTypeEnum.SludgeTanks;
                case CompartmentPurpose.BilgeWater:
                    return CSRCompartmentTypeEnum.FreshWaterTank;
                case CompartmentPurpose.FreshWater:
                    return CSRCompartmentTypeEnum.FreshWaterTank;
                case CompartmentPurpose.RawWater:
                    return CSRCompartmentTypeEnum.FreshWaterTank;
                // Any purpose without a case here, including values added to the enum later, gives
                // Unknown.
                default:
                    return CSRCompartmentTypeEnum.Unknown;
            }
        }
        

    }
}
