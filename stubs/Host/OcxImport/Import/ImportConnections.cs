// Stand-in for the hull application's connection concepts of stiffeners (GALDALOR.Commons.StructuralModel):
// the end connection or penetration placed on a model stiffener, with the library entry it uses and the
// user values of its parts. Plain data holders that the OCX import (085) fills.
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.StructuralModel.Model;

namespace GALDALOR.Commons.StructuralModel
{
    /// <summary>An end connection or penetration of a model stiffener, as imported.</summary>
    public partial class ConnectionConfiguration : GALDALOR.Commons.Plugin.Service.Model.Concept
    {
        public string OcxId { get; set; }
        public int LibraryId { get; set; }
        public int ShearConnectionLibraryId { get; set; }
        public bool IsPenetration { get; set; }
        public Point3D LogicalPosition { get; set; }
        public Stiffener ParentStiffener { get; set; }
        public Plate PenetratedPlate { get; set; }
        public Stiffener PenetratedStiffener { get; set; }
        public Stiffener WebStiffener { get; set; }
        public Plate Bracket1 { get; set; }
        public Plate Bracket2 { get; set; }
        public StiffenerConnectionConcept StiffenerConnectionConcept { get; set; }
    }

    /// <summary>Where and how a stiffener is connected: the concept's position and the user values of its parts.</summary>
    public partial class StiffenerConnectionConcept
    {
        public ConnectionConfiguration ConnectionConfiguration { get; set; }
        public Point3D LogicalPosition { get; set; }
        public Panel PenetratedPanel { get; set; }
    }
}
