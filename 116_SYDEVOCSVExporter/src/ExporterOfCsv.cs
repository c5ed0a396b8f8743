using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using SYDEVO.Base;

namespace SYDEVO.CSVExporter;

/// <summary>
/// Export given results to csv file
/// </summary>
public class ExporterOfCsv
{
    #region private members

    /// <summary>
    /// Delimeter of csv file - for countries with comma as decimal separator should be used semicolon
    /// </summary>
    private const char Delimeter = ';';

    /// <summary>
    /// path to csv file
    /// </summary>
    private readonly string pathToCsv;

    /// <summary>
    /// Instance of Stream writer
    /// </summary>
    private StreamWriter sw;

    /// <summary>
    /// True when headers written by <see cref="WriteHeaders" />
    /// </summary>
    private bool headersWritten;

    #endregion

    /// <summary>
    /// Constructor - initialize export to csv file
    /// </summary>
    /// <param name="pathToCsv"></param>
    public ExporterOfCsv(string pathToCsv)
    {
        this.pathToCsv = pathToCsv;
    }

    /// <summary>
    /// Open csv file to begin the export
    /// </summary>
    public void StartExporting()
    {
        try
        {
            // CreateText overwrites an existing file.
            sw = File.CreateText(pathToCsv);
        }
        catch
        {
            // Any failure to create the file becomes a FileLoadException and the original
            // exception is not kept.
            throw new FileLoadException("Unable to export data to csv file: " + pathToCsv);
        }
    }

    /// <summary>
    /// Close csv file after export is finished
    /// </summary>
    public void StopExporting()
    {
        sw?.Close();
    }

    /// <summary>
    /// Write header to csv file once - reorganized for SYDEVO, first column is LLC
    /// </summary>
    public void WriteHeaders(List<IExporterBase> listOfResults)
    {
        if (headersWritten)
        {
            return;
        }

        // Set before the row is built, so a second call does nothing even when this call throws.
        headersWritten = true;

        // The headers cover only the leading run of results with the same load case number as the
        // first result; later load cases repeat these names. An empty list throws here.
        double llc = listOfResults[0].LoadCaseNumber;
        StringBuilder sb = new();
        sb.Append("LLC");
        sb.Append(Delimeter);
        foreach (IExporterBase result in listOfResults)
        {
            // For SYDEVO, only write first occurrence per LLC
            // Once we see a different LLC, stop since we're done with this LLC's headers
            if (result.LoadCaseNumber != llc)
                break;
                
            sb.Append(result.Name);
            sb.Append(Delimeter);
        }

        sw.WriteLine(sb.ToString());
    }

    /// <summary>
    /// Export given data - redesigned for SYDEVO as follows:
    /// First column is LLC, the rest are result values at distinct bhd or wlowz positions
    /// </summary>
    public void WriteResults<TKey, TValue>(List<IExporter<TKey, TValue>> listOfResults, ICollection<TKey> filter = null)
    {
        // Writing before StartExporting, or after it failed, silently writes nothing.
        if (sw != null)
            if (listOfResults != null && listOfResults.Count > 0)
            {
                IExporter<TKey, TValue> exporter = listOfResults[0];
                // Rows follow the keys of the first result unless a filter is given; any result
                // lacking a key gets "=NA()" so the columns stay aligned.
                foreach (TKey key in filter ?? exporter.Values.Keys)
                {
                    StringBuilder sb = new();
                    _ = double.TryParse(key.ToString(), out double _);
                    // Every row is labelled with the first result's load case number, even when
                    // later results belong to another one.
                    sb.Append(exporter.LoadCaseNumber);
                    sb.Append(Delimeter);
                    foreach (IExporter<TKey, TValue> result in listOfResults)
                    {
                        if (result.Values.ContainsKey(key))
                        {
                            sb.Append(result.Values[key]);
                        }
                        else
                        {
                            // Written as a formula so the spreadsheet shows a "not available" cell
                            // instead of an empty one.
                            sb.Append("=NA()");
                        }

                        sb.Append(Delimeter);
                    }

                    sw.WriteLine(sb.ToString());
                }
            }
    }
    
    /// <summary>
    /// Export detail results; shear forces are written at adjusted positions and
    /// FE model values are written at the target bulkhead positions
    /// </summary>
    /// <param name="listOfResults"></param>
    /// <param name="targetBhdPositions"></param>
    /// <param name="feModelShearForceAtTargetBhd"></param>
    /// <param name="filter"></param>
    public void WriteDetailResults(List<IExporter<double, double>> listOfResults, List<double> targetBhdPositions, List<double> feModelShearForceAtTargetBhd, ICollection<double> filter = null)
    {
        if (sw != null)
            if (listOfResults != null && listOfResults.Count > 0)
            {
                // Filter
                IExporter<double, double> exporter = listOfResults[0];
                ICollection<double> keys = filter ?? exporter.Values.Keys.ToList();
            
                // Make map of results to adjusted position (a bit up)
                List<double> adjustedPositions = new();
                Dictionary<double, double> originalToAdjustedPosition = new();
                double sfTol = 0.01;
                foreach (double key in keys)
                {
                    // Find closest position
                    double closestKey = exporter.Values.Keys.Where(x => x > key - sfTol).First();
            
                    // Fill stuff above
                    originalToAdjustedPosition.Add(key, closestKey);
                    // Only target bulkheads found among the keys are collected; FE model values
                    // are written only when exactly two of them are found and exactly two FE
                    // values are given.
                    if (targetBhdPositions.Contains(key))
                        adjustedPositions.Add(closestKey);
                }
            
                // Sort adjusted results
                adjustedPositions.Sort();
            
                // Initialize bool
                bool shouldPrintFeModelValues = adjustedPositions.Count == 2 && feModelShearForceAtTargetBhd.Count == 2;
            
                // Print to csv
                foreach (double key in keys)
                {
                    StringBuilder sb = new();
                    sb.Append(exporter.LoadCaseNumber);
                    sb.Append(Delimeter);
            
                    // For each set of results
                    foreach (IExporter<double, double> result in listOfResults)
                    {
                        // Any column whose name contains "Q_" is read at the adjusted position;
                        // all other columns are read at the original key.
                        bool isShearForce = result.Name.Contains("Q_");
                        bool isFeModelValue = result.Name.Contains("Q_v_fem") & shouldPrintFeModelValues;
                        
                        // Original or adjusted position
                        double pos = isShearForce ? originalToAdjustedPosition[key] : key;
            
                        // Add value for print
                        if (result.Values.ContainsKey(pos))
                        {
                            // After sorting, the lower adjusted bulkhead position takes the first
                            // FE value and the higher one takes the last, replacing the computed
                            // value in the "Q_v_fem" column.
                            if (isFeModelValue && adjustedPositions.First() == pos)
                                sb.Append(feModelShearForceAtTargetBhd.First());
                            else if (isFeModelValue && adjustedPositions.Last() == pos)
                                sb.Append(feModelShearForceAtTargetBhd.Last());
                            else
                                sb.Append(result.Values[pos]);    
                        }
                        else if (result.Values.ContainsKey(key))
                        {
                            sb.Append(result.Values[key]);
                        }
                        else
                        {
                            sb.Append("=NA()");
                        }
            
                        sb.Append(Delimeter);
                    }
                    sw.WriteLine(sb.ToString());
                }
            }
    }
}
