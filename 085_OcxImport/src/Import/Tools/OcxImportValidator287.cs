/*
 * Checks a structural model imported from an OCX XML file against that file and writes a text
 * report. Validate goes through panels, plates, brackets, pillars, stiffeners and edge
 * reinforcements. For each category it matches XML entries to model concepts by external
 * reference, counts matches that are lug plates as validated, and compares dry weights against a
 * relative tolerance. Per-category counts are kept in ValidationResults and printed as a closing
 * table. Summarize clears the shared text buffer and lists the mass and centre of gravity of each
 * imported item. Every line goes through LogInfo into one StringBuilder, which is written to the
 * log file once, at the end of each pass.
 */
using Import.Tools;
using OcxConceptModel.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Helpers;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel;
using OCX_Schema.ocx;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxReader.ExtensionMethods;
using OcxReader287;
using OcxReader287.OcxSchemaReader;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.OcxGeometryConverter.Tools;
using OcxImport.Tools;

namespace Import.Tools
{
    public class OcxImportValidator287
    {
        /// <summary>
        /// Number of decimal places used when dry weights are printed in mismatch messages.
        /// </summary>
        const int DryWeightMeaningfulDigitNumber = 2;
        const string StiffenersTag = "stiffeners";
        /// <summary>
        /// Expected dry weight in kg at or below this magnitude counts as zero, which stops the
        /// relative difference from being divided by (nearly) zero.
        /// </summary>
        const double MinimumPresentableMass = 1e-05;

        public OcxImportValidator287(StructuralPartModel model, OcxConceptModel.OcxConceptModel.Vessel vessel, string ocxXmlFilePath, IOcxReaderFactory ocxSchemaReaderFactory, IOcxLogger ocxLogger)
        {
            Model = model;
            OcxXmlFilePath = ocxXmlFilePath;
            // XML items with no matching model concept are still counted as validated if they
            // point to one of these lug plates.
            LugPlates = LugPlatesHandler.GetLugPlates(vessel);
            ModelDataProvider = new ModelDataProvider(Model);
            XmlDataProvider = new OcxXmlModelDataProvider();
            // Initialize must run before any Get call on the XML provider, so it runs here and
            // both Validate and Summarize can use the provider at once.
            XmlDataProvider.Initialize(OcxXmlFilePath);

            OcxSchemaReaderFactory = ocxSchemaReaderFactory;
            OcxLogger = ocxLogger;
            QuantityReader = OcxSchemaReaderFactory.Create<QuantityReader>();

            ValidationResults = new List<ValidationResultEntry>();
            TotalValidationLogMessage = new System.Text.StringBuilder();
            // ValidationTolerance is a percentage; for example, 5 becomes 0.05, which is compared
            // with the relative weight difference.
            DryWeightToleranceFraction = ImportOptions.ValidationTolerance / 100d;
            CogProvider = new CogProvider(Model);
        }

        IOcxReaderFactory OcxSchemaReaderFactory { get; }
        public IOcxLogger OcxLogger { get; }
        StructuralPartModel Model { get; }
        string OcxXmlFilePath { get; }
        ModelDataProvider ModelDataProvider { get; }
        CogProvider CogProvider { get; }
        OcxXmlModelDataProvider XmlDataProvider { get; }
        QuantityReader QuantityReader { get; }
        OcxConceptModel.OcxConceptModel.Plate[] LugPlates { get; }
        double DryWeightToleranceFraction { get; }
        List<ValidationResultEntry> ValidationResults { get; }
        System.Text.StringBuilder TotalValidationLogMessage { get; }

        public void Validate()
        {
            LogValidationStartMessage();

            ValidateItems(XmlDataProvider.GetVirtualPanels(), ModelDataProvider.GetPanels(), "non-virtual panels");
            // This panel pass runs with the dry-weight check switched off, so every matched item
            // counts as validated and none is added to the zero-weight list.
            ValidateItems(XmlDataProvider.GetPanels(), ModelDataProvider.GetPanels(),"virtual panels", false);
            ValidateItems(XmlDataProvider.GetPlates(), ModelDataProvider.GetPlates(), "plates");
            // Brackets are matched against the model's panel concepts, not against a bracket
            // collection.
            ValidateItems(XmlDataProvider.GetBrackets(), ModelDataProvider.GetPanels(), "brackets");
            ValidateItems(XmlDataProvider.GetPillars(), ModelDataProvider.GetPillars(), "pillars");
            // Stiffeners and edge reinforcements are both matched against the model's stiffeners
            // and flanges taken together.
            ValidateItems(XmlDataProvider.GetStiffeners(), GetModelStiffenersAndFlanges(), StiffenersTag);
            ValidateItems(XmlDataProvider.GetEdgeReinforcements(), GetModelStiffenersAndFlanges(), "edge reinforcements");

            LogValidationEndMessage();

            // The whole report is logged as one log-file entry, and only after every category has
            // been processed.
            OcxLogger.LogInfoToLogFileOnly("OCX VALIDATION:\n{0}", TotalValidationLogMessage.ToString());
        }

