/*
 * Compares the concepts read from an OCX XML file with the concepts of an imported structural part
 * model, one category at a time: non-virtual panels, virtual panels, plates, brackets, pillars,
 * stiffeners and edge reinforcements. Each XML entity is matched to the first model concept whose
 * external reference it points to. Validate counts found and validated items, checks dry weights
 * against a relative tolerance and stores one ValidationResultEntry per non-empty category.
 * Summarize logs the mass and centre of gravity of each matched item. Both append lines to one
 * shared StringBuilder through LogInfo and write the text to the log file only once, at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.OcxGeometryConverter.Tools;
using OcxImport.Tools;
using OcxReader310;
using OcxReader310.ExtensionMethods;
using OcxReader310.OcxSchemaReader;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Service.Helpers;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.StructuralModel;

namespace Import.Tools
{
    /// <summary>
    /// This class compares an OCX xml model to a Nauticus Hull model.
    /// </summary>
    public class OcxImportValidator310
    {
        /// <summary>
        /// The number of meaningful digits to take into account when comparing dry weights.
        /// </summary>
        private const int DryWeightMeaningfulDigitNumber = 2;
        /// <summary>
        /// Category label for stiffeners, shared by Validate and Summarize; AdjustToCardinality
        /// turns it into "stiffener" when a count is exactly one.
        /// </summary>
        private const string StiffenersTag = "stiffeners";
        /// <summary>
        /// Initializes a new instance of the <see cref="OcxImportValidator310"/> class.
        /// </summary>
        /// <param name="model">The model to be compared to the xml.</param>
        /// <param name="ocxXmlFilePath">The path of the OCX xml file.</param>
        public OcxImportValidator310(StructuralPartModel model, OcxConceptModel.OcxConceptModel.Vessel vessel, string ocxXmlFilePath,
            IOcxReaderFactory ocxSchemaReaderFactory, IOcxLogger ocxLogger)
        {
            // Model must be set before ModelDataProvider and CogProvider are built from it below.
            this.Model = model;
            this.OcxXmlFilePath = ocxXmlFilePath;
            // Lug plates are collected once from the vessel; an XML item with no model match that
            // points to one of them is counted as validated.
            this.LugPlates = LugPlatesHandler.GetLugPlates(vessel);
            this.ModelDataProvider = new ModelDataProvider(this.Model);
            this.XmlDataProvider = new OcxXmlModelDataProvider();
            // The XML file is loaded here, so every Get* call on XmlDataProvider afterwards reads
            // from this file.
            this.XmlDataProvider.Initialize(this.OcxXmlFilePath);
            this.OcxSchemaReaderFactory = ocxSchemaReaderFactory;
            this.OcxLogger = ocxLogger;
            // The factory has to be assigned before this line, because the reader is created from
            // it; ValidateDryWeight uses the reader to turn XML dry-weight quantities into
            // kilograms.
            this.QuantityReader = this.OcxSchemaReaderFactory.Create<QuantityReader>();
            this.ValidationResults = new List<ValidationResultEntry>();
            this.TotalValidationLogMessage = new StringBuilder();
            // The tolerance option is a percentage and is stored as a fraction, e.g. 5 becomes
            // 0.05; the start banner multiplies it back by 100 for display.
            this.DryWeightToleranceFraction = ImportOptions.ValidationTolerance / 100.0;
            this.CogProvider = new CogProvider(this.Model);
        }

        private IOcxReaderFactory OcxSchemaReaderFactory { get; }

        public IOcxLogger OcxLogger { get; }

        private StructuralPartModel Model { get; }

        /// <summary>
        /// Gets the OCX XML file path.
        /// </summary>
        /// <value>
        /// The OCX XML file path.
        /// </value>
        private string OcxXmlFilePath { get; }

        /// <summary>
        /// Gets the model data provider.
        /// </summary>
        /// <value>
        /// The model data provider.
        /// </value>
        private ModelDataProvider ModelDataProvider { get; }

        /// <summary>
        /// Gets the COG provider.
        /// </summary>
        /// <value>
        /// The COG provider.
        /// </value>
        private CogProvider CogProvider { get; }

        /// <summary>
        /// Gets the XML data provider.
        /// </summary>
        /// <value>
        /// The XML data provider.
        /// </value>
        private OcxXmlModelDataProvider XmlDataProvider { get; }
        private QuantityReader QuantityReader { get; }

        /// <summary>
        /// Gets the lug plates.
        /// </summary>
        /// <value>
        /// The lug plates.
        /// </value>
        private Plate[] LugPlates { get; }

        /// <summary>
        /// Gets the dry weight tolerance fraction.
        /// </summary>
        /// <value>
        /// The dry weight tolerance fraction.
        /// </value>
        private double DryWeightToleranceFraction { get; }

        /// <summary>
        /// Gets the validation results.
        /// </summary>
        /// <value>
        /// The validation results.
        /// </value>
        private List<ValidationResultEntry> ValidationResults { get; }

        /// <summary>
        /// Gets the total validation log message.
        /// </summary>
        /// <value>
        /// The total validation log message.
        /// </value>
        private StringBuilder TotalValidationLogMessage { get; }

        /// <summary>
        /// Performs a detailed comparison which generates detailed logs.
        /// </summary>
        public void Validate()
        {
            // Categories are checked in a fixed order, and each non-empty one adds a row to
            // ValidationResults in that order. The end banner prints those rows as a table.
            // ValidationResults is not cleared here, so every row added so far appears in that
            // table.
            this.LogValidationStartMessage();
            this.ValidateItems(this.XmlDataProvider.GetPanels(), this.ModelDataProvider.GetPanels(), "non-virtual panels");
            // Virtual panels are matched against the same model panels as non-virtual ones, but
            // with the dry-weight check turned off, so every match counts as validated.
            this.ValidateItems(this.XmlDataProvider.GetVirtualPanels(), this.ModelDataProvider.GetPanels(), "virtual panels", false);
            this.ValidateItems(this.XmlDataProvider.GetPlates(), this.ModelDataProvider.GetPlates(), "plates");
            // Brackets have no model collection of their own and are looked up among the model
            // panels.
            this.ValidateItems(this.XmlDataProvider.GetBrackets(), this.ModelDataProvider.GetPanels(), "brackets");
            this.ValidateItems(this.XmlDataProvider.GetPillars(), this.ModelDataProvider.GetPillars(), "pillars");
            // Stiffeners and edge reinforcements are matched against stiffeners and flanges
            // together, because an XML item may have become either one in the model.
            this.ValidateItems(this.XmlDataProvider.GetStiffeners(), this.GetModelStiffenersAndFlanges(), StiffenersTag);
            this.ValidateItems(this.XmlDataProvider.GetEdgeReinforcements(), this.GetModelStiffenersAndFlanges(), "edge reinforcements");
            this.LogValidationEndMessage();
            // The whole accumulated report is written in one call and only to the log file, not to
            // the user-facing log.
            this.OcxLogger.LogInfoToLogFileOnly("OCX VALIDATION:\n{0}", this.TotalValidationLogMessage.ToString());
        }

        /// <summary>
        /// Summarizes the specified concepts contained in the Xml.
        /// </summary>
        public void Summarize()
        {
            // The builder is cleared first, so the summary log does not repeat text that an
            // earlier Validate call left in it.
            this.TotalValidationLogMessage.Clear();
            this.LogSummaryStartMessage();
            // Only virtual panels are summarized, under the label "panels"; non-virtual panels are
            // not listed here.
            this.SummarizeItems(this.XmlDataProvider.GetVirtualPanels(), this.ModelDataProvider.GetPanels(), "panels");
            this.SummarizeItems(this.XmlDataProvider.GetPlates(), this.ModelDataProvider.GetPlates(), "plates");
            this.SummarizeItems(this.XmlDataProvider.GetBrackets(), this.ModelDataProvider.GetPanels(), "brackets");
            this.SummarizeItems(this.XmlDataProvider.GetPillars(), this.ModelDataProvider.GetPillars(), "pillars");
            this.SummarizeItems(this.XmlDataProvider.GetStiffeners(), this.GetModelStiffenersAndFlanges(), StiffenersTag);
            this.SummarizeItems(this.XmlDataProvider.GetEdgeReinforcements(), this.GetModelStiffenersAndFlanges(), "edge reinforcements");
            this.LogSummaryEndMessage();
            this.OcxLogger.LogInfoToLogFileOnly("OCX SUMMARY:\n{0}", this.TotalValidationLogMessage.ToString());
        }

        private List<CompositeConcept> GetModelStiffenersAndFlanges()
        {
            // Builds a new list on each call, with stiffeners before flanges, so FirstOrDefault in
            // the callers picks a stiffener when both carry a matching reference.
            return this.ModelDataProvider.GetStiffeners().Concat(this.ModelDataProvider.ModelFlanges).ToList();
        }

        /// <summary>
        /// Every expected item ends up in exactly one case. It is missing, or it became a lug plate
        /// (checked but not imported), or it was imported and its weight passed (checked and
        /// imported), or it was imported and its weight failed (imported only). Example: 10 XML
        /// items, 1 missing, 1 lug plate and 8 matched with 7 passing gives imported 8, checked 8
        /// and lug plates 1.
        /// </summary>
        private void ValidateItems(IEnumerable<EntityRefBase> expectedItemsEnumerable, IReadOnlyCollection<CompositeConcept> actualItems, string itemTypeName, bool validateDryWeight = true)
        {
            var nItemsChecked = 0;
            var nItemsImported = 0;
            var nItemsConvertedToLugPlate = 0;

            // Convert to an array to prevent multiple iterations over lazy enumerables.
            var expectedItemsArray = expectedItemsEnumerable.ToArray();
            // Filled by ValidatedDryWeightAndLog, so it stays empty when validateDryWeight is
            // false.
            var itemsWithZeroDryWeight = new List<EntityRefBase>();
            this.LogInfo("\nValidation of " + itemTypeName + ":");
            // An empty category returns before adding a ValidationResultEntry, so it gets no row
            // in the final table. If every category is empty, AddValidationSummary reports that
            // validation was not carried out.
            if (!expectedItemsArray.Any())
            {
                this.LogInfo("No " + itemTypeName + " are defined in the xml document.");
                return;
            }

            foreach (var expectedItem in expectedItemsArray)
            {
                var expectedItemAsReference = expectedItem;
                // Linear search per expected item, so the cost grows as XML count times model
                // count; only the first matching model concept is used.
                var actualItem = actualItems.FirstOrDefault(x => expectedItemAsReference.IsPointerTo(x.ExternalReference));
                if (actualItem == null)
                {
                    // The lug-plate lookup runs only when there is no direct model match.
                    var isLugPlate = this.LugPlates.Any(x => expectedItemAsReference.IsPointerTo(x));
                    if (isLugPlate)
                    {
                        this.LogInfo("Item imported as Lug Plate (considered as validated): " + ItemInfoFormatter.EntityObjectInfo(expectedItemAsReference));
                        nItemsChecked++;
                        nItemsConvertedToLugPlate++;
                    }
                    else
                    {
                        this.LogInfo("Missing item: " + ItemInfoFormatter.EntityObjectInfo(expectedItemAsReference));
                    }

                    continue;
                }

                // Short-circuit evaluation means the dry weight is never read when
                // validateDryWeight is false.
                if (!validateDryWeight || this.ValidatedDryWeightAndLog(actualItem, expectedItem, expectedItemAsReference, itemsWithZeroDryWeight))
                {
                    nItemsChecked++;
                    nItemsImported++;
                }
                else
                {
                    nItemsImported++;
                }
            }

            // The count of XML items includes missing items and lug plates, so it can be larger
            // than the imported count.
            var expectedAndActualCount = expectedItemsArray.Length;

            this.LogInfo($"{expectedAndActualCount} {AdjustToCardinality(itemTypeName, expectedAndActualCount)} {GetIsOrAreString(expectedAndActualCount)} defined in the OCX xml document.");
            this.LogInfo($"{nItemsImported} {AdjustToCardinality(itemTypeName, nItemsImported)} {GetIsOrAreString(nItemsImported)} defined in the Nauticus Hull model.");
            if (nItemsConvertedToLugPlate > 0)
            {
                this.LogInfo($"{nItemsConvertedToLugPlate} lug plates {GetIsOrAreString(nItemsConvertedToLugPlate)} defined in the Nauticus Hull model.");
            }
            this.LogInfo($"{nItemsChecked} {AdjustToCardinality(itemTypeName, nItemsChecked)} {GetIsOrAreString(nItemsChecked)} validated successfully.");
            if (itemsWithZeroDryWeight.Any())
            {
                this.LogInfo("Items with zero dry weight:");
                foreach (var expectedItemAsReference in itemsWithZeroDryWeight)
                {
                    this.LogInfo(ItemInfoFormatter.EntityObjectInfo(expectedItemAsReference));
                }
            }

            // Stores the counts used later by AddValidationSummary to build the final table row
            // for this category.
            this.ValidationResults.Add(new ValidationResultEntry(itemTypeName, expectedAndActualCount, nItemsImported, nItemsChecked));
        }

        /// <summary>
        /// Matches XML items to model concepts the same way as ValidateItems, but counts nothing
        /// and adds no ValidationResultEntry.
        /// </summary>
        private void SummarizeItems(IEnumerable<EntityRefBase> expectedItemsEnumerable, IReadOnlyCollection<CompositeConcept> actualItems, string itemTypeName)
        {
            // Convert to an array to prevent multiple iterations over lazy enumerables.
            var expectedItemsArray = expectedItemsEnumerable.ToArray();
            this.LogInfo("\nSummary of " + itemTypeName + ":");
            if (!expectedItemsArray.Any())
            {
                this.LogInfo("No " + itemTypeName + " are defined in the xml document.");
                return;
            }

            foreach (var expectedItem in expectedItemsArray)
            {
                var expectedItemAsReference = expectedItem;
                var actualItem = actualItems.FirstOrDefault(x => expectedItemAsReference.IsPointerTo(x.ExternalReference));

                if (actualItem == null)
                {
                    this.LogInfo($"{ItemInfoFormatter.EntityObjectInfo(expectedItemAsReference)}: not imported.");
                    continue;
                }

                // Mass and COG come from the model concept, not from the XML.
                var dryWeight = this.ModelDataProvider.GetDryWeight(actualItem);
                var cog = this.CogProvider.GetCog(actualItem);
                this.LogInfo($"{actualItem.ExternalReference.GetInfo()}: {this.GetMassString(dryWeight)}; {this.GetCogString(cog)}");
            }
        }

        /// <summary>
        /// Get mass string in kg.
        /// Note: 3 decimals for kg is at least 1g precision
        /// </summary>
        /// <param name="mass">Mass in KiloGram.</param>
        /// <returns>Mass as string in kg unit.</returns>
        private string GetMassString(double mass)
        {
            // The negated comparison also catches NaN, because NaN > 0 is false; zero and negative
            // masses are reported as "Invalid Mass".
            return !(mass > 0) ? "Invalid Mass" : "M = " + Math.Round(mass, 3) + " kg";
        }

        /// <summary>
        /// Get centre of gravity string in m.
        /// Note: 3 decimals for meter gives at least 1mm precision.
        /// </summary>
        /// <param name="cog">Centre of gravity as Vector3D.</param>
        /// <returns>Centre of gravity as string in meter unit (x,y,z).</returns>
        private string GetCogString(Vector3D cog)
        {
            // Any non-finite coordinate marks the whole COG invalid rather than printing a partial
            // vector.
            bool isInvalidCog = double.IsNaN(cog.X) || double.IsInfinity(cog.X) ||
                                double.IsNaN(cog.Y) || double.IsInfinity(cog.Y) ||
                                double.IsNaN(cog.Z) || double.IsInfinity(cog.Z);
            return isInvalidCog ? "Invalid COG" : "COG = " + Math.Round(cog.X, 3) + ", " + Math.Round(cog.Y, 3) + ", " + Math.Round(cog.Z, 3) + " m";
        }

        /// <summary>
        /// Callers pass the same object as expectedItem and expectedItemAsReference.
        /// </summary>
        private bool ValidatedDryWeightAndLog(CompositeConcept actualItem, EntityRefBase expectedItem, EntityRefBase expectedItemAsReference, ICollection<EntityRefBase> itemsWithZeroDryWeight)
        {
            var isValidated = this.ValidateDryWeight(actualItem, expectedItem, out var expectedDryWeight, out var actualDryWeight);
            // Items under 1 g in the model are recorded as zero-weight whether or not the
            // comparison passes.
            if (actualDryWeight < 0.001)
            {
                itemsWithZeroDryWeight.Add(expectedItemAsReference);
            }

            if (isValidated)
            {
                return true;
            }

            // This one message covers both a weight outside tolerance and an expected weight that
            // is missing or zero, since ValidateDryWeight returns false for both.
            this.LogInfo("Dry weight differs (expected "
                         + $"{Round(expectedDryWeight)} "
                         + $"vs {Round(actualDryWeight)} kg) or cannot be validated "
                         + ItemInfoFormatter.EntityObjectInfo(expectedItemAsReference));
            return false;

        }

        /// <summary>
        /// Rounds to two decimals for display only; the comparison itself uses unrounded values.
        /// </summary>
        private static double Round(double expectedDryWeight)
        {
            return Math.Round(expectedDryWeight, DryWeightMeaningfulDigitNumber);
        }

        /// <summary>
        /// Returns true only when the XML gives a non-zero weight and the relative difference to
        /// the model weight is below the tolerance fraction. Both weights come back in kilograms
        /// for logging.
        /// </summary>
        private bool ValidateDryWeight(CompositeConcept actualItem, EntityRefBase expectedItem, out double expectedDryWeight, out double actualDryWeight)
        {
            actualDryWeight = this.ModelDataProvider.GetDryWeight(actualItem);
            var quantity = this.XmlDataProvider.GetDryWeight(expectedItem);
            // Stays 0 when the XML has no dry-weight quantity, which makes the check below fail.
            expectedDryWeight = 0;
            if (quantity != null)
            {
                expectedDryWeight = this.QuantityReader.ReadMassInKg(quantity);
            }

            // Rejecting a near-zero expected weight here also keeps the division below from
            // dividing by zero.
            if (!IsExpectedDryWeightNonZero(expectedDryWeight))
            {
                return false;
            }

            // The difference is relative to the expected weight, e.g. expected 100 kg and actual
            // 103 kg gives 0.03, which passes with a 0.05 tolerance.
            var dryWeightDifference = Math.Abs(expectedDryWeight - actualDryWeight) / expectedDryWeight;
            return this.IsDryWeightWithinTolerance(dryWeightDifference);
        }

        private static bool IsExpectedDryWeightNonZero(double expectedDryWeight)
        {
            return Math.Abs(expectedDryWeight) > 1E-5;
        }

        private bool IsDryWeightWithinTolerance(double dryWeightDifference)
        {
            // A strict comparison, so a difference exactly equal to the tolerance fails.
            return dryWeightDifference < this.DryWeightToleranceFraction;
        }

        private void LogInfo(string itemInfo)
        {
            this.TotalValidationLogMessage.Append(itemInfo);
            this.TotalValidationLogMessage.Append('\n');
        }

        /// <summary>
        /// Only a count of exactly one is singular; zero uses "are".
        /// </summary>
        private static string GetIsOrAreString(int count)
        {
            return count == 1 ? "is" : "are";
        }

        private static string AdjustToCardinality(string itemTypeNameInPlural, int count)
        {
            // Makes a label singular by dropping its last character, e.g. "edge reinforcements"
            // becomes "edge reinforcement". This relies on every label ending in a plural "s".
            return count == 1 ? itemTypeNameInPlural.Remove(itemTypeNameInPlural.Length - 1) : itemTypeNameInPlural;
        }

        private void LogValidationStartMessage()
        {
            this.LogInfo("\n--------------------------------------------------------------");
            this.LogInfo($"VALIDATION OF OCX IMPORT (dry weight tolerance = {this.DryWeightToleranceFraction * 100.0}%)       |");
            this.LogInfo("--------------------------------------------------------------");
        }

        private void LogSummaryStartMessage()
        {
            this.LogInfo("\n--------------------------------------------------------------");
            this.LogInfo("SUMMARY OF OCX IMPORT                                                                    |");
            this.LogInfo("--------------------------------------------------------------");
        }

        private void LogValidationEndMessage()
        {
            var message = "\nOCX Validation Summary:\n";
            // The summary table is added to the message before the closing banner lines are
            // logged.
            message = this.AddValidationSummary(message);
            this.LogInfo(message);
            this.LogInfo("--------------------------------------------------------------");
            this.LogInfo("END OF VALIDATION OF OCX IMPORT                              |");
            this.LogInfo("--------------------------------------------------------------\n");
        }

        private void LogSummaryEndMessage()
        {
            this.LogInfo("--------------------------------------------------------------");
            this.LogInfo("END OF SUMMARY OF OCX IMPORT                                  |");
            this.LogInfo("--------------------------------------------------------------\n");
        }

        private string AddValidationSummary(string message)
        {
            if (!this.ValidationResults.Any())
            {
                message += "Validation has not been carried out: no relevant elements defined in the Xml model.";
            }
            else
            {
                message += ValidationResultEntry.GetHeader();
                // Each entry's formatted row is appended in the order the categories were
                // validated, below the header line.
                this.ValidationResults.Select(x => x.ToFormattedString()).ToList().ForEach(x => message += x);
            }

            return message;
        }
    }
}
