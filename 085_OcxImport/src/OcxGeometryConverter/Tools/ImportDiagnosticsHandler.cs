using System;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModel.Diagnostics;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceConcepts.Diagnostics;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using LimitingObject = OcxConceptModel.OcxConceptModel.LimitingObject;

namespace OcxImport.OcxGeometryConverter.Tools
{
    /// <summary>
    /// Static helpers that turn conversion problems into import warnings on a structural part.
    /// Every method is a no-op when the structural part is null, so callers need not check it.
    /// </summary>
    public class ImportDiagnosticsHandler
    {
        private const string EntrySplitString = "; ";
        private const string ObjectInfoNotAvailableMessage = "Object info not available";

        /// <summary>
        /// Add the ocx version of the imported file to the import diagnostics of the structural part
        /// </summary>
        /// <param name="structuralPart">The structural part with diagnostic data</param>
        /// <param name="version">The version of the ocx file that been imported to the structural model</param>
        public static void SendVersionToImportDiagnostics(StructuralPart structuralPart, double version)
        {
            var structuralPartInfo = structuralPart;
            // A null structural part is ignored, so the version is only recorded when a part
            // exists.
            structuralPartInfo?.SetImportVersion(version);
        }

        /// <summary>
        /// Add diagnostic information about conversion errors to the import diagnostics
        /// </summary>
        /// <typeparam name="T">The type of the OCX object that has a conversion error</typeparam>
        /// <param name="category">The category of the diagnostic entry</param>
        /// <param name="e">The exception thrown by the converter</param>
        /// <param name="structuralPart">The structural part with diagnostics data</param>
        /// <param name="converter">The converter that has thrown the exception</param>
        /// <param name="inputData">The input OCX structure that has failed to convert</param>
        public static void SendErrorInfoToImportDiagnostics<T>(
            EnumImportWarningCategory category,
            Exception e,
            StructuralPart structuralPart,
            DexConverterBase converter,
            T inputData)
        {
            // Non-entity input yields a single empty entry, which the loop skips, so guid, name
            // and id stay empty strings.
            var infoEntries = inputData is EntityBase entity
                ? entity.GetInfoEntries()
                : new[] { string.Empty };

            var guid = "";
            var name = "";
            var id = "";

            // Entries are parsed by fixed prefixes. When a prefix occurs more than once, the last
            // matching entry wins.
            foreach (var infoEntry in infoEntries)
            {
                if (string.IsNullOrWhiteSpace(infoEntry))
                {
                    continue;
                }

                if (infoEntry.StartsWith("GuidRef = "))
                {
                    // Ten is the length of "GuidRef = ", so only the value after the prefix is
                    // kept.
                    guid = infoEntry.Substring(10);
                }

                if (infoEntry.StartsWith("Name = "))
                {
                    // Seven is the length of "Name = ".
                    name = infoEntry.Substring(7);
                }

                if (infoEntry.StartsWith("Id = "))
                {
                    // Five is the length of "Id = ".
                    id = infoEntry.Substring(5);
                }
            }


            var ocxDiagnosticEntry = new OcxConverterWarning(
                category: category,
                message: inputData.GetInputObjectInfo(),
                guid: guid,
                name: name,
                id: id
            );

            structuralPart?.AddImportWarning(ocxDiagnosticEntry);
        }

        /// <summary>
        /// Adds a plate conversion warning about the entity to the import diagnostics.
        /// </summary>
        public static void SendErrorInfoToImportDiagnostics(StructuralPart structuralPart, EntityBase entity, string message)
        {
            SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.PlateConversionErrorOrWarning, structuralPart, entity, message);
        }

        /// <summary>
        /// Add diagnostic information about input errors to the import diagnostics
        /// </summary>
        /// <param name="category">The category of the diagnostic entry</param>
        /// <param name="structuralPart">The structural part with diagnostics data</param>
        /// <param name="entity">The input OCX entity that has caused the error</param>
        /// <param name="message">The error message to log</param>
        public static void SendErrorInfoToImportDiagnostics(
            EnumImportWarningCategory category,
            StructuralPart structuralPart,
            EntityBase entity,
            string message)
        {
            // A null entity gives no guid, name or id, but the warning is still added with the
            // caller's message.
            var infoEntries = (entity != null)
                ? entity.GetInfoEntries()
                : new[] { string.Empty };


            var guid = "";
            var name = "";
            var id = "";

            foreach (var infoEntry in infoEntries)
            {
                if (string.IsNullOrWhiteSpace(infoEntry))
                {
                    continue;
                }

                if (infoEntry.StartsWith("GuidRef = "))
                {
                    guid = infoEntry.Substring(10);
                }

                if (infoEntry.StartsWith("Name = "))
                {
                    name = infoEntry.Substring(7);
                }

                if (infoEntry.StartsWith("Id = "))
                {
                    id = infoEntry.Substring(5);
                }
            }

            var ocxDiagnosticEntry = new OcxConverterWarning(
                category: category,
                message: message,
                guid: guid,
                name: name,
                id: id
            );

            structuralPart?.AddImportWarning(ocxDiagnosticEntry);
        }