        public void Summarize()
        {
            // Clearing removes the text of an earlier Validate run so the summary stands alone;
            // ValidationResults is left as it is.
            TotalValidationLogMessage.Clear();
            LogSummaryStartMessage();

            SummarizeItems(XmlDataProvider.GetVirtualPanels(), ModelDataProvider.GetPanels(), "panels");
            SummarizeItems(XmlDataProvider.GetPlates(), ModelDataProvider.GetPlates(), "plates");
            SummarizeItems(XmlDataProvider.GetBrackets(), ModelDataProvider.GetPanels(), "brackets");
            SummarizeItems(XmlDataProvider.GetPillars(), ModelDataProvider.GetPillars(), "pillars");
            SummarizeItems(XmlDataProvider.GetStiffeners(), GetModelStiffenersAndFlanges(), StiffenersTag);
            SummarizeItems(XmlDataProvider.GetEdgeReinforcements(), GetModelStiffenersAndFlanges(), "edge reinforcements");

            LogSummaryEndMessage();

            OcxLogger.LogInfoToLogFileOnly("OCX SUMMARY:\n{0}", TotalValidationLogMessage.ToString());
        }

        /// <summary>
        /// Builds a new combined list on each call, so each category that uses it takes a fresh
        /// snapshot of the model.
        /// </summary>
        List<CompositeConcept> GetModelStiffenersAndFlanges()
        {
            return
                ModelDataProvider.GetStiffeners().Concat(ModelDataProvider.ModelFlanges).ToList();
        }

        /// <summary>
        /// Keeps three counters. validatedDryWeightCount counts XML items found in the model.
        /// validatedCount counts found items that pass the weight check plus lug plates.
        /// lugPlateCount counts lug plates alone. Example: 10 expected, 8 found, 6 within tolerance
        /// and 1 lug plate give 8, 7 and 1.
        /// </summary>
        void ValidateItems(IEnumerable<EntityRefBase> expectedItemsEnumerable, IReadOnlyCollection<CompositeConcept> actualItems, string itemTypeName, bool validateDryWeight = true)
        {
            var validatedCount = 0;
            var validatedDryWeightCount = 0;
            var lugPlateCount = 0;

            // Materialized once, so the source is enumerated a single time and the expected count
            // is available from Length.
            EntityRefBase[] expectedItems = expectedItemsEnumerable.ToArray();
            List<EntityRefBase> itemsWithZeroDryWeight = new List<EntityRefBase>();

            LogInfo("\nValidation of " + itemTypeName + ":");

            // An empty category returns before a ValidationResultEntry is added, so it does not
            // appear in the final table.
            if (!expectedItems.Any())
            {
                LogInfo("No " + itemTypeName + " are defined in the xml document.");
                return;
            }

            foreach (var expectedItem in expectedItems)
            {
                var expectedItemAsReference = expectedItem;
                // Linear search over the model items for each XML item; when several concepts
                // match, the first one wins.
                var actualItem = actualItems.FirstOrDefault(x => expectedItemAsReference.IsPointerTo(x.ExternalReference));

                if (actualItem == null)
                {
                    if (LugPlates.Any(x => expectedItemAsReference.IsPointerTo(x)))
                    {
                        LogInfo("Item imported as Lug Plate (considered as validated): " + ItemInfoFormatter.EntityObjectInfo(expectedItemAsReference));
                        ++validatedCount;
                        ++lugPlateCount;
                    }
                    else
                    {
                        LogInfo("Missing item: " + ItemInfoFormatter.EntityObjectInfo(expectedItemAsReference));
                    }
                    continue;
                }

                // Short-circuit: with validateDryWeight false, the weight method is never called,
                // so nothing is logged and the zero-weight list is not filled.
                if (!validateDryWeight || ValidatedDryWeightAndLog(actualItem, expectedItem, expectedItemAsReference, itemsWithZeroDryWeight))
                {
                    ++validatedCount;
                    ++validatedDryWeightCount;
                }
                else
                {
                    ++validatedDryWeightCount;
                }
            }

            var expectedItemCount = expectedItems.Length;
            // AdjustToCardinality and GetIsOrAreString switch between singular and plural wording
            // from the count, e.g. "1 plate is" versus "3 plates are".
            LogInfo($"{expectedItemCount} {AdjustToCardinality(itemTypeName, expectedItemCount)} {GetIsOrAreString(expectedItemCount)} defined in the OCX xml document.");
            LogInfo($"{validatedDryWeightCount} {AdjustToCardinality(itemTypeName, validatedDryWeightCount)} {GetIsOrAreString(validatedDryWeightCount)} defined in the Nauticus Hull model.");

            if (lugPlateCount > 0)
            {
                LogInfo($"{lugPlateCount} lug plates {GetIsOrAreString(lugPlateCount)} defined in the Nauticus Hull model.");
            }
            LogInfo($"{validatedCount} {AdjustToCardinality(itemTypeName, validatedCount)} {GetIsOrAreString(validatedCount)} validated successfully.");

            if (itemsWithZeroDryWeight.Any())
            {
                LogInfo("Items with zero dry weight:");

                // Items are listed whether or not they passed the tolerance check, because they
                // were collected from the model weight alone.
                itemsWithZeroDryWeight.ForEach(x => LogInfo(ItemInfoFormatter.EntityObjectInfo(x)));
            }

            // Adds one table row per non-empty category, in the order Validate calls
            // ValidateItems.
            ValidationResults.Add(new ValidationResultEntry(itemTypeName, expectedItemCount, validatedDryWeightCount, validatedCount));
        }

