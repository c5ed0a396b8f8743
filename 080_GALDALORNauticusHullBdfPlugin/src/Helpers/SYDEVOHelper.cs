/*
 * Prepares input for the external SYDEVO tool from the active analysis, runs it, and turns its CSV
 * output into a spreadsheet. RunSydevo clears the analysis's SYDEVO folder, then WriteSydevoFiles
 * writes ruleloads.xml (through WriteDocument and its load-case and compartment writers),
 * sydevo_input.txt and run_sydevo.bat. SYDEVO.exe is started on the input text, and on a zero exit
 * code WriteSydevoAnalysisXlsm pastes three semicolon-separated CSV outputs into named sheets of a
 * copied template workbook. Lengths, forces and moments are scaled into the FEM model's units
 * through the analysis's Units pair. WriteLoadConditionLog reads back the ruleloads.xml written
 * earlier, so it must run after WriteSydevoFiles.
 */
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Xml;

using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Nauticus.Commons.PresentationCore;
using GALDALOR.Nauticus.FrameTable.Plugin.Model;
using GALDALOR.Nauticus.FrameTable.Plugin.Utils;
using GALDALOR.Nauticus.GirdersAndBulkheads.Plugin.Model.Interfaces;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;
using GALDALOR.Nauticus.Hull.CompAndLoadsPlugin.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.MELVENIX_RV5;
using GALDALOR.ShipRules.HSR;

using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

using Microsoft.VisualBasic.FileIO;

using MathUtils = GALDALOR.Nauticus.Hull.Basis.Trigonometry.MathUtils;
using CLoadCondition = GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CLoadCondition;
using CCompartment = GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment;
using TargetCalculationPositionEnum = SYDEVO.Base.TargetCalculationPositionEnum;
using TargetTMPositionEnum = SYDEVO.Base.TargetTMPositionEnum;
using MainDimensions = GALDALOR.Nauticus.ShipData.Plugin.Model.MainDimensions;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;

internal class SYDEVOHelper
{
    private BDFAnalysis _analysis;
    /// <summary>
    /// Static, so every construction of a helper replaces the ship that all instances and the
    /// rule-specific command factories work with.
    /// </summary>
    private static CsisShip _ship;
    /// <summary>
    /// Base-class command used here only to split the target moment strings into positions and
    /// targets; rule-specific commands are built separately on demand.
    /// </summary>
    private GALDALOR.ShipRules.Common.FEMCommands_LoadConditions _cmd;

    /// <summary>
    /// Reads the ship from the current CompAndLoads instance, so that instance must exist before a
    /// helper is created.
    /// </summary>
    public SYDEVOHelper(BDFAnalysis analysis)
    {
        _analysis = analysis;
        _ship = CompAndLoads.CurrentInstance().CsisShip;
        _cmd = new GALDALOR.ShipRules.Common.FEMCommands_LoadConditions(_ship);
    }

    /// <summary>
    /// Every file this class reads or writes sits in this SYDEVO subfolder of the analysis folder,
    /// and RunSydevo deletes it in full before each run.
    /// </summary>
    public static string GetSydevoDirectoryPath(BDFAnalysis analysis)
        => Path.Combine(analysis.GetFolderPath(), "SYDEVO");

    /// <summary>
    /// Prepares SYDEVO input rule loads xml file.
    /// Returns path to input file.
    /// </summary>
    public string WriteSydevoFiles()
    {
        // The folder is created if missing so the writers below can open files in it.
        string sydevoDirPath = GetSydevoDirectoryPath(_analysis);
        if (!Directory.Exists(sydevoDirPath))
        {
            Directory.CreateDirectory(sydevoDirPath);
        }

        string inputFilePath = Path.Combine(sydevoDirPath, "ruleloads.xml");
        string sydevoInputFilePath = Path.Combine(sydevoDirPath, "sydevo_input.txt");
        string runSydevoBatPath = Path.Combine(sydevoDirPath, "run_sydevo.bat");
        // The XML is written first because the input text refers to its path, and the batch file
        // refers to the input text. Any exception from the three writers, including a bulkhead
        // position string that cannot be evaluated, is logged and turns into an empty return.
        try
        {
            WriteRuleLoadsXml(inputFilePath, false);
            WriteSydevoInputTxt(sydevoInputFilePath, inputFilePath);
            WriteRunSydevoBat(runSydevoBatPath, sydevoInputFilePath);
            return sydevoInputFilePath;
        }
        catch (Exception e)
        {
            PluginWorkspace.CurrentInstance()?
                .MessageLog.AddError("Error saving rule loads xml files: " + e.Message, "Save error", null);
        }

        return string.Empty;
    }

    /// <summary>
    /// Write out rule loads xml file
    /// </summary>
    /// <param name="outputFilePath"></param>
    public void WriteRuleLoadsXml(string outputFilePath,
                                  bool doWriteCompartmentBbox)
    {
        // Only the active loading conditions become hglaloadcasedata elements in the document.
        var loadConditions = _analysis.GetActiveLoadingConditions();

        XmlWriterSettings xmlWriterSettings = new XmlWriterSettings()
        {
            Indent = true,
            IndentChars = "  ",
            Encoding = Encoding.UTF8,
        };

        // XmlWriter.Create overwrites an existing file; disposing the writer flushes and closes
        // it, so the file is complete when this method returns.
        using (XmlWriter writer = XmlWriter.Create(outputFilePath, xmlWriterSettings))
        {
            WriteDocument(writer, loadConditions, doWriteCompartmentBbox);
        }
    }