            /// <summary>
        /// Add diagnostic information about input errors to the import diagnostics
        /// </summary>
        /// <param name="category">The category of the diagnostic entry</param>
        /// <param name="structuralPart">The structural part with diagnostics data</param>
        /// <param name="entity">The input OCX entity that has caused the error</param>
        /// <param name="message">The error message to log</param>
        public static void SendErrorInfoToImportDiagnostics(
            EnumImportWarningCategory category,
            StructuralPart structuralPart,
            DescriptionBase entity,
            string message)
        {
            // Description entries carry no guid reference here, so guid always stays empty for
            // this overload.
            var infoEntries = (entity != null)
                ? entity.GetInfoEntries()
                : new[] { string.Empty };

            var guid = "";
            var name = "";
            var id = "";

            foreach (var infoEntry in infoEntries)
            {
                if (string.IsNullOrWhiteSpace(infoEntry))
                {
                    continue;
                }

                if (infoEntry.StartsWith("Name = "))
                {
                    name = infoEntry.Substring(7);
                }

                if (infoEntry.StartsWith("Id = "))
                {
                    id = infoEntry.Substring(5);
                }
            }

            var ocxDiagnosticEntry = new OcxConverterWarning(
                category: category,
                message: message,
                guid: guid,
                name: name,
                id: id
            );

            structuralPart?.AddImportWarning(ocxDiagnosticEntry);
        }

        public static void SendErrorInfoToImportDiagnostics(
            EnumImportWarningCategory category,
            StructuralPart structuralPart,
            GeometryRepresentationBase entity,
            string message)
        {
            // Each missing value falls back to an empty string, so the warning never receives null
            // identifiers from a null entity.
            var guid = entity?.GuidRef ?? "";
            var name = entity?.Name ?? "";
            var id = entity?.Id ?? "";

            var ocxDiagnosticEntry = new OcxConverterWarning(
                category: category,
                message: message,
                guid: guid,
                name: name,
                id: id
            );

            structuralPart?.AddImportWarning(ocxDiagnosticEntry);
        }

        /// <summary>
        /// Records which limiting object caused a problem on a plate within a panel. The panel,
        /// plate and limit are dereferenced without null checks, so all three must be non-null even
        /// when the structural part is null.
        /// </summary>
        public static void SendErrorInfoToImportDiagnostics(EnumImportWarningCategory category, StructuralPart structuralPart, Panel panel, GeneralPlate plate,
            LimitingObject limit, string message)
        {
            var ocxDiagnosticEntry = new PlateLimitWarning(
                category: category,
                message: message,
                panelName: panel.Name,
                plateName: plate.Name,
                plateScriptableName: plate.ScriptableName,
                limitPlateUniqueId:limit.UniqueId,
                limitPlateGuid: limit.GuidRef,
                externalReference: plate.ExternalReference
            );

            structuralPart?.AddImportWarning(ocxDiagnosticEntry);
        }


            /// <summary>
        /// Add diagnostic information about input errors to the import diagnostics
        /// </summary>
        /// <param name="category">The category of the diagnostic entry</param>
        /// <param name="e">The exception thrown by the converter</param>
        /// <param name="structuralPart">The structural part with diagnostics data</param>
        public static void SendErrorInfoToImportDiagnostics(
            EnumImportWarningCategory category,
            Exception e,
            StructuralPart structuralPart)
        {
            // Only the exception message is kept, with empty identifiers, for failures not tied to
            // a specific input object.
            var ocxDiagnosticEntry = new OcxConverterWarning(
                category: category,
                message: e.Message,
                guid: "",
                name: "",
                id: ""
            );
            structuralPart?.AddImportWarning(ocxDiagnosticEntry);
        }

        /// <summary>
        /// Add diagnostic information about input errors to the import diagnostics
        /// </summary>
        /// <param name="category">The category of the diagnostic entry</param>
        /// <param name="structuralPart">The structural part with diagnostics data</param>
        /// <param name="message">The message of the diagnostic entry</param>
        public static void SendErrorInfoToImportDiagnostics(
            EnumImportWarningCategory category,
            StructuralPart structuralPart,
            string message)
        {
            var ocxDiagnosticEntry = new OcxConverterWarning(
                category: category,
                message: message,
                guid: "",
                name: "",
                id: ""
            );
            structuralPart?.AddImportWarning(ocxDiagnosticEntry);
        }

        public static void SendErrorInfoToImportDiagnostics(EnumImportWarningCategory category, StructuralPart structuralPart, LimitingObject limit,
            string message)
        {
            // The limit's unique id is reported as the id, and the name is left empty. The limit
            // must be non-null.
            var ocxDiagnosticEntry = new OcxConverterWarning(
                category: category,
                message: message,
                guid: limit.GuidRef,
                name: "",
                id: limit.UniqueId
            );

            structuralPart?.AddImportWarning(ocxDiagnosticEntry);
        }
    }
}
