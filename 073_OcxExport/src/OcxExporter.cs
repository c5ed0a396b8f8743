/*
 * Runs a complete OCX export of a workspace to a file. It creates a fresh document, id provider
 * and mappings for each call. It then wires them into ExportData and the factory, runs the
 * document exporter on the current 3D model, and only after that writes the filled document as
 * XML.
 */
using System;
using System.Diagnostics;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.StructuralModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Exporters;
using OcxExport.Model;
using OcxExport.Tools;
using OcxXmlWriter.OcxSchemaWriter;

namespace OcxExport;

public class OcxExporter
{
    private readonly string _ocxFilePath;
    private const string SchemaVersion = "3.1.0";
    private const string NamespaceUri = "https://3docx.org/fileadmin//ocx_schema//V310//OCX_Schema.xsd";

    public OcxExporter(PluginWorkspace workspace, string ocxFilePath, IOcxLogger ocxLogger)
    {
        _ocxFilePath = ocxFilePath;
        OcxLogger = ocxLogger;
        Workspace = workspace;
    }

    private IOcxLogger OcxLogger { get; }

    public PluginWorkspace Workspace { get; set; }

    public void Export()
    {
        var stopwatch = Stopwatch.StartNew();
        OcxLogger.LogInfo("Exporting OCX model to " + _ocxFilePath, true, true);

        var ocxDocument = new OcxDocumentContainer(_ocxFilePath, OcxLogger, null);
        var idProvider = new IdProvider();
        var mappings = new ExportMappings();
        // ExportData starts without a factory. The OcxExporterFactory constructor on the next line
        // stores itself into it, and it must do so before any exporter is created.
        var exportData = new ExportData(ocxDocument, OcxLogger, null, idProvider, mappings, Workspace);
        var exporterFactory = new OcxExporterFactory(exportData);

        // The "as" cast yields null when the current model is not a StructuralPartModel, and that
        // null is passed to the document exporter unchanged.
        exporterFactory
            .Create<OcxDocumentExporter>()
            .ExportFunc(exportData.Workspace.Current3DModel as StructuralPartModel);

        // Writing comes after the export, because the writer serialises the container that the
        // exporters have just filled.
        var writerFactory = new OcxXmlWriterFactory(OcxLogger, ocxDocument);
        new OcxDocumentWriter(writerFactory, ocxDocument, OcxLogger)
            .WriteToFile(_ocxFilePath, SchemaVersion, NamespaceUri);

        stopwatch.Stop();
        OcxLogger.LogInfo("Exporting OCX model to " + _ocxFilePath + " finished.", true, true);
        // The division is integer division on milliseconds, so 2,500 ms prints as 2 s.
        Console.WriteLine($"OCX model exported in {stopwatch.ElapsedMilliseconds / 1000} s.");
    }
}