    /// <summary>
    /// Write sydevo_input.txt file
    /// </summary>
    /// <param name="outputFilePath"></param>
    /// <param name="ruleLoadsXmlPath"></param>
    public void WriteSydevoInputTxt(string outputFilePath, string ruleLoadsXmlPath)
    {
        // EvaluateXPosToMm returns millimetres, so dividing by 1000 gives metres here. For example
        // aft 120000 and forward 80000 become 120 and 80, sorted to {80, 120}, and the --blk line
        // reads "--blk=80 120".
        var aftMostBHD = EvaluateXPosToMm(_analysis.AftMostBHDPositionTxt) / 1000;
        var fwdMostBHD = EvaluateXPosToMm(_analysis.FwdMostBHDPositionTxt) / 1000;
        var blk1 = new double[]{aftMostBHD, fwdMostBHD}
            .OrderBy(x => x)
            .ToArray();

        // One command-line option per line; the numeric options use invariant formatting so a
        // decimal comma from the current culture never reaches the tool.
        var lines = new string[]
        {
            "--use_new_sydevo_gui=Yes",
            $"-f {_analysis.GetFEMFilePath()}",
            $"-r {ruleLoadsXmlPath}",
            $"-h {GetShipRegion()}",
            FormattableString.Invariant($"--z_r={_analysis.TorsionalReferenceZ}"),
            $"-o {GetSydevoDirectoryPath(_analysis)}",
            "--fem_file=Yes",
            "--loads_fem_file=No",
            FormattableString.Invariant($"--blk={blk1[0]} {blk1[blk1.Length - 1]}"),
        };

        // Overwrites any earlier input text in the same folder.
        File.WriteAllLines(outputFilePath, lines);
    }

    public void WriteRunSydevoBat(string outputFilePath, string sydevoInputTxtPath)
    {
        // SYDEVO.exe is expected next to the entry assembly, the same path RunSydevo starts.
        var pathToSydevo = Path.Join(Path.GetDirectoryName(Assembly.GetEntryAssembly()!.Location), "SYDEVO.exe");
        // A single command line with both paths in quotes so spaces in the install or analysis
        // folder do not split the arguments.
        File.WriteAllLines(outputFilePath, new[]
        {
            $"\"{pathToSydevo}\" -c \"{sydevoInputTxtPath}\"",
        });
    }

    /// <summary>
    /// Copy template SYDEVO analysis xlsm spreadsheet to output dir and paste in values from sydevo_detailed.csv,
    /// sydevo_summary.csv and sydevo_nodeForcePositions.csv
    /// </summary>
    public void WriteSydevoAnalysisXlsm()
    {
        var pluginWorkspace = PluginWorkspace.CurrentInstance();
        string sydevoDirectoryPath = GetSydevoDirectoryPath(_analysis);
        string templateWorkbookPath = Path.Combine(HullPath.InstallDir(), "sydevo_analysis.xlsm");
        string outputWorkbookPath = Path.Combine(sydevoDirectoryPath, "sydevo_analysis.xlsm");
        string csvFilePathDetailed = Path.Combine(sydevoDirectoryPath, "sydevo_detailed.csv");
        string csvFilePathSummary = Path.Combine(sydevoDirectoryPath, "sydevo_summary.csv");
        string csvFilePathNodeForcePositions = Path.Combine(sydevoDirectoryPath, "sydevo_nodeForcePositions.csv");

        try
        {
            // All four inputs are checked before the template is copied, so a missing CSV leaves
            // any earlier workbook untouched and only logs an error.
            if (!File.Exists(templateWorkbookPath))
            {
                throw new FileNotFoundException("Could not find SYDEVO analysis template spreadsheet.", templateWorkbookPath);
            }
            if (!File.Exists(csvFilePathDetailed))
            {
                throw new FileNotFoundException("Could not find SYDEVO detailed csv output.", csvFilePathDetailed);
            }
            if (!File.Exists(csvFilePathSummary))
            {
                throw new FileNotFoundException("Could not find SYDEVO summary csv output.", csvFilePathSummary);
            }
            if (!File.Exists(csvFilePathNodeForcePositions))
            {
                throw new FileNotFoundException("Could not find SYDEVO node positions csv output.", csvFilePathNodeForcePositions);
            }

            if (!Directory.Exists(sydevoDirectoryPath))
            {
                Directory.CreateDirectory(sydevoDirectoryPath);
            }

            // The template is copied with overwrite, so each call starts from a fresh template and
            // the previous workbook is replaced.
            File.Copy(templateWorkbookPath, outputWorkbookPath, true);
            using var spreadsheet = SpreadsheetDocument.Open(outputWorkbookPath, true);
            // in "1.Paste sydevo detailed.csv here!"
            ImportCsvIntoWorksheet(spreadsheet, csvFilePathDetailed, "1.Paste sydevo detailed.csv here!");
            // in "2. Paste sydevo_summary.csv here!"
            ImportCsvIntoWorksheet(spreadsheet, csvFilePathSummary, "2. Paste sydevo_summary.csv here!");
            // in "4. Paste sydevo_nodePositions.csv"
            ImportCsvIntoWorksheet(spreadsheet, csvFilePathNodeForcePositions, "4. Paste sydevo_nodePositions.csv");
            
            // Force recalculation when opened
            var calcProps = spreadsheet.WorkbookPart!.Workbook.CalculationProperties
                            ?? spreadsheet.WorkbookPart.Workbook.AppendChild(new CalculationProperties());

            // The pasted cells carry no cached formula results, so Excel is told to recalculate
            // everything on open in automatic mode instead of showing stale template values.
            calcProps.FullCalculationOnLoad = true;
            calcProps.ForceFullCalculation = false;
            calcProps.CalculationMode = CalculateModeValues.Auto;

            // Remove cached calculation chain (important!)
            if (spreadsheet.WorkbookPart!.CalculationChainPart != null)
            {
                // The cached chain lists formula cells of the template; since whole sheet contents
                // were replaced, dropping it lets Excel rebuild it on load.
                spreadsheet.WorkbookPart.DeletePart(spreadsheet.WorkbookPart.CalculationChainPart);
            }

            spreadsheet.WorkbookPart.Workbook.Save();
        }
        catch (Exception e)
        {
            pluginWorkspace?.MessageLog.AddError("Error writing SYDEVO analysis spreadsheet: " + e.Message, "SYDEVO export error", null);
        }
    }

