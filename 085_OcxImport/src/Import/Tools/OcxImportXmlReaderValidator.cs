/*
 * Checks the structural items listed in an OCX xml file against the concepts in the structural
 * model, and also writes a per-item summary of mass and centre of gravity. Each xml reference is
 * matched to a model concept through its external reference, and for validation its dry weight is
 * then checked against a percentage tolerance. Validate and Summarize both write into one shared
 * StringBuilder through LogInfo, then flush it to the log file. Summarize clears the buffer first;
 * Validate does not. Validate also appends one count entry per non-empty category to
 * ValidationResults, and the closing summary table is built from that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Helpers;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel;
using OcxConceptModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.ExtensionMethods;
using OcxImport.Tools;
using OcxGeometryConverter = OcxImport.OcxGeometryConverter;
using OcxXmlReader;

namespace Import.Tools
{
  public class OcxImportXmlReaderValidator
  {
    /// <summary>
    /// Number of decimals used when dry weights are printed in mismatch messages.
    /// </summary>
    private const int DryWeightMeaningfulDigitNumber = 2;
    private const string StiffenersTag = "stiffeners";

    public OcxImportXmlReaderValidator(StructuralPartModel model, Vessel vessel, string ocxXmlFilePath, IOcxReaderFactory ocxSchemaReaderFactory, OcxDocumentContainer ocxDocumentContainer, IOcxLogger ocxLogger)
    {
      Model = model;
      OcxXmlFilePath = ocxXmlFilePath;
      // An xml item with no model match that points to one of these lug plates is counted as
      // validated instead of missing.
      LugPlates = OcxGeometryConverter.Tools.LugPlatesHandler.GetLugPlates(vessel);
      ModelDataProvider = new ModelDataProvider(Model);
      XmlDataProvider = new OcxXmlModelDataProvider();
      XmlDataProvider.Initialize(OcxXmlFilePath, ocxDocumentContainer, ocxSchemaReaderFactory);
      OcxSchemaReaderFactory = ocxSchemaReaderFactory;
      OcxLogger = ocxLogger;
      ValidationResults = new List<ValidationResultEntry>();
      TotalValidationLogMessage = new StringBuilder();

      // The option is read as a percentage, so 5 becomes 0.05. That fraction is compared with the
      // relative dry-weight difference computed in ValidateDryWeight.
      DryWeightToleranceFraction = ImportOptions.ValidationTolerance / 100d;
      CogProvider = new CogProvider(Model);
    }

    private IOcxReaderFactory OcxSchemaReaderFactory { get; }
    public IOcxLogger OcxLogger { get; }
    private StructuralPartModel Model { get; }
    private string OcxXmlFilePath { get; }
    private ModelDataProvider ModelDataProvider { get; }
    private CogProvider CogProvider { get; }
    private OcxXmlModelDataProvider XmlDataProvider { get; }
    private Plate[] LugPlates { get; }
    private double DryWeightToleranceFraction { get; }
    private List<ValidationResultEntry> ValidationResults { get; }

    /// <summary>
    /// Shared by every LogInfo call. Validate and Summarize flush its whole content to the log file
    /// at their end.
    /// </summary>
    private StringBuilder TotalValidationLogMessage { get; }

    public void Validate()
    {
      LogValidationStartMessage();
      ValidateItems(XmlDataProvider.Panels, ModelDataProvider.GetPanels(), "panels");
      ValidateItems(XmlDataProvider.Plates, ModelDataProvider.GetPlates(), "plates");
      // Brackets are looked up among the model panels, because the model has no separate bracket
      // collection here.
      ValidateItems(XmlDataProvider.Brackets, ModelDataProvider.GetPanels(), "brackets");
      ValidateItems(XmlDataProvider.Pillars, ModelDataProvider.GetPillars(), "pillars");
      ValidateItems(XmlDataProvider.Stiffeners, GetModelStiffenersAndFlanges(), StiffenersTag);
      // GetModelStiffenersAndFlanges builds a fresh list on each call, so stiffeners and edge
      // reinforcements search the same combined set independently.
      ValidateItems(XmlDataProvider.EdgeReinforcements, GetModelStiffenersAndFlanges(), "edge reinforcements");
      LogValidationEndMessage();
      OcxLogger.LogInfoToLogFileOnly("OCX VALIDATION:\n{0}", TotalValidationLogMessage.ToString());
    }

    public void Summarize()
    {
      // Clearing drops any validation text still in the buffer, so the summary log holds only
      // summary lines.
      TotalValidationLogMessage.Clear();
      LogSummaryStartMessage();
      SummarizeItems(XmlDataProvider.Panels, ModelDataProvider.GetPanels(), "panels");
      SummarizeItems(XmlDataProvider.Plates, ModelDataProvider.GetPlates(), "plates");
      SummarizeItems(XmlDataProvider.Brackets, ModelDataProvider.GetPanels(), "brackets");
      SummarizeItems(XmlDataProvider.Pillars, ModelDataProvider.GetPillars(), "pillars");
      SummarizeItems(XmlDataProvider.Stiffeners, GetModelStiffenersAndFlanges(), StiffenersTag);
      SummarizeItems(XmlDataProvider.EdgeReinforcements, GetModelStiffenersAndFlanges(), "edge reinforcements");
      LogSummaryEndMessage();
      OcxLogger.LogInfoToLogFileOnly("OCX SUMMARY:\n{0}", TotalValidationLogMessage.ToString());
    }

    private List<CompositeConcept> GetModelStiffenersAndFlanges()
    {
      // Flanges are included so that xml stiffeners and edge reinforcements can also match model
      // flanges.
      return ModelDataProvider.GetStiffeners().Concat(ModelDataProvider.ModelFlanges).ToList();
    }

    private void ValidateItems(IEnumerable<EntityRefBase> expectedItemsEnumerable, 
      IReadOnlyCollection<CompositeConcept> actualItems, string itemTypeName, bool validateDryWeight = true)
    {
      int validatedCount = 0;
      int actualCount = 0;
      int lugPlatesCount = 0;
      // Materialised once, because the items are used by Any, by the loop and by Length.
      var expectedItems = expectedItemsEnumerable.ToArray();
      var itemsWithZeroDryWeight = new List<EntityRefBase>();
      LogInfo("\nValidation of " + itemTypeName + ":");
      // An empty category returns before adding a ValidationResultEntry. If every category is
      // empty, AddValidationSummary reports that validation was not carried out.
      if (!expectedItems.Any())
      {
        LogInfo("No " + itemTypeName + " are defined in the xml document.");
        return;
      }
      
      
      foreach (var expectedItem in expectedItems)
      {
        var expectedItemAsReference = expectedItem;
        // Linear search per xml item, and the first model concept whose external reference matches
        // is used.
        var actualItem = actualItems.FirstOrDefault(x =>
          expectedItemAsReference.IsEqualTo(x.ExternalReference));
        if (actualItem == null)
        {
          // Lug plates raise validatedCount but not actualCount, so validated can exceed the model
          // count reported below.
          if (LugPlates.Any(x => expectedItemAsReference.IsPointerTo(x)))
          {
            LogInfo($"Item imported as Lug Plate (considered as validated): " + ItemInfoFormatter.EntityObjectInfo(expectedItemAsReference));
            ++validatedCount;
            ++lugPlatesCount;
            continue;
          }
          
          LogInfo($"Missing item: " + ItemInfoFormatter.EntityObjectInfo(expectedItemAsReference));
          continue;
        }

        // Every call in this class uses the default true. With false, any matched item would count
        // as validated without a weight check.
        if(!validateDryWeight ||
           ValidatedDryWeightAndLog(actualItem, expectedItem, expectedItemAsReference, itemsWithZeroDryWeight))
        {
          ++validatedCount;
          ++actualCount;
        }
        else
        {
          // A matched item that fails the weight check still counts as present in the model.
          ++actualCount;
        }
      }

      var expectedItemsCount = expectedItems.Length;
      // AdjustToCardinality and GetIsOrAreString make the sentence singular for a count of 1, for
      // example "1 plate is defined".
      LogInfo($"{expectedItemsCount} {AdjustToCardinality(itemTypeName, expectedItemsCount)} {GetIsOrAreString(expectedItemsCount)} defined in the OCX xml document.");
      LogInfo($"{actualCount} {AdjustToCardinality(itemTypeName, actualCount)} {GetIsOrAreString(actualCount)} defined in the Nauticus Hull model.");
      if (lugPlatesCount > 0)
      {
        LogInfo($"{lugPlatesCount} lug plates {GetIsOrAreString(lugPlatesCount)} defined in the Nauticus Hull model.");
      }
      LogInfo($"{validatedCount} {AdjustToCardinality(itemTypeName, validatedCount)} {GetIsOrAreString(validatedCount)} validated successfully.");
      if (itemsWithZeroDryWeight.Any())
      {
        LogInfo("Items with zero dry weight:");
        foreach (var item in itemsWithZeroDryWeight)
        {
          LogInfo(ItemInfoFormatter.EntityObjectInfo(item));
        }
      }
      
      ValidationResults.Add(new ValidationResultEntry(itemTypeName, expectedItemsCount, actualCount, validatedCount));
    }

    private void SummarizeItems(IEnumerable<EntityRefBase> expectedItemsEnumerable,
      IReadOnlyCollection<CompositeConcept> actualItems, string itemTypeName)
    {
      var expectedItems = expectedItemsEnumerable.ToArray();
      LogInfo("\nSummary of " + itemTypeName + ":");
      if (!expectedItems.Any())
      {
        LogInfo("No " + itemTypeName + " are defined in the xml document.");
        return;
      }

      foreach (var expectedItem in expectedItems)
      {
        var expectedItemAsReference = expectedItem;
        var actualItem = actualItems.FirstOrDefault(x =>
          expectedItemAsReference.IsEqualTo(x.ExternalReference));
        if (actualItem == null)
        {
          LogInfo(ItemInfoFormatter.EntityObjectInfo(expectedItemAsReference) + ": not imported.");
          continue;
        }

        // The summary lists mass and COG for matched items only. Unmatched ones are reported as
        // not imported.
        var dryWeight = ModelDataProvider.GetDryWeight(actualItem);
        var cog = CogProvider.GetCog(actualItem);

        LogInfo($"{actualItem.ExternalReference.GetInfo()}: {GetMassString(dryWeight)}; {GetCogString(cog)}");
      }
    }

    private string GetMassString(double mass)
    {
      // Negated comparison so that NaN, zero and negative masses all print as invalid.
      if (!(mass > 0)) return "Invalid Mass";
      return "M = " + Math.Round(mass, 3) +  " kg";
    }

    private string GetCogString(Vector3D cog)
    {
      if(Double.IsNaN(cog.X) || Double.IsInfinity(cog.X) ||
         Double.IsNaN(cog.Y) || Double.IsInfinity(cog.Y) ||
         Double.IsNaN(cog.Z) || Double.IsInfinity(cog.Z)) return "Invalid COG";

      return "COG = " + Math.Round(cog.X, 3) + ", " + Math.Round(cog.Y, 3) + ", " + Math.Round(cog.Z, 3) + " m";
    }

    private bool ValidatedDryWeightAndLog(CompositeConcept actualItem, EntityRefBase expectedItem, EntityRefBase expectedItemAsReference,
      ICollection<EntityRefBase> itemsWithZeroDryWeight)
    {
      var isDryWeightValidated = ValidateDryWeight(actualItem, expectedItem, out double expectedDryWeight, out double actualDryWeight);
      // Items under 1e-3 kg are collected whether or not the weight check passed, and are listed
      // after the counts.
      if (actualDryWeight < 1e-3)
      {
        itemsWithZeroDryWeight.Add(expectedItemAsReference);
      }
      if (isDryWeightValidated)
      {
        return true;
      }

      // Also reached when the expected weight is near zero, which is why the message says the
      // weight may not be validatable.
      LogInfo($"Dry weight differs (expected " +
           $"{Round(expectedDryWeight)} " +
           $"vs {Round(actualDryWeight)} kg) or cannot be validated " +
           ItemInfoFormatter.EntityObjectInfo(expectedItemAsReference));
      return false;
    }

    private static double Round(double expectedDryWeight)
    {
      return Math.Round(expectedDryWeight, DryWeightMeaningfulDigitNumber);
    }

    private bool ValidateDryWeight(CompositeConcept actualItem, EntityRefBase expectedItem, out double expectedDryWeight, out double actualDryWeight)
    {
      actualDryWeight = ModelDataProvider.GetDryWeight(actualItem);
      expectedDryWeight = XmlDataProvider.GetDryWeight(expectedItem);
      // Guards the division below. Both out values are already set, so the caller can still log
      // them.
      if (!IsExpectedDryWeightNonZero(expectedDryWeight))
      {
        return false;
      }

      // Relative difference against the expected weight. For expected 200 and actual 190 it is
      // 0.05, which fails a 5 % tolerance because the comparison is strict.
      var dryWeightDifference = Math.Abs(expectedDryWeight - actualDryWeight) / expectedDryWeight;
      return IsDryWeightWithinTolerance(dryWeightDifference);
    }

    private static bool IsExpectedDryWeightNonZero(double expectedDryWeight)
    {
      return Math.Abs(expectedDryWeight) > 1e-5;
    }

    private bool IsDryWeightWithinTolerance(double dryWeightDifference)
    {
      // Strictly less than, so a difference exactly equal to the tolerance fails.
      return dryWeightDifference < DryWeightToleranceFraction;
    }

    private void LogInfo(string itemInfo)
    {
      TotalValidationLogMessage.Append(itemInfo);
      TotalValidationLogMessage.Append('\n');
    }

    private static string GetIsOrAreString(int count)
    {
      return count != 1 ? "are" : "is";
    }

    private static string AdjustToCardinality(string itemTypeNameInPlural, int count)
    {
      if (count != 1)
      {
        return itemTypeNameInPlural;
      }
      // Singular form made by dropping the last character, for example "edge reinforcements"
      // becomes "edge reinforcement". This relies on every type name ending in one 's'.
      return itemTypeNameInPlural.Remove(itemTypeNameInPlural.Length - 1);
    }
    
    private void LogValidationStartMessage()
    {
      LogInfo("\n--------------------------------------------------------------");
      // Multiplies back to a percentage for display, for example 0.05 becomes 5.
      LogInfo($"VALIDATION OF OCX IMPORT (dry weight tolerance = {DryWeightToleranceFraction*100}%)       |");
      LogInfo("--------------------------------------------------------------");
    }

    private void LogSummaryStartMessage()
    {
      LogInfo("\n--------------------------------------------------------------");
      LogInfo($"SUMMARY OF OCX IMPORT                                                                    |");
      LogInfo("--------------------------------------------------------------");
    }

    private void LogValidationEndMessage()
    {

      string message = "\nOCX Validation Summary:\n";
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
      if (!ValidationResults.Any())
      {
        message += "Validation has not been carried out: no relevant elements defined in the Xml model.";
        return message;
      }
      
      message += ValidationResultEntry.GetHeader();
      // Each entry's formatted row is appended after the header in insertion order, which is the
      // category order used in Validate.
      ValidationResults.Select(x => x.ToFormattedString()).ToList().ForEach(x => message += x);
      return message;
    }
  }
}
