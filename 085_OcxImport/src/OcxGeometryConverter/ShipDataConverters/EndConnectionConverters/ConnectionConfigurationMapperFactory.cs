/*
 * Chooses which end-connection mapper handles a connection configuration. The constructor stores
 * the OCX brackets and stiffeners, the vessel, the model stiffeners and flanges, the model bracket
 * plates, the logger and the structural part. Create passes these same references unchanged to
 * whichever mapper it builds, so all mappers made by one factory share the same lists. The
 * configuration kind is found by testing its members in a fixed order, and a configuration that
 * matches none still gets a mapper rather than null.
 */
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Nauticus.Hull.ExportImportHMX;
using OcxConceptModel.Interfaces;
using System.Collections.Generic;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModel;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.Interfaces;
using ConnectionConfiguration = OcxConceptModel.OcxConceptModel.ConnectionConfigurations.ConnectionConfiguration;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters.EndConnectionConverters
{
    public class ConnectionConfigurationMapperFactory
    {
        private StructuralPart Model { get; }
        private List<OcxConceptModel.OcxConceptModel.Bracket> OcxBrackets { get; }
        private List<OcxConceptModel.OcxConceptModel.Stiffener> OcxStiffeners { get; }
        private Vessel Vessel { get; }
        private List<GALDALOR.Commons.StructuralModel.Model.Stiffener> ModelStiffenersAndFlanges { get; }
        public List<GALDALOR.Commons.StructuralModel.Model.Plate> ModelBrackets { get; }
        public IOcxLogger Logger { get; }

        /// <summary>
        /// The lists are stored as references, not copied, so any change made to them later is seen
        /// by every mapper this factory creates.
        /// </summary>
        public ConnectionConfigurationMapperFactory(List<OcxConceptModel.OcxConceptModel.Bracket> ocxBrackets, List<OcxConceptModel.OcxConceptModel.Stiffener> ocxStiffeners, Vessel ocxVessel,
            List<GALDALOR.Commons.StructuralModel.Model.Stiffener> modelStiffenersAndFlanges, List<GALDALOR.Commons.StructuralModel.Model.Plate> modelBrackets, IOcxLogger logger, StructuralPart model)
        {
            OcxBrackets = ocxBrackets;
            OcxStiffeners = ocxStiffeners;
            Vessel = ocxVessel;
            ModelStiffenersAndFlanges = modelStiffenersAndFlanges;
            ModelBrackets = modelBrackets;
            Logger = logger;
            Model = model;
        }
        /// <summary>
        /// The first matching test wins, so an item with both SingleBracket and WebStiffener set is
        /// mapped as a single bracket. DoubleBracket counts only with exactly two entries. A null
        /// DoubleBracket, or a list of one or three, falls through to the web stiffener tests and,
        /// failing those, to NoConfigurationTypeDefinedMapper. A null item throws
        /// NullReferenceException on the first test.
        /// </summary>
        public EndConnectionMapperBase Create(ConnectionConfiguration item)
        {
            if (item.SingleBracket != null)
                return new SingleBracketMapper(item, OcxBrackets,
                    OcxStiffeners, Vessel, ModelStiffenersAndFlanges, ModelBrackets, Logger, Model);
            else if (item.DoubleBracket?.Count == 2)
                return new DoubleBracketMapper(item, OcxBrackets,
                    OcxStiffeners, Vessel, ModelStiffenersAndFlanges, ModelBrackets, Logger, Model);
            else if (item.WebStiffener != null)
                return new WebStiffenerMapper(item, OcxBrackets,
                    OcxStiffeners, Vessel, ModelStiffenersAndFlanges, ModelBrackets, Logger, Model);
            else if (item.WebStiffenerWithSingleBracket != null)
                return new WebStiffenerWithSingleBracketMapper(item, OcxBrackets,
                    OcxStiffeners, Vessel, ModelStiffenersAndFlanges, ModelBrackets, Logger, Model);
            else if (item.WebStiffenerWithDoubleBracket != null)
                return new WebStiffenerWithDoubleBracketMapper(item, OcxBrackets,
                    OcxStiffeners, Vessel, ModelStiffenersAndFlanges, ModelBrackets, Logger, Model);
            else
                return new NoConfigurationTypeDefinedMapper(item, OcxBrackets,
                    OcxStiffeners, Vessel, ModelStiffenersAndFlanges, ModelBrackets, Logger, Model);
        }
    }
}