    private static void ImportCsvIntoWorksheet(SpreadsheetDocument spreadsheet, string csvPath, string worksheetName)
    {
        var workbookPart = spreadsheet.WorkbookPart ?? throw new InvalidOperationException("Workbook part is missing.");
        // The sheet name must match exactly, including spacing and punctuation, or the import
        // throws and the caller logs it.
        var sheet = workbookPart.Workbook.Descendants<Sheet>().FirstOrDefault(s => (string)s.Name == worksheetName)
            ?? throw new InvalidOperationException("Could not find target worksheet: " + worksheetName);
        if (sheet.Id is null || string.IsNullOrEmpty(sheet.Id.Value))
        {
            throw new InvalidOperationException($"Worksheet '{sheet.Name?.Value}' is missing relationship ID.");
        }

        // The sheet's relationship ID leads to the worksheet part that holds the actual cell data.
        var worksheetPart = (WorksheetPart)workbookPart.GetPartById(sheet.Id.Value);

        var sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>()
                        ?? worksheetPart.Worksheet.AppendChild(new SheetData());
        // Existing rows are removed first, so the sheet holds only the CSV content afterwards,
        // whatever the template had there.
        sheetData.RemoveAllChildren<Row>();

        var csvRows = ReadCsvRows(csvPath);
        for (int r = 0; r < csvRows.Count; r++)
        {
            // Spreadsheet rows are 1-based, so CSV row 0 becomes row 1, with references such as
            // A1, B1.
            var row = new Row { RowIndex = (uint)(r + 1) };
            var csvRow = csvRows[r];
            for (int c = 0; c < csvRow.Length; c++)
            {
                // Each cell gets an explicit A1-style reference built from its zero-based column
                // and one-based row.
                var cellRef = ColumnNameFromIndex(c) + (r + 1).ToString(CultureInfo.InvariantCulture);
                row.Append(CreateCell(cellRef, csvRow[c]));
            }

            sheetData.Append(row);
        }

        worksheetPart.Worksheet.Save();
    }