        /// <summary>
        /// Unlike ValidateItems, this neither counts nor checks tolerances; it only prints one line
        /// per XML item, with mass and centre of gravity when the item was imported.
        /// </summary>
        void SummarizeItems(IEnumerable<EntityRefBase> expectedItemsEnumerable, IReadOnlyCollection<CompositeConcept> actualItems, string itemTypeName)
        {
            EntityRefBase[] expectedItems = expectedItemsEnumerable.ToArray();
            LogInfo("\nSummary of " + itemTypeName + ":");

            if (!expectedItems.Any())
            {
                LogInfo("No " + itemTypeName + " are defined in the xml document.");
                return;
            }

            foreach (var expectedItem in expectedItems)
            {
                var expectedItemAsReference = expectedItem;
                var actualItem = actualItems.FirstOrDefault(x => expectedItemAsReference.IsPointerTo(x.ExternalReference));

                if (actualItem == null)
                {
                    // Lug plates are not treated specially here, so they are reported as not
                    // imported.
                    LogInfo(ItemInfoFormatter.EntityObjectInfo(expectedItemAsReference) + ": not imported.");
                    continue;
                }

                double dryWeight = ModelDataProvider.GetDryWeight(actualItem);
                Vector3D cog = CogProvider.GetCog(actualItem);
                LogInfo(
                    $"{actualItem.ExternalReference.GetInfo()}: {GetMassString(dryWeight)}; {GetCogString(cog)}");
            }
        }

        private string GetMassString(double mass)
        {
            // The negated comparison also catches NaN, since any comparison with NaN is false;
            // zero and negative masses are reported as invalid too.
            if (!(mass > 0))
                return "Invalid Mass";

            return "M = " + Math.Round(mass, 3) + " kg";
        }

        private string GetCogString(Vector3D cog)
        {
            // A single non-finite coordinate is enough to report the whole centre of gravity as
            // invalid.
            if (double.IsNaN(cog.X) || double.IsInfinity(cog.X) || double.IsNaN(cog.Y)
                || double.IsInfinity(cog.Y) || double.IsNaN(cog.Z) || double.IsInfinity(cog.Z))
                return "Invalid COG";

            return $"COG = {Math.Round(cog.X, 3)}, {Math.Round(cog.Y, 3)}, {Math.Round(cog.Z, 3)} m";
        }

        bool ValidatedDryWeightAndLog(CompositeConcept actualItem, EntityRefBase expectedItem, EntityRefBase expectedItemAsReference, ICollection<EntityRefBase> itemsWithZeroDryWeight)
        {
            double expectedDryWeight, actualDryWeight;
            var isDryWeightValid = ValidateDryWeight(actualItem, expectedItem, out expectedDryWeight, out actualDryWeight);

            // Any model weight below 0.001 kg is recorded, whether or not the tolerance check
            // passed.
            if (actualDryWeight < 0.001)
            {
                itemsWithZeroDryWeight.Add(expectedItemAsReference);
            }

            if (isDryWeightValid)
            {
                return true;
            }

            // One message covers both a real mismatch and an expected weight that is missing or
            // zero, which is why it says "or cannot be validated".
            LogInfo("Dry weight differs (expected " +
                    $"{Round(expectedDryWeight)} " +
                    $"vs {Round(actualDryWeight)} kg) or cannot be validated " +
                    ItemInfoFormatter.EntityObjectInfo(expectedItemAsReference));
            return false;
        }

