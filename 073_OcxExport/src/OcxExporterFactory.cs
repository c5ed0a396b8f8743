/*
 * Creates exporters by reflection. The shared ExportData is always the first constructor argument,
 * which is why every exporter needs a public constructor taking ExportData.
 */
using OcxExport.Interfaces;
using OcxExport.Model;
using System;
using System.Collections.Generic;

namespace OcxExport;

public class OcxExporterFactory : IOcxExporterFactory
{
    public OcxExporterFactory(ExportData exportData)
    {
        ExportData = exportData;
        ExportData.ExporterFactory = this;
    }

    public ExportData ExportData { get; set; }

    public T Create<T>(object[] additionalArguments = null)
        where T : class
    {
        // ExportData goes first and any extra arguments follow, in the order they are given.
        var arguments = new List<object> { ExportData };
        if (additionalArguments != null)
            arguments.AddRange(additionalArguments);

        return (T)BuildInstance(typeof(T), arguments.ToArray());
    }

    private static object BuildInstance(Type type, object[] arguments)
    {
        // Each call builds a new instance, and nothing is cached. If no constructor matches the
        // argument types, Activator throws MissingMethodException.
        return Activator.CreateInstance(type, arguments);
    }
}