    private static Cell CreateCell(string cellReference, string value)
    {
        var cell = new Cell { CellReference = cellReference };

        // A value is classed in this order: a leading '=' makes a formula, then a number parsed
        // with invariant culture, and anything else, including an empty field, becomes inline
        // text.
        if (!string.IsNullOrEmpty(value) && value[0] == '=')
        {
            // Excel stores formula without leading '='
            cell.CellFormula = new CellFormula(value.Substring(1));
        }
        else if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var numericValue))
        {
            // G17 keeps enough digits for the double to round-trip, so the cell holds exactly the
            // parsed value.
            cell.CellValue = new CellValue(numericValue.ToString("G17", CultureInfo.InvariantCulture));
        }
        else
        {
            // Text cell (keeps value for formulas like INDEX(B1:X1,1))
            cell.DataType = CellValues.InlineString;
            // Inline strings avoid touching the shared string table of the template.
            cell.InlineString = new InlineString { Text = new Text(value ?? string.Empty) };
        }

        return cell;
    }

    private static List<string[]> ReadCsvRows(string csvPath)
    {
        using var parser = new TextFieldParser(csvPath, Encoding.UTF8);
        // Fields are split on semicolons and read as UTF-8; each line becomes one string array,
        // and rows may differ in length.
        parser.SetDelimiters(";");

        var rows = new List<string[]>();
        while (!parser.EndOfData)
        {
            var fields = parser.ReadFields();
            rows.Add(fields!);
        }

        return rows;
    }

    private static string ColumnNameFromIndex(int index)
    {
        // Converts a zero-based index into bijective base-26 letters. For index 27, dividend 28
        // gives modulo 1, 'B', then dividend 1 gives 'A', producing "AB"; index 0 gives "A" and
        // index 25 gives "Z".
        int dividend = index + 1;
        string columnName = string.Empty;
        while (dividend > 0)
        {
            int modulo = (dividend - 1) % 26;
            columnName = Convert.ToChar('A' + modulo) + columnName;
            dividend = (dividend - modulo) / 26;
        }

        return columnName;
    }

    private void WriteDocument(XmlWriter w, IEnumerable<CLoadCondition> loadConditions, bool doWriteCompartmentBbox)
    {
        // Root element holding Admin (units and rule) and System (optional compartments plus the
        // hull girder load adjuster data).
        w.WriteStartElement("GRAPI");

        // admin
        w.WriteStartElement("Admin");
        {
            w.WriteStartElement("Units");
            {
                w.WriteStartElement("ModelUnits");
                {
                    // The unit strings come from the same Units pair as the scale factors, so the
                    // declared units match the scaled numbers.
                    w.WriteAttributeString("length", FemLengthUnitStr);
                    w.WriteAttributeString("force", FemForceUnitStr);
                    // angle and time units are fixed
                    w.WriteAttributeString("angle", "rad");
                    w.WriteAttributeString("time", "s");
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteStartElement("Rules");
            {
                w.WriteAttributeString("Rule", "MELVENIX"); 
            }
            w.WriteEndElement();
        }
        w.WriteEndElement();

        // system related stuff
        w.WriteStartElement("System");
        {
            // Compartment geometry is written only on request; WriteSydevoFiles passes false.
            if (doWriteCompartmentBbox)
            {
                WriteCompartmentPoints(w);
            }

            w.WriteStartElement("HullGirderLoadAdjuster");
            {
                MainDimensions mainDimensions = GALDALOR.Nauticus.ShipData.Plugin.Model.ShipData.CurrentInstance().MainDimensions;
                w.WriteAttributeString("ShipRegion", GetShipRegion());
                w.WriteAttributeString("TorsionalReferenceZ", FormatDouble(_analysis.TorsionalReferenceZ));
                // Main dimensions are stored in metres and scaled into FEM length units here.
                w.WriteAttributeString("mlpp", FormatDouble(mainDimensions.Lbp.ValueInMeter * MetersToFemLength));
                w.WriteAttributeString("mlrule", FormatDouble(mainDimensions.L.ValueInMeter * MetersToFemLength));
                w.WriteAttributeString("bending_efficient_members_subset", _analysis.SetForBendingMomentEfficientMembers);
                w.WriteAttributeString("shear_efficient_members_subset", _analysis.SetForShearForceEfficientMembers);
                w.WriteStartElement("BulkheadPositions");
                {
                    w.WriteStartElement("Points");
                    {
                        // The two positions are in millimetres and are sorted, so the smaller x is
                        // written first whatever the aft and forward fields hold.
                        var aftMostBHD = EvaluateXPosToMm(_analysis.AftMostBHDPositionTxt);
                        var fwdMostBHD = EvaluateXPosToMm(_analysis.FwdMostBHDPositionTxt);
                        var blk = new double[]{aftMostBHD, fwdMostBHD}
                            .OrderBy(x => x);
                        foreach (double x in blk)
                        {
                            w.WriteStartElement("Point");
                            // Millimetres times MmToFemLength give FEM length; with a millimetre
                            // model the factor is 1, with a metre model it is 0.001.
                            w.WriteAttributeString("X", FormatDouble(x * MmToFemLength));
                            w.WriteAttributeString("Y", "0");
                            w.WriteAttributeString("Z", "0");
                            w.WriteEndElement();
                        }
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteStartElement("hglaloadcases");
                {
                    // One hglaloadcasedata element per active loading condition, in the order the
                    // analysis returns them.
                    foreach (CLoadCondition cLoadCondition in loadConditions)
                    {
                        WriteSydevoLoadCaseData(w, cLoadCondition);
                    }
                }
                w.WriteEndElement();

                // GetOffset always yields (0,0,0), so the Offset point is written as zeros.
                var offsetTup = GetOffset();
                var offsetX = offsetTup.Item1;
                var offsetY = offsetTup.Item2;
                var offsetZ = offsetTup.Item3;

                w.WriteStartElement("Offset");
                {
                    w.WriteStartElement("Point");
                    w.WriteAttributeString("X", FormatDouble(offsetX));
                    w.WriteAttributeString("Y", FormatDouble(offsetY));
                    w.WriteAttributeString("Z", FormatDouble(offsetZ));
                    w.WriteEndElement();
                }
                w.WriteEndElement();

                w.WriteStartElement("x_positons_of_transverse_members");
                {
                    // Rows are written in ascending x, with positions taken as millimetres and
                    // scaled like the bulkhead points.
                    foreach (var item in GetTransverseMemberRows().OrderBy(m => m.Item1))
                    {
                        var distanceFromZeroFrame = item.Item1;
                        var type = item.Item2;

                        w.WriteStartElement("row");
                        w.WriteAttributeString("distance_from_ap", FormatDouble(distanceFromZeroFrame*MmToFemLength));
                        w.WriteAttributeString("type", type);
                        w.WriteEndElement();
                    }
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }
        w.WriteEndElement();

        w.WriteEndElement();
    }

    private void WriteSydevoLoadCaseData(XmlWriter w, CLoadCondition row)
    {
        w.WriteStartElement("hglaloadcasedata");
        w.WriteAttributeString("loadcasename", row.mName);
        // Target bulkhead positions on the load condition are in metres.
        w.WriteAttributeString("afttargetbhd", FormatDouble(row.mPosAftTargetBhd * MetersToFemLength));
        w.WriteAttributeString("fwdtargetbhd", FormatDouble(row.mPosFwdTargetBhd * MetersToFemLength));
        w.WriteAttributeString("adjustvbm", ConvertAdjustVbm(row.mBendingMomentAdjustment));
        w.WriteAttributeString("calculationpositiontargetvbm", ConvertCalcPositionVbm(row.mTargetCalcPosVBM));
        // The hog or sag flag is derived from the rule-specific VBM calculation, not read from the
        // load condition.
        w.WriteAttributeString("hogsagwbm", ConvertHogSag(GetHogSag(row)));
        w.WriteAttributeString("adjustvsf", ConvertAdjustVsf(row.mShearForceAdjustment));
        w.WriteAttributeString("applicationpositiontargetvsf", ConvertApplicationPositionVsf(row.mTargetSFBulkhead));
        w.WriteAttributeString("targetvsfaftplus", FormatDouble(row.mTargetVSFAftPos * KNToFemForce));
        w.WriteAttributeString("targetvsfaftminus", FormatDouble(row.mTargetVSFAftNeg * KNToFemForce));
        w.WriteAttributeString("targetvsffwdplus", FormatDouble(row.mTargetVSFFwdPos * KNToFemForce));
        w.WriteAttributeString("targetvsffwdminus", FormatDouble(row.mTargetVSFFwdNeg * KNToFemForce));
        w.WriteAttributeString("adjusthbm", ConvertAdjustHbm(row.mHBendingMomentAdjustment));
        w.WriteAttributeString("calculationpositiontargethbm", ConvertCalcPositionHbm(row.mTargetCalcPosHBM));
        w.WriteAttributeString("adjusttm", ConvertAdjustTm(row.mTorsionalMomentAdjustment));
        w.WriteAttributeString("calculationpositiontargettm", ConvertCalcPositionTm(row.mTargetCalcPosTM));
        // When the TM calculation position code is 3, 0 is written instead of the scaled
        // application position.
        w.WriteAttributeString("applicationpositiontargettm", FormatDouble(row.mTargetCalcPosTM == 3 ? 0 : row.mTargetAppPosTM * MetersToFemLength));

        var positionsVbm = new List<double>();
        var targetsVbm = new List<double>();
        // The string may hold a table of positions and targets; if parsing yields no targets but
        // the whole string reads as a number with the current culture, that number becomes a
        // single constant target.
        _cmd.ParsePositionsAndTargetsString(row.mTargetVBMstr, positionsVbm, targetsVbm);
        if (targetsVbm.Count == 0 && double.TryParse(row.mTargetVBMstr, out var targetConstVbm))
        {
            targetsVbm.Add(targetConstVbm);
        }

        WriteTargetMoment(w, "targetvbm", positionsVbm, targetsVbm);

        // The same two lists are reused for HBM and TM, so they are cleared first to keep values
        // from the previous moment out of the next one.
        positionsVbm.Clear();
        targetsVbm.Clear();
        _cmd.ParsePositionsAndTargetsString(row.mTargetHBMstr, positionsVbm, targetsVbm);
        if (targetsVbm.Count == 0 && double.TryParse(row.mTargetHBMstr, out var targetConstHbm))
        {
            targetsVbm.Add(targetConstHbm);
        }

        WriteTargetMoment(w, "targethbm", positionsVbm, targetsVbm);
        
        positionsVbm.Clear();
        targetsVbm.Clear();
        _cmd.ParsePositionsAndTargetsString(row.mTargetTMstr, positionsVbm, targetsVbm);
        if (targetsVbm.Count == 0 && double.TryParse(row.mTargetTMstr, out var targetConstTm))
        {
            targetsVbm.Add(targetConstTm);
        }

        WriteTargetMoment(w, "targettm", positionsVbm, targetsVbm);

        w.WriteEndElement();
    }

    private void WriteTargetMoment(XmlWriter w, string elementName, List<double> positions, List<double> targets)
    {
        // The shape is chosen by target count: exactly one target writes a constant, any other
        // count writes a table, so an unparsable string gives an empty table.
        w.WriteStartElement(elementName);
        // Two different types, either const moment or table
        if (targets.Count == 1)
        {
            // constant
            w.WriteStartElement("target_bending_moment_constant");
            // Targets are in kNm and are scaled by KNmToFemMoment into FEM force times FEM length.
            w.WriteAttributeString("target_bending_moment", FormatDouble(targets[0] * KNmToFemMoment));
            w.WriteEndElement();
        }
        else
        {
            // Table with positions and values
            w.WriteStartElement("target_bending_moment_table");
            w.WriteStartElement("target_bending_moment");

            // Zip pairs positions with targets and stops at the shorter list, so extra entries in
            // either list are dropped.
            foreach (var (position, target) in positions.Zip(targets, (a, b) => (a, b)))
            {
                w.WriteStartElement("row");
                // Table positions are in metres, measured as distance from AP.
                w.WriteAttributeString("distance_from_ap", FormatDouble(position * MetersToFemLength));
                w.WriteAttributeString("target_bending_moment", FormatDouble(target * KNmToFemMoment));
                w.WriteEndElement();
            }
            
            w.WriteEndElement();
            w.WriteEndElement();
        }
        w.WriteEndElement();
    }

    private void WriteCompartmentPoints(XmlWriter w)
    {
        // The rule ship wraps the shared CsisShip and must be initialised before compartment data
        // can be built from it.
        Ship ruleShip = new()
        {
            CsisShip = _ship
        };
        ruleShip.Init();

        w.WriteStartElement("Compartments");
        {
            // Passing null asks the analysis for compartments without filtering by a particular
            // load condition.
            var compartments = _analysis.GetCompartmentsForLoadingConditions(null);
            foreach (var csisCompartment in compartments)
            {
                w.WriteStartElement("Compartment");
                w.WriteAttributeString("CompartmentName", csisCompartment.mName);
                w.WriteAttributeString("CompartmentID", csisCompartment.C_OID);

                // for transversal bulkheads sydevo requires the bbox coordinates Pmin and Pmax and the entire
                // profile of the compartment as points and pulls together the profile at the positions of
                // of the 2 bulkheads at hand - nice, does not really make sense to provide points and then
                // is still clumsy and requires sending much more data, it would make more sense if sydevo
                // could just be told where its 2 bhds are and create the profile wall from that directly.
                // this seems however to be the only way to get a value for the area of the fore and aft walls
                // which must enter the h axis pitch moment. but we do not know how to define a compartment
                // loading area with z coordinates below tanktop... don't know how to asses whether sydevo
                // is capable of that as well.
                // as described, it is possibly/likely that this could be avoided by using the h-axes-pitch-moment
                // option of rule lsl, i.e., providing target hglm moments. for SYDEVO to create the target moments 
                // it really needs the profile information extracted from the given boundaries for the tw bulkheads.
                // in FEM(PRE)
                var compartmentdata = CreateRuleSpecificCompartmentData(ruleShip, csisCompartment);

                // Bounding box
                var boundingBoxes = csisCompartment.GetCBoundingBoxRows();
                // Only the first bounding box row is used, and each missing coordinate is written
                // as 0.
                if (boundingBoxes is not null && boundingBoxes.Length > 0)
                {
                    var bbox = boundingBoxes[0];
                    var minX = bbox.IsmBBoxMinXNull() ? 0 : bbox.mBBoxMinX;
                    var minY = bbox.IsmBBoxMinYNull() ? 0 : bbox.mBBoxMinY;
                    var minZ = bbox.IsmBBoxMinZNull() ? 0 : bbox.mBBoxMinZ;
                    var maxX = bbox.IsmBBoxMaxXNull() ? 0 : bbox.mBBoxMaxX;
                    var maxY = bbox.IsmBBoxMaxYNull() ? 0 : bbox.mBBoxMaxY;
                    var maxZ = bbox.IsmBBoxMaxZNull() ? 0 : bbox.mBBoxMaxZ;
                    
                    w.WriteStartElement("BoundingBox");
                    WriteGrapiPoint(w, "Pmin", minX, minY, minZ);
                    WriteGrapiPoint(w, "Pmax", maxX, maxY, maxZ);
                    w.WriteEndElement();
                    
                    // write all relevant geometry points - not so clear what should be supplied and exactly
                    // what they should be used for by sydevo. but these are the x,y,z coordinates for
                    // every point in the compartment except the two bhds that are included in the loading.
                    // in addition also the iPoint start/end ids are supplied - reason is unclear to sydevo,
                    // just a theory is that is could be used to calculate the normal vector of one of the
                    // bhds consistently if given the loading/compartments whereabouts that could be an
                    // alternative to just using one single Point in the middle of the bhd as always
                    w.WriteStartElement("Points");
                    {
                        foreach (Point3D p in compartmentdata.GetGeometryPoints())
                        {
                            // Geometry points are multiplied by 1000 and written without the FEM
                            // unit factors, unlike the positions in the load adjuster section.
                            WriteGrapiPoint(w, "Point", p.X * 1000, p.Y * 1000, p.Z * 1000);
                        }
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }
        w.WriteEndElement();
    }

    /// <summary>
    /// Returns the transverse member positions within the aft and forward model extents, typed as
    /// bulkhead if a bulkhead exists at the position and as webframe if not.
    /// </summary>
    private IEnumerable<(double, string)> GetTransverseMemberRows()
    {
        var frametable = GALDALOR.Nauticus.FrameTable.Plugin.Model.FrameTable.CurrentInstance();
        var ws = PluginWorkspace.CurrentInstance();
        var gbm = ws?.Children.OfType<IGirdersAndBulkheadsFacade>().FirstOrDefault();

        // Iterator: it runs only when enumerated, and yields nothing if the frame table or
        // girders-and-bulkheads facade is absent or either model extent string fails to evaluate.
        if (frametable is not null && gbm is not null)
        {
            if (
                frametable.TryEvaluateXPosString(_analysis.AftModelExtentTxt, out _,
                                                    out double aftModelExtent, out _))
            {
            }
            else
            {
                yield break;
            }

            if (frametable.TryEvaluateXPosString(_analysis.FwdModelExtentTxt, out _,
                                                    out double fwdModelExtent, out _))
            {
            }
            else
            {
                yield break;
            }

            foreach (IGirderPosition girderPosition in gbm.GirderPositions.OrderBy(x => x.AxisValue))
            {
                // Both extents are inclusive, so positions exactly on an extent are kept.
                if (girderPosition.AxisValue >= aftModelExtent && girderPosition.AxisValue <= fwdModelExtent)
                {
                    yield return (girderPosition.AxisValue,
                        (girderPosition.HasBulkhead ? "bulkhead" : "webframe"));
                }
            }
        }
    }

    /// <summary>
    /// Unlisted region values map to "undefined"; the same string goes to both the input text and
    /// the XML.
    /// </summary>
    private string GetShipRegion() => _analysis.CargoHoldRegion switch
    {
        CargoRegionEnum.MidShip        => "midship",
        CargoRegionEnum.Aft            => "aft",
        CargoRegionEnum.Forward        => "forward",
        CargoRegionEnum.AftMostCH      => "aftmostcargohold",
        CargoRegionEnum.ForeMostCH     => "foremostcargohold",
        _                              => "undefined"
    };

    private bool GetHogSag(CLoadCondition loadCond)
    {
        var cmd = CreateRuleSpecificLoadConditionsCmd();
        var positions = new List<double>();
        var targets = new List<double>();
        var applicationPositions = new List<double>();
        var moments = new List<double>();

        // The rule-specific command fills the moment list from the load condition; the other three
        // lists are not used here.
        cmd.CalculateTargetVBM(loadCond, positions, targets, applicationPositions, moments);

        // An empty list also passes this test, so no moments or all-zero moments count as hogging.
        if (moments.All(FloatingPointUtils.IsZero))
        {
            return false;
        }

        // sagging when all moments are non-positive
        return moments.All(x => x <= 0);
    }

    private GALDALOR.ShipRules.Common.FEMCommands_LoadConditions CreateRuleSpecificLoadConditionsCmd()
    {
        var cmd = new GALDALOR.ShipRules.MELVENIX_RV5.MELVENIX_RV5FEMCommands_LoadConditions(_ship);

        // The MELVENIX command is built only to read RuleCategory. Category 3 uses HSR, 4 and 5 use
        // MELVENIX_RV5, and any other category throws.
        switch (cmd.RuleCategory)
        {
            case 3:
                return new GALDALOR.ShipRules.HSR.HSRFEMCommands_LoadConditions(_ship);
            case 4:
            case 5:
                return new GALDALOR.ShipRules.MELVENIX_RV5.MELVENIX_RV5FEMCommands_LoadConditions(_ship);
            default:
                throw new Exception($"Unsupported rule category {cmd.RuleCategory}");
        }
    }

    /// <summary>
    /// Uses the same rule-category test as CreateRuleSpecificLoadConditionsCmd so the compartment
    /// data matches the load command's rule set; other categories throw.
    /// </summary>
    private CompartmentData CreateRuleSpecificCompartmentData(Ship ship, CCompartment compartment)
    {
        var cmd = new GALDALOR.ShipRules.MELVENIX_RV5.MELVENIX_RV5FEMCommands_LoadConditions(_ship);

        switch (cmd.RuleCategory)
        {
            case 3:
                return new CSRHCompartmentData(ship, compartment, false);
            case 4:
            case 5:
                return new DNVRV5CompartmentData(ship, compartment, false);
            default:
                throw new Exception($"Unsupported rule category {cmd.RuleCategory}");
        }
    }

    private (double, double, double) GetOffset()
    {
        return (0,0,0);
    }

    /// <summary>
    /// The VBM adjustment uses HSRMomentCorrection's short text, while HBM and TM use the enum
    /// names, all lower-cased.
    /// </summary>
    private string ConvertAdjustVbm(int value) => HSRMomentCorrection.ShortText(value).ToLower();

    private string ConvertCalcPositionVbm(int value) => TargetCalculationPositionEnumToString((TargetCalculationPositionEnum)value);

    private string ConvertAdjustVsf(int value) => ((HSRShearForceCorrectionEnum)value).ToString().ToLowerInvariant();

    /// <summary>
    /// Three members get fixed strings, User maps to "calculate"; any other value becomes its enum
    /// name with spaces removed, lower-cased.
    /// </summary>
    private string ConvertApplicationPositionVsf(int value)
    {
        var targetSFBulkheadEnum = (TargetSFBulkheadEnum)value;

        if (targetSFBulkheadEnum == TargetSFBulkheadEnum.AftBhd)
            return "aftbhd";

        if (targetSFBulkheadEnum == TargetSFBulkheadEnum.User)
            return "calculate";

        if (targetSFBulkheadEnum == TargetSFBulkheadEnum.FwdBhd)
            return "fwdbhd";

        return targetSFBulkheadEnum.ToString().Replace(" ", string.Empty).ToLowerInvariant();
    }

    private string ConvertHogSag(bool sagging)
    {
        if (sagging)
            return "sag";
        return "hog";
    }
    private string ConvertAdjustHbm(int value) => ((HSRMomentCorrectionEnum)value).ToString().ToLowerInvariant();

    private string ConvertCalcPositionHbm(int value) => TargetCalculationPositionEnumToString((TargetCalculationPositionEnum)value);

    private string ConvertAdjustTm(int value) => ((HSRMomentCorrectionEnum)value).ToString().ToLowerInvariant();

    private string ConvertCalcPositionTm(int value) => ((TargetTMPositionEnum)value).ToString().ToLowerInvariant();

    /// <summary>
    /// Units.Item1 is the number of metres per FEM length unit: exactly 1.0 means metres, any other
    /// value is declared as millimetres.
    /// </summary>
    private string FemLengthUnitStr => (_analysis.Units.Item1 == 1.0)
                                           ? "m"
                                           : "mm";

    /// <summary>
    /// Units.Item2 is newtons per FEM force unit: below 1000 is declared as N, 1000 or more as kN.
    /// </summary>
    private string FemForceUnitStr => (_analysis.Units.Item2 < 1000.0)
                                          ? "N"
                                          : "kN";

    /// <summary>
    /// For a millimetre model with Item1 = 0.001 this gives 1000, so 12.5 m becomes 12500.
    /// </summary>
    private double MetersToFemLength => 1.0 / _analysis.Units.Item1;

    private double MmToFemLength => 0.001 / _analysis.Units.Item1;

    /// <summary>
    /// kN to FEM force: Item2 = 1 gives 1000 (newtons), Item2 = 1000 gives 1.
    /// </summary>
    private double KNToFemForce => 1000 / _analysis.Units.Item2;

    /// <summary>
    /// kNm to FEM moment: with Item1 = 0.001 and Item2 = 1 the factor is 1000 / 0.001 = 1e6,
    /// turning kNm into Nmm.
    /// </summary>
    private double KNmToFemMoment => 1000 / (_analysis.Units.Item2 * _analysis.Units.Item1);

    private string FormatDouble(double value)
    {
        // Invariant culture keeps the decimal point a dot in the XML; G15 prints up to 15
        // significant digits.
        return value.ToString("G15", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Given an expression of an xpos such as FR39 or LBP/2 or 4x500 return that position
    /// in global (mm) coordinates.
    /// </summary>
    private static double EvaluateXPosToMm(string xposStr)
    {
        var frametable = GALDALOR.Nauticus.FrameTable.Plugin.Model.FrameTable.CurrentInstance();
        // With no frame table, or a string the frame table cannot evaluate, the method throws;
        // callers catch and log it.
        if (frametable is not null)
            if (frametable.TryEvaluateXPosString(xposStr, out _,
                    out var xpos, out _))
            {
                return xpos;
            }

        throw new InvalidOperationException("Could not evaluate x-position string '" + xposStr + "'.");
    }

    private void WriteGrapiPoint(XmlWriter w, string element, double x, double y, double z)
    {
        w.WriteStartElement(element);
        w.WriteAttributeString("X", FormatDouble(x));
        w.WriteAttributeString("Y", FormatDouble(y));
        w.WriteAttributeString("Z", FormatDouble(z));
        w.WriteEndElement();
    }

    private string TargetCalculationPositionEnumToString(TargetCalculationPositionEnum targetCalculationPosition)
    {
        if (targetCalculationPosition == TargetCalculationPositionEnum.AtMiddleOfMidHold)
        {
            return "atmiddleofmidhold";
        }

        return targetCalculationPosition.ToString().ToLowerInvariant();
    }

    public void WriteLoadConditionLog()
    {
        // The log goes to the analysis folder itself, which is created here if missing.
        string folderPath = _analysis.GetFolderPath();
        if (!Directory.Exists(folderPath))
        {
            Directory.CreateDirectory(folderPath);
        }

        try
        {
            var cmd = CreateRuleSpecificLoadConditionsCmd();
            cmd.SetLogDirectory(folderPath);
            cmd.AccumulateLogContentInMemory = true;
            foreach (var item in _analysis.GetActiveLoadingConditions())
            {
                // Only conditions with an ID are passed on, so the command limits its log to those
                // conditions.
                if (item.IsC_OIDNull() == false)
                {
                    cmd.AddCSISLoadConditionID(item.C_OID);
                }
            }

            // This reads the ruleloads.xml that WriteSydevoFiles writes, so it fails if that file
            // does not exist yet.
            cmd.LoadXML(Path.Combine(GetSydevoDirectoryPath(_analysis), "ruleloads.xml"));
            cmd.CopyLoadConditionsToXML();
        }
        catch (Exception e)
        {
            PluginWorkspace.CurrentInstance()?
            .MessageLog.AddError("Error writing LoadConditionLog.txt: " + e.Message, "FE Log", null);
        }
    }

    public void RunSydevo(IProgress<double> progress, CancellationToken token, bool copyBackToInput = true, bool deleteOutput = true)
    {
        // Removing the whole folder makes sure the CSV files later imported into the workbook come
        // from this run and not an earlier one.
        if (Directory.Exists(GetSydevoDirectoryPath(_analysis)))
        {
            Directory.Delete(GetSydevoDirectoryPath(_analysis), true);
        }

        string sydevoInputTxtPath = WriteSydevoFiles();
        // WriteSydevoFiles has already logged the error and returns an empty path on failure, so the
        // tool is not started.
        if (string.IsNullOrEmpty(sydevoInputTxtPath))
        {
            return;
        }

        // Same executable location as the batch file written by WriteRunSydevoBat.
        string sydevoExe = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly()!.Location), "SYDEVO.exe");

        token.ThrowIfCancellationRequested();
        progress.Report(1.0);
        // With output piping off, the process starts through the shell and its standard output is
        // not redirected.
        bool doPipeOutput = false;
        var info = new ProcessStartInfo()
        {
            FileName = sydevoExe,
            Arguments = "-c \"" + sydevoInputTxtPath + "\"",
            UseShellExecute = !doPipeOutput,
            RedirectStandardOutput = doPipeOutput,
        };
        var proc = Process.Start(info);

        // Cancelling the token kills the process, which ends the wait below; an exception from
        // Kill, such as for an already exited process, is swallowed.
        using (token.Register(() =>
               {
                   try
                   {
                       proc.Kill();
                   }
                   catch (Exception)
                   {
                       // Ignore.
                   }
               }))
        {
            proc.WaitForExit();
        }

        // After a cancelled run this throws OperationCanceledException, so the exit code is not
        // inspected and no workbook or copy-back happens.
        token.ThrowIfCancellationRequested();
        progress.Report(90.0);

        // Any non-zero exit code skips workbook, copy-back and cleanup, and progress still reaches
        // 100.
        if (proc.ExitCode == 0)
        {
            WriteSydevoAnalysisXlsm();
            // The adjusted model is named after the input FEM, e.g. model.FEM gives CSRH_model.FEM
            // in the SYDEVO folder.
            string sifOut = Path.Combine(GetSydevoDirectoryPath(_analysis), @"CSRH_" + Path.GetFileNameWithoutExtension(_analysis.GetFEMFilePath()) + ".FEM");
            if (copyBackToInput)
            {
                // Overwrites the original FEM file of the analysis with the adjusted model.
                File.Copy(sifOut, _analysis.GetFEMFilePath(), true);
            }

            if (deleteOutput)
            {
                // The copy finishes first, so deleting only removes the duplicate in the SYDEVO
                // folder; with copying off and deleting on, the adjusted model is lost.
                File.Delete(sifOut);
            }
        }

        progress.Report(100.0);
    }
}