        static double Round(double expectedDryWeight)
        {
            return Math.Round(expectedDryWeight, DryWeightMeaningfulDigitNumber);
        }

        /// <summary>
        /// Relative difference is measured against the expected weight. Example: expected 1000 kg,
        /// actual 1030 kg gives 30/1000 = 0.03, which passes at 5% tolerance. Exactly 0.05 fails,
        /// because the comparison is strict.
        /// </summary>
        bool ValidateDryWeight(CompositeConcept actualItem, EntityRefBase expectedItem, out double expectedDryWeight, out double actualDryWeight)
        {
            actualDryWeight = ModelDataProvider.GetDryWeight(actualItem);
            Quantity_T dryWeight = XmlDataProvider.GetDryWeight(expectedItem);
            // An XML item without a dry-weight quantity keeps an expected weight of 0, so it
            // always fails the check below.
            expectedDryWeight = 0;
            if (dryWeight != null)
            {
                expectedDryWeight = QuantityReader.ReadMassInKg(dryWeight);
            }

            // Guards the division on the next line; failing here logs the item as not validated
            // rather than producing an infinite or NaN difference.
            if (!IsExpectedDryWeightNonZero(expectedDryWeight)) return false;

            var dryWeightDifference = Math.Abs(expectedDryWeight - actualDryWeight) / expectedDryWeight;

            return IsDryWeightWithinTolerance(dryWeightDifference);
        }

        static bool IsExpectedDryWeightNonZero(double expectedDryWeight)
        {
            // Uses the absolute value, so a negative expected weight passes this guard and still
            // gets a relative difference.
            return Math.Abs(expectedDryWeight) > MinimumPresentableMass;
        }

        bool IsDryWeightWithinTolerance(double dryWeightDifference)
        {
            return dryWeightDifference < DryWeightToleranceFraction;
        }

        private void LogInfo(string itemInfo)
        {
            TotalValidationLogMessage.Append(itemInfo);
            TotalValidationLogMessage.Append('\n');
        }

        private static string GetIsOrAreString(int count)
        {
            return count == 1 ? "is" : "are";
        }

        private static string AdjustToCardinality(string itemTypeNameInPlural, int count)
        {
            // Makes a plural name singular by dropping its last character, e.g. "plates" becomes
            // "plate"; a count of zero keeps the plural.
            return count == 1 ? itemTypeNameInPlural.Remove(itemTypeNameInPlural.Length - 1) : itemTypeNameInPlural;
        }

        void LogValidationStartMessage()
        {
            LogInfo("\n--------------------------------------------------------------");
            // Shows the fraction as a percentage again, e.g. 0.05 * 100 prints as 5%.
            LogInfo($"VALIDATION OF OCX IMPORT (dry weight tolerance = {DryWeightToleranceFraction*100}%)       |");
            LogInfo("--------------------------------------------------------------");
        }

        void LogSummaryStartMessage()
        {
            LogInfo("\n--------------------------------------------------------------");
            LogInfo("SUMMARY OF OCX IMPORT                                          |");
            LogInfo("---------------------------------------------------------------");
        }

        void LogValidationEndMessage()
        {
            string summaryMessage = "\nOCX Validation Summary:\n";
            summaryMessage = AddValidationSummary(summaryMessage);

            LogInfo(summaryMessage);

            LogInfo("--------------------------------------------------------------");
            LogInfo("END OF VALIDATION OF OCX IMPORT                               |");
            LogInfo("--------------------------------------------------------------\n");
        }

        void LogSummaryEndMessage()
        {
            LogInfo("--------------------------------------------------------------");
            LogInfo("END OF SUMMARY OF OCX IMPORT                                  |");
            LogInfo("--------------------------------------------------------------\n");
        }

        string AddValidationSummary(string message)
        {
            // This text appears only when every category was empty, because empty categories add
            // no result entry.
            if (!ValidationResults.Any())
            {
                message += "Validation has not been carried out: no relevant elements defined in the Xml model.";
            }
            else
            {
                message += ValidationResultEntry.GetHeader();
                // Appends the header, then one formatted row per category in the order the rows
                // were added.
                ValidationResults.Select(x => x.ToFormattedString()).ToList().ForEach(x => message += x);
            }
            return message;
        }
    }
}
