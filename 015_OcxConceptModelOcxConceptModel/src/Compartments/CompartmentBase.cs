/*
 * Shared data for Compartment and PhysicalSpace: purpose, properties, one property per cargo kind
 * and an external geometry reference.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Compartments
{
    public class CompartmentBase : EntityBase
    {
        public CompartmentPurpose CompartmentPurpose { get; set; }
        public CompartmentProperties CompartmentProperties { get; set; }
        /// <summary>
        /// Bulk, unit and liquid cargo are separate references, and nothing here limits how many
        /// are set.
        /// </summary>
        public BulkCargo BulkCargo { get; set; }
        public UnitCargo UnitCargo { get; set; }
        public LiquidCargo LiquidCargo { get; set; }
        public ExternalGeometryRef ExternalGeometryRef { get; set; }
    }
}
