/*
 * Top-level vessel model holding the structural lists, reference surfaces, catalogues, ship data
 * and document header. It also keeps a vessel-to-world matrix whose setter stores the inverse as
 * WorldToVesselTransformation, so both directions stay in step, while the getter throws until a
 * matrix is set. Three dictionaries map end connection ids, slot ids and material references to
 * int codes.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.DesignView;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxConceptModel.OcxConceptModel.ShipData;
using System.Collections.Generic;
using System.Runtime.Serialization;
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class Vessel : EntityBase
    {
        private Matrix3D _vesselToWorldTransformation;

        /// <summary>
        /// The three mapping dictionaries start empty, so adding and looking up need no null check
        /// unless a caller replaces them.
        /// </summary>
        public Vessel()
        {
            EndConnectionIdToNhTypeMapping = new Dictionary<string, int>();
            SlotIdToNhTypeMapping = new Dictionary<string, int>();
            MaterialToNhTypeMapping = new Dictionary<EntityRefBase, int>();
        }

        public List<Panel> Panels { get; set; }
        public List<Panel> LugPlates { get; set; }
        public List<Bracket> Brackets { get; set; }
        public List<Stiffener> Stiffeners { get; set; }
        public List<Plate> Plates { get; set; }
        public List<Pillar> Pillars { get; set; }
        public ReferenceSurfaces ReferenceSurfaces { get; set; }
        public CoordinateSystem GlobalCoordinateSystem { get; set; }
        public IList<BarSection> BarSections { get; set; }
        public MaterialCatalogue MaterialCatalogue { get; set; }
        public global::OcxConceptModel.OcxConceptModel.DesignView.DesignView DesignView { get; set; }
        public Arrangement Arrangement { get; set; }
        public ClassificationData ClassificationData { get; set; }
        public BuilderInformation BuilderInformation { get; set; }
        public TonnageData TonnageData { get; set; }
        public StatutoryData StatutoryData { get; set; }
        public ShipDesignation ShipDesignation { get; set; }

        /// <summary>
        /// Default distance tolerance of 0.0001 m, that is 0.1 mm.
        /// </summary>
        public double DistanceToleranceInMeter { get; set; } =  0.0001;
        /// <summary>
        /// No initializer, so the angle tolerance is 0 until set.
        /// </summary>
        public double AngleToleranceInRad { get; set; }

        public DocumentHeader Header { get; set; }
        public string SchemaVersion { get; set; }
        public double SchemaVersionAsNumber { get; set; }
        public LoadLine LoadLine { get; set; }

        /// <summary>
        /// Skipped by data-contract serialization, so after deserializing, the matrix has to be set
        /// again before it can be read.
        /// </summary>
        [IgnoreDataMember]
        public Matrix3D VesselToWorldTransformation
        {
            get
            {
                // A null backing field means no matrix was assigned, reported as
                // InvalidDataException instead of returning null.
                if (_vesselToWorldTransformation is null)
                {
                    throw new System.IO.InvalidDataException("Vessel to world transformation has not been set up.");
                }
                return _vesselToWorldTransformation;
            }
            set
            {
                _vesselToWorldTransformation = value;
                // The inverse is recomputed on each assignment, so it matches the last matrix set.
                WorldToVesselTransformation = _vesselToWorldTransformation.Inverse();
            }
        }
        /// <summary>
        /// Only the VesselToWorldTransformation setter assigns this, so it stays null until then.
        /// </summary>
        public Matrix3D WorldToVesselTransformation { get; private set; }

        public Dictionary<string, int> EndConnectionIdToNhTypeMapping { get; set; }
        public Dictionary<string, int> SlotIdToNhTypeMapping { get; set; }
        /// <summary>
        /// Lookups use the equality of EntityRefBase keys.
        /// </summary>
        public Dictionary<EntityRefBase, int> MaterialToNhTypeMapping { get; set; }
    }
}
