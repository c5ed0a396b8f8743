/*
 * Top-level entry that reads a whole Vessel from the container's model file. It then enforces a
 * minimum distance tolerance and resolves edge-curve references on the result.
 */
using System.Threading.Tasks;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlVesselReader : OcxSchemaReaderBase
{
    private readonly double _minimalDistanceToleranceInMeter = 0.0001;

    public XmlVesselReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
    {
    }

    /// <summary>
    /// The filter is stored before reading starts. The asynchronous read is waited on
    /// synchronously, so this call blocks, and a failed read surfaces as an AggregateException from
    /// Task.WaitAll.
    /// </summary>
    public Vessel Read(IFiltering filteringHelper)
    {
        Filtering = filteringHelper;
        PrintInitInfo();

        var reader = new OcxXmlReader<Vessel>(DexDocumentContainer.ModelFilePath, OcxLogger, DexDocumentContainer);
        var task = reader.ReadAll();
        Task.WaitAll(task);
        var vessel = task.Result;

        ValidateDistanceTolerance(vessel);

        new EdgeCurveRefResolver(vessel).Resolve();
        return vessel;
    }

    /// <summary>
    /// The comparison is strict: a tolerance of 0.00001 m is raised to 0.0001 m with a warning,
    /// while exactly 0.0001 m is left unchanged.
    /// </summary>
    private void ValidateDistanceTolerance(Vessel vessel)
    {
        if (vessel.DistanceToleranceInMeter < _minimalDistanceToleranceInMeter)
        {
            OcxLogger.LogWarning($"DistanceTolerance defined ({vessel.DistanceToleranceInMeter} m) " +
                                 $"is too low. Setting DistanceTolerance to {_minimalDistanceToleranceInMeter} m.", null);
            vessel.DistanceToleranceInMeter = _minimalDistanceToleranceInMeter;
        }
    }

    private void PrintInitInfo()
    {
    }
}
