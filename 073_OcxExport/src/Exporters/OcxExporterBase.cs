/*
 * Base class of every exporter that turns a source object of type TNhInput into an OCX concept of
 * type TConceptResult. Each subclass implements Export. Other exporters reach it through
 * ExportFunc, after creating it with the factory. All shared state (factory, document, mappings,
 * id provider) is read from the one ExportData passed to the constructor, so every exporter in a
 * run writes into the same document and draws from the same counters. The SetBaseAttributes
 * overloads assign the id and name of each new concept.
 */
using System;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Interfaces;
using OcxExport.Model;
using OcxExport.Tools;

namespace OcxExport.Exporters
{
    public abstract partial class OcxExporterBase<TNhInput, TConceptResult>
        where TConceptResult : class, new()
    {
        protected OcxExporterBase(ExportData input)
        {
            Input = input;
        }

        /// <summary>
        /// Exposes the protected Export as a delegate, so that other exporters and ExportItem can
        /// call it without access to the protected member.
        /// </summary>
        public Func<TNhInput, TConceptResult> ExportFunc
        {
            get => Export;
        }

        public ExportData Input { get; }

        protected IOcxExporterFactory ExporterFactory => Input.ExporterFactory;

        protected OcxDocumentContainer OcxDocument => Input.OcxDocument;

        protected ExportMappings Mappings => Input.Mappings;

        protected IdProvider IdProvider => Input.IdProvider;

        protected abstract TConceptResult Export(TNhInput nhUnit);

        /// <summary>
        /// Creates the concept with its parameterless constructor, then assigns its base
        /// attributes. Types that are neither an Entity nor a CompositeConcept come back without an
        /// id.
        /// </summary>
        protected T GetOcxConcept<T>(string? name, string? objectType)
            where T : class, new()
        {
            var concept = new T();
            SetBaseAttributes(concept, name, objectType);
            return concept;
        }

        /// <summary>
        /// Dispatches on the runtime type. A plain Entity goes to the Entity overload, and a
        /// CompositeConcept goes to its own overload. Each concept therefore draws exactly one id
        /// from the IdProvider.
        /// </summary>
        protected void SetBaseAttributes<T>(T concept, string? name = null, string? objectType = null)
            where T : class
        {
            // A CompositeConcept is also an Entity, so it is handled only by the CompositeConcept
            // overload and takes a single id.
            if (concept is Entity e && !(concept is CompositeConcept))
                SetBaseAttributes(e, name, objectType);

            if (concept is CompositeConcept cc)
                SetBaseAttributes(cc, name, objectType);
        }

        protected void SetBaseAttributes(
            CompositeConcept concept,
            string? name = null,
            string? objectType = null
        )
        {
            SetBaseAttributes((Entity)concept, name, objectType);
            // Composite concepts are additionally marked active, on top of the Entity attributes.
            concept.OcxActive = true;
        }

        protected void SetBaseAttributes(Entity entity, string? name = null, string? objectType = null)
        {
            if (entity == null)
                return;

            var owner = entity?.GetType().FullName ?? "Unknown";
            // If the object type matches no fragment, the id category is the concept's full type
            // name. IdProvider lowercases it before counting.
            var idCategory = MapToIdCategory(objectType) ?? owner;

            entity.Id = IdProvider.GetId(idCategory);
            // A repeated name gets a counter suffix, and an empty name becomes a generated "idN"
            // value.
            entity.Name = IdProvider.GetName(name) ?? entity.Id;
        }

        /// <summary>
        /// Checked in array order and the first match wins. For example, "WebPlate" contains
        /// "Plate" before "Web" is tried, so it maps to "plateField" rather than "girderSystem".
        /// "FlatBar" and "FaceBar" share the "faceBar" category.
        /// </summary>
        private static readonly (string fragment, string category)[] Mapping = new[]
        {
            ("Plate",       "plateField"),
            ("Bracket",     "bracket"),
            ("Girder",      "girderSystem"),
            ("Web",         "girderSystem"),
            ("Base",        "grillage"),
            ("StaffPart",   "staffType"),
            ("FaceBar",     "faceBar"),
            ("FlatBar",     "faceBar"),
            ("Heavy",       "surfaceAddition"),
            ("Longitudinal", "surfaceAddition"),

        };

        private static string? MapToIdCategory(string? input)
        {

            if (string.IsNullOrWhiteSpace(input))
                return null;

            // The match is a case-insensitive substring test, so "bracket" and
            // "LongitudinalBracket" both map to "bracket", because "Bracket" comes before
            // "Longitudinal".
            foreach (var (fragment, category) in Mapping)
            {
                if (input.Contains(fragment, StringComparison.OrdinalIgnoreCase))
                    return category;
            }

            return null;
        }

        protected void ResetIdCounters()
        {
            Input.IdProvider.Reset();
        }
    }
}
