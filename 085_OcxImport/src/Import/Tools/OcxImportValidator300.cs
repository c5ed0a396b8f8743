/*
 * Checks an imported structural model against the OCX XML file it came from. Each kind of element
 * read from the XML (panels, plates, brackets, pillars, stiffeners and edge reinforcements) is
 * looked up in the model by external reference. For most kinds, the model's dry weight is also
 * compared with the XML dry weight within a percentage tolerance. XML elements with no model
 * counterpart that are referenced by one of the vessel's lug plates count as validated. Validate
 * and Summarize both build up one shared text buffer through LogInfo and then send it to the log
 * file in a single call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel;
using Import.Tools;
using OcxConceptModel.Interfaces;
using OCX_Schema;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.OcxGeometryConverter.Tools;
using OcxImport.Tools;
using OcxReader300;
using OcxReader300.ExtensionMethods;
using OcxReader300.OcxSchemaReader;
using GALDALOR.Commons.Plugin.Service.Helpers;

namespace Import.Tools
{
    /// <summary>
    /// This is a class cloned from OcxReader300.OcxImportValidator
    /// that has been modified so it validates Lug plates.
    /// This is a workaround to avoid changing the readers that are used by
    /// other plugins
    /// </summary>
    public class OcxImportValidator300
    {
        /// <summary>
        /// Number of decimal places used when expected and actual dry weights are printed in a
        /// mismatch message.
        /// </summary>
        private const int DryWeightMeaningfulDigitNumber = 2;

        /// <summary>
        /// All data sources are prepared here, so Validate and Summarize can be called straight
        /// after construction without further setup.
        /// </summary>
        public OcxImportValidator300(
            StructuralPartModel model,
            Vessel vessel,
            string ocxXmlFilePath,
            IOcxReaderFactory ocxSchemaReaderFactory,
            IOcxLogger ocxLogger)
        {
            Model = model;
            OcxXmlFilePath = ocxXmlFilePath;

            // Lug plates are fetched once from the vessel and later matched against XML elements
            // that found no model counterpart.
            LugPlates = LugPlatesHandler.GetLugPlates(vessel);

            ModelDataProvider = new ModelDataProvider(Model);
            XmlDataProvider = new OcxXmlModelDataProvider();
            // The XML file is read during construction, so a bad path or unreadable file fails
            // here rather than in Validate.
            XmlDataProvider.Initialize(OcxXmlFilePath);

            OcxSchemaReaderFactory = ocxSchemaReaderFactory;
            OcxLogger = ocxLogger;

            QuantityReader = OcxSchemaReaderFactory.Create<QuantityReader>();
            ValidationResults = new List<ValidationResultEntry>();

            TotalValidationLogMessage = new StringBuilder();
            // The import option is a percentage, and it is turned into a fraction here. For
            // example, a tolerance of 5 becomes 0.05, which is the limit that
            // IsDryWeightWithinTolerance applies to the relative deviation.
            DryWeightToleranceFraction = ImportOptions.ValidationTolerance / 100.0;
            CogProvider = new CogProvider(Model);
        }

        private IOcxReaderFactory OcxSchemaReaderFactory { get; }
        public IOcxLogger OcxLogger { get; }
        private StructuralPartModel Model { get; }
        private string OcxXmlFilePath { get; }
        private ModelDataProvider ModelDataProvider { get; }
        private CogProvider CogProvider { get; }
        private OcxXmlModelDataProvider XmlDataProvider { get; }
        private QuantityReader QuantityReader { get; }
        private Plate[] LugPlates { get; }
        private double DryWeightToleranceFraction { get; }
        /// <summary>
        /// One entry is added per element kind that has at least one XML item. The list is never
        /// cleared, so calling Validate again appends a second set of rows to the final table.
        /// </summary>
        private List<ValidationResultEntry> ValidationResults { get; }
        /// <summary>
        /// Shared by every LogInfo call. Validate appends to it without clearing it, while
        /// Summarize clears it first.
        /// </summary>
        private StringBuilder TotalValidationLogMessage { get; }

        /// <summary>
        /// Runs every element kind through ValidateItems, then writes the start banner, per-kind
        /// sections and closing table to the log file in one call.
        /// </summary>
        public void Validate()
        {
            LogValidationStartMessage();
            // Virtual and ordinary panels from the XML are both matched against the same model
            // panel list. Only the second pass skips the dry-weight check, so its items count as
            // validated as soon as a model match exists.
            ValidateItems(XmlDataProvider.GetVirtualPanels(),   ModelDataProvider.GetPanels(), "non-virtual panels");
            ValidateItems(XmlDataProvider.GetPanels(),          ModelDataProvider.GetPanels(), "virtual panels", validateDryWeight:false);
            ValidateItems(XmlDataProvider.GetPlates(),          ModelDataProvider.GetPlates(), "plates");
            ValidateItems(XmlDataProvider.GetBrackets(),        ModelDataProvider.GetPanels(), "brackets");
            ValidateItems(XmlDataProvider.GetPillars(),         ModelDataProvider.GetPillars(), "pillars");
            // The model side for stiffeners and edge reinforcements is the model stiffeners
            // followed by the model flanges, so an XML item can be matched by either.
            ValidateItems(XmlDataProvider.GetStiffeners(),      GetModelStiffenersAndFlanges(), StiffenersTag);
            ValidateItems(XmlDataProvider.GetEdgeReinforcements(), GetModelStiffenersAndFlanges(), "edge reinforcements");
            LogValidationEndMessage();

            OcxLogger.LogInfoToLogFileOnly("OCX VALIDATION:\n{0}", TotalValidationLogMessage.ToString());
        }

        /// <summary>
        /// Clears the buffer before starting, so the summary log holds only summary lines and none
        /// left over from an earlier Validate.
        /// </summary>
        public void Summarize()
        {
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

        private const string StiffenersTag = "stiffeners";
        /// <summary>
        /// A new list is built on each call, so each ValidateItems or SummarizeItems pass gets its
        /// own copy of stiffeners plus flanges.
        /// </summary>
        private List<CompositeConcept> GetModelStiffenersAndFlanges() => 
            ModelDataProvider.GetStiffeners().Concat(ModelDataProvider.ModelFlanges).ToList();

        /// <summary>
        /// Sorts each XML item into one of three outcomes: matched and validated, matched but
        /// failing the weight check, or unmatched. An unmatched item that points to a lug plate is
        /// counted as validated, though not as matched. When validateDryWeight is false, any model
        /// match is enough to count as validated.
        /// </summary>
        private void ValidateItems(IEnumerable<EntityRefBase> expectedItemsEnumerable, IReadOnlyCollection<CompositeConcept> actualItems, string itemTypeName,
            bool validateDryWeight = true)
        {
            var validationCounter = 0;
            var totalMatchesCounter = 0;
            var lugPlateCounter = 0;
            // The sequence is materialised so that its count and its loop read the same items.
            var expectedItems = expectedItemsEnumerable.ToArray();
            List<EntityRefBase> itemsWithZeroDryWeight = new();

            LogInfo($"\nValidation of {itemTypeName}:");

            // An empty kind returns early without adding a ValidationResults entry, so it does not
            // appear in the closing table.
            if (!expectedItems.Any())
            {
                LogInfo($"No {itemTypeName} are defined in the xml document.");
                return;
            }

            foreach (var expectedItem in expectedItems)
            {   //The "as" typecast is to avoid runtime exception within lambda
                var expectedItemAsReference = expectedItem as EntityRefBase;
                Debug.Assert(expectedItemAsReference != null, nameof(expectedItemAsReference) + " != null");

                // Linear search, in which the first model item whose external reference points to
                // this XML item wins if several do.
                var actualItem = actualItems.FirstOrDefault(x => expectedItemAsReference.IsPointerTo(x.ExternalReference));
                if (actualItem == null)
                {   
                    // Lug plates are looked for only when no regular model item matched, so a
                    // regular match always takes precedence.
                    if( LugPlates.Any( (x)=> expectedItemAsReference.IsPointerTo(x as EntityBase)) )
                    {   // LugPlate cases should be considered as validated
                        LogInfo($"Item imported as Lug Plate (considered as validated): {expectedItemAsReference.EntityObjectInfo()}");
                        validationCounter++;                        
                        lugPlateCounter++;
                    }
                    else
                    {   // Not a lugPlate then...
                        LogInfo($"Missing item: {expectedItemAsReference.EntityObjectInfo()}");
                    }
                }
                else if (!validateDryWeight || ValidatedDryWeightAndLog(actualItem, expectedItem, expectedItemAsReference, itemsWithZeroDryWeight))
                {
                    // Reached when a model item matched and either the weight check is off or it
                    // passed.
                    validationCounter++;
                    totalMatchesCounter++;
                }
                else
                {
                    // Matched in the model but failing the dry-weight check, so it counts as
                    // present but not validated.
                    totalMatchesCounter++;
                }
            }

            // The count lines follow the element name's plural form. For example, 1 match prints
            // "1 plate is", while 0 matches prints "0 plates are".
            var totalCount = expectedItems.Length;
            LogInfo($"{totalCount} {AdjustToCardinality(itemTypeName, totalCount)} {GetIsOrAreString(totalCount)} defined in the OCX xml document.");
            LogInfo($"{totalMatchesCounter} {AdjustToCardinality(itemTypeName, totalMatchesCounter)} {GetIsOrAreString(totalMatchesCounter)} defined in the Nauticus Hull model.");
            if( lugPlateCounter > 0 )
            {
                LogInfo($"{lugPlateCounter} lug plates {GetIsOrAreString(lugPlateCounter)} defined in the Nauticus Hull model.");                
            }
            LogInfo($"{validationCounter} {AdjustToCardinality(itemTypeName, validationCounter)} {GetIsOrAreString(validationCounter)} validated successfully.");
            // Lists items whose model dry weight came out below 0.001 kg, whether or not they
            // passed validation.
            if (itemsWithZeroDryWeight.Any())
            {
                LogInfo("Items with zero dry weight:");
                foreach (var itemInfo in itemsWithZeroDryWeight)
                {
                    LogInfo(itemInfo.EntityObjectInfo());
                }
            }
            // Lug-plate hits are included in the validated count but not in the matched count.
            ValidationResults.Add(new ValidationResultEntry(itemTypeName, totalCount, totalMatchesCounter, validationCounter));
        }

        /// <summary>
        /// Does the same lookup as ValidateItems but performs no checks. For each matched item it
        /// logs the model mass and centre of gravity, and for each unmatched item it logs "not
        /// imported". Lug plates get no special handling here.
        /// </summary>
        private void SummarizeItems(IEnumerable<EntityRefBase> expectedItemsEnumerable, IReadOnlyCollection<CompositeConcept> actualItems, string itemTypeName)
        {
            var expectedItems = expectedItemsEnumerable.ToArray();
            LogInfo($"\nSummary of {itemTypeName}:");

            if (!expectedItems.Any())
            {
                LogInfo($"No {itemTypeName} are defined in the xml document.");
                return;
            }

            foreach (var expectedItem in expectedItems)
            {   //The "as" typecast is to avoid runtime exception within lambda
                var expectedItemAsReference = expectedItem as EntityRefBase;
                Debug.Assert(expectedItemAsReference != null, nameof(expectedItemAsReference) + " != null");

                var actualItem = actualItems.FirstOrDefault(x => expectedItemAsReference.IsPointerTo(x.ExternalReference));
                if (actualItem == null)
                {
                    LogInfo($"{expectedItemAsReference.EntityObjectInfo()}: not imported.");
                    continue;
                }

                // Mass and centre of gravity both come from the model item, not from the XML
                // values.
                double mass = ModelDataProvider.GetDryWeight(actualItem);
                Vector3D cog = CogProvider.GetCog(actualItem);

                LogInfo($"{actualItem.ExternalReference.GetInfo()}: {GetMassString(mass)}; {GetCogString(cog)}");
            }
        }

        private string GetMassString(double mass)
        {
            // The negated comparison also sends NaN to "Invalid Mass", together with zero and
            // negative masses.
            return !(mass > 0.0) ? "Invalid Mass" : $"M = {Math.Round(mass, 3)} kg";
        }

        /// <summary>
        /// Any NaN or infinite coordinate makes the whole COG invalid. Otherwise each coordinate is
        /// rounded to 3 decimals.
        /// </summary>
        private string GetCogString(Vector3D cog)
        {
            return double.IsNaN(cog.X) || double.IsInfinity(cog.X) || double.IsNaN(cog.Y) || double.IsInfinity(cog.Y) || double.IsNaN(cog.Z) || double.IsInfinity(cog.Z) ? 
                "Invalid COG" : $"COG = {Math.Round(cog.X, 3)}, {Math.Round(cog.Y, 3)}, {Math.Round(cog.Z, 3)} m";
        }

        /// <summary>
        /// Runs the weight comparison, records near-zero model weights for the end-of-section list,
        /// and logs only the failures.
        /// </summary>
        private bool ValidatedDryWeightAndLog(CompositeConcept actualItem, EntityRefBase expectedItem, EntityRefBase expectedItemAsReference,
            ICollection<EntityRefBase> itemsWithZeroDryWeight)
        {
            var validated = ValidateDryWeight(actualItem, expectedItem, out var expectedDryWeight, out var actualDryWeight);

            // This check runs before the result is looked at, so a near-zero model weight is
            // recorded even when validation succeeds.
            if (actualDryWeight < 0.001)
            {
                itemsWithZeroDryWeight.Add(expectedItemAsReference);
            }
            if (validated)
            {
                return true;
            }
            LogInfo($"Dry weight differs (expected " +
                    $"{Round(expectedDryWeight)} " +
                    $"vs {Round(actualDryWeight)} kg) or cannot be validated " +
                    $"{expectedItemAsReference.EntityObjectInfo()}");
            return false;
        }

        /// <summary>
        /// For example, 1234.5678 becomes 1234.57.
        /// </summary>
        private static double Round(double expectedDryWeight)
        {
            return Math.Round(expectedDryWeight, DryWeightMeaningfulDigitNumber);
        }

        /// <summary>
        /// Both weights are returned through out parameters so that the caller can print them even
        /// when validation fails.
        /// </summary>
        private bool ValidateDryWeight(CompositeConcept actualItem, EntityRefBase expectedItem, out double expectedDryWeight, out double actualDryWeight)
        {
            actualDryWeight = ModelDataProvider.GetDryWeight(actualItem);
            var ocxDryWeight = XmlDataProvider.GetDryWeight(expectedItem);
            // If the XML has no dry weight, the expected weight stays at 0, and the nonzero check
            // below then fails the item.
            expectedDryWeight = 0;
            if (ocxDryWeight != null)
            {
                expectedDryWeight = QuantityReader.ReadMassInKg(ocxDryWeight);
            }
            // A zero expected weight is treated as a failure, which also keeps the division below
            // from dividing by zero.
            if (!IsExpectedDryWeightNonZero(expectedDryWeight))
            {
                return false;
            }
            // Relative deviation from the XML weight. For example, an expected 1000 kg against an
            // actual 1040 kg gives 0.04, which passes a 0.05 tolerance.
            var deviation = Math.Abs(expectedDryWeight - actualDryWeight) / (expectedDryWeight);
            return IsDryWeightWithinTolerance(deviation);
        }

        private static bool IsExpectedDryWeightNonZero(double expectedDryWeight)
        {
            // Anything at or below 1e-5 kg in magnitude counts as zero.
            return Math.Abs(expectedDryWeight) > 1e-5;
        }

        /// <summary>
        /// The comparison is strict, so a deviation exactly equal to the tolerance fails.
        /// </summary>
        private bool IsDryWeightWithinTolerance(double dryWeightDifference)
        {
            return dryWeightDifference < DryWeightToleranceFraction;
        }

        /// <summary>
        /// Every message ends with a newline. Messages that start with "\n" therefore leave a blank
        /// line before them.
        /// </summary>
        private void LogInfo(string itemInfo)
        {
            TotalValidationLogMessage.Append(itemInfo);
            TotalValidationLogMessage.Append('\n');
        }

        private static string GetIsOrAreString(int count) => count == 1 ? "is" : "are";

        /// <summary>
        /// Drops the final character to make a singular form, so "edge reinforcements" with a count
        /// of 1 becomes "edge reinforcement". The name must not be empty.
        /// </summary>
        private static string AdjustToCardinality(string itemTypeNameInPlural, int count) =>
            count == 1 ? itemTypeNameInPlural.Remove(itemTypeNameInPlural.Length - 1) : itemTypeNameInPlural;

        private void LogValidationStartMessage()
        {
            LogInfo("\n--------------------------------------------------------------");
            // The fraction is multiplied back by 100 so the banner shows the original percentage.
            LogInfo($"VALIDATION OF OCX IMPORT (dry weight tolerance = {DryWeightToleranceFraction * 100}%)       |");
            LogInfo("--------------------------------------------------------------");
        }

        private void LogSummaryStartMessage()
        {
            LogInfo("\n--------------------------------------------------------------");
            LogInfo("SUMMARY OF OCX IMPORT                                                                    |");
            LogInfo("--------------------------------------------------------------");
        }

        private void LogValidationEndMessage()
        {
            // The table is assembled as one string and logged once, so its rows are separated only
            // by whatever the entry formatting provides.
            var message = "\nOCX Validation Summary:\n";
            message = AddValidationSummary(message);
            LogInfo(message);
            LogInfo("--------------------------------------------------------------");
            LogInfo("END OF VALIDATION OF OCX IMPORT                              |");
            LogInfo("--------------------------------------------------------------\n");
        }

        private void LogSummaryEndMessage()
        {
            LogInfo("--------------------------------------------------------------");
            LogInfo("END OF SUMMARY OF OCX IMPORT                                  |");
            LogInfo("--------------------------------------------------------------\n");

        }

        private string AddValidationSummary(string message)
        {
            // Empty only when every element kind had no XML items, because ValidateItems adds no
            // entry in that case.
            if (!ValidationResults.Any())
            {
                message += "Validation has not been carried out: no relevant elements defined in the Xml model.";
            }
            else
            {
                message += ValidationResultEntry.GetHeader();
                // Rows appear in the order in which ValidateItems ran, after the header line.
                ValidationResults.Select(x => x.ToFormattedString()).ToList()
                    .ForEach(x => { message += x; });
            }

            return message;
        }
    }
}
