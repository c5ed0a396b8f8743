using OcxConceptModel.OcxConceptModel.Containers;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Attributes;

/// <summary>
/// These objects are primarily defined by their relationship to the structural model. However, in addition to their name and description, TopologyItem object include fixed attributes to reference to and from any 3D geometry linked to the TopologyItem object.
/// TopologyItem has several child classes.
/// </summary>
public class TopologyItem : EntityBase
{
    /// <summary>
    /// Property name keeps the spelling used by callers.
    /// </summary>
    public PhysicalProperties PhysicaProperties { get; set; }

    public MassProperties MassProperties { get; set; }

    public ExternalGeometryRef ExternalGeometryRef { get; set; }

    public FunctionType FunctionType { get; set; }
}
