/*
 * Loads an OCX XML file twice, once as the core schema document and once as the rudder extension
 * document, then gives out parts of the first ocxXML element through lazily filled properties.
 * Each property checks its backing field and, when that field is null, calls a private getter and
 * stores the result, so later reads reuse the same object. A part that is absent stays null and is
 * looked up again on every access. The getters all start from GetDexXml, so HasOcxModel is the
 * check that an ocxXML element exists before they are used.
 */
using OBBEBEX.One.Geometry;
using OCX_ext_rudder;
using OCX_ext_rudder.ocxRU;
using OCX_Schema;
using OCX_Schema.ocx;
using OCX_Schema.ocxLL;
using OCX_Schema.unitsml;
using OcxConceptModel.GeometryObjects;
using OcxConceptModel.GeometryObjects.Enums;
using OcxConceptModel.Helpers;
using OcxConceptModel.IntegratedSystems.FormulaSystem.Enums;
using OcxConceptModel.Interfaces;
using OcxConceptModel.Objects.OcxHeader;
using OcxConceptModel.Objects.OcxLoadLine;
using OcxConceptModel.Objects.OcxModel;
using OcxConceptModel.Units;
using OcxConceptModel.Wrappings;
using OcxReader287.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Enum = System.Enum;
using LoadCaseColor = OcxConceptModel.Objects.LoadCaseColor;
namespace OcxReader287
{
    public class OcxDocumentContainer : IOcxDocumentContainer
    {
        private ocx.Vessel_T _vessel;
        private ocx.CoordinateSystem_T _globalCoordinateSystem;
        private ocx.ClassCatalogue_T _classCatalogue;
        private ocx.XSectionCatalogue_T _xSectionCatalogue;
        private List<UnitType> _units;
        private List<ocx.FrameTables_T> _frameTables;
        private ocx.DesignView_T _designView;
        private ocx.MaterialCatalogue_T _materialCatalogue;
        private List<UnitsMLType> _unitMl;
        private ocx.Header_T _header;
        private ocxLL.LoadLine_T _loadLine;
        private string _ocxSchemaVersion;

        /// <summary>
        /// Loading happens in the constructor, so a container is filled from the file before any
        /// caller can read it.
        /// </summary>
        public OcxDocumentContainer(string dexFilePath)
        {
            DexFilePath = dexFilePath;
            LoadDexDocument();
        }

        private void LoadDexDocument()
        {
            // The same path is parsed by both schema bindings; the rudder binding is what
            // HasRudderModel and GetRudderDocument inspect.
            DexXmlDocument = OCX_Schema2.LoadFromFile(DexFilePath);
            RudderDocument = OCX_ext_rudder2.LoadFromFile(DexFilePath);
        }

        public bool HasOcxModel()
        {
            // Needs both the Exists flag and a positive count; a null document or a null ocxXML
            // collection gives false rather than an exception.
            return (DexXmlDocument?.ocxXML?.Exists == true) && (DexXmlDocument.ocxXML.Count > 0);
        }

        public bool HasRudderModel()
        {
            return (RudderDocument?.RudderDocument?.Exists == true) && (RudderDocument.RudderDocument.Count > 0);
        }

        public RudderDocument_T GetRudderDocument()
        {
            // Returns null when the document or its rudder collection is missing, so callers get
            // either the first rudder document or null.
            return (RudderDocument?.RudderDocument?.Exists == true) ? RudderDocument.RudderDocument.First : null;
        }

        private string DexFilePath { get; }
        
        public OCX_Schema2 DexXmlDocument { get; set; }

        public OCX_ext_rudder2 RudderDocument { get; set; }

        public ocx.Vessel_T Vessel => _vessel ?? (_vessel = GetVessel());
        public ocx.Header_T Header => _header ?? (_header = GetDexXml()?.Header?.First)  ;

        /// <summary>
        /// A missing schemaVersion attribute is stored as an empty string, which, unlike null,
        /// keeps the field set so the lookup is not repeated.
        /// </summary>
        public string OcxSchemaVersion => _ocxSchemaVersion ?? (_ocxSchemaVersion = GetDexXml().schemaVersion?.Value ?? string.Empty);

        private ocx.CoordinateSystem_T GlobalCoordinateSystem => _globalCoordinateSystem ?? (_globalCoordinateSystem = GetGlobalCoordinateSystem());
        public bool TryToGetGlobalCoordinateSystem(out ocx.CoordinateSystem_T coordinateSystem)
        {
            // Reading the property triggers the lazy lookup; the return value only says whether a
            // coordinate system was found.
            coordinateSystem = GlobalCoordinateSystem;
            return coordinateSystem != null;
        }

        private ocx.CoordinateSystem_T GetGlobalCoordinateSystem()
        {
            // The first coordinate system under the vessel is treated as the global one; any
            // others are ignored here.
            var globalCoordinateSystem = Vessel.CoordinateSystem.Cast<ocx.CoordinateSystem_T>().FirstOrDefault();
            if (globalCoordinateSystem != null)
            {
                return globalCoordinateSystem;
            }

            return Vessel.CoordinateSystem.Exists ? Vessel.CoordinateSystem.Cast<ocx.CoordinateSystem_T>().ToArray().First() : null;
        }

        public ocx.ClassCatalogue_T ClassCatalogue => _classCatalogue ?? (_classCatalogue = GetClassCatalogue());
        public ocx.XSectionCatalogue_T XSectionCatalogue => _xSectionCatalogue ?? (_xSectionCatalogue = SetXSectionCatalogue());
        public ocxLL.LoadLine_T LoadLine => _loadLine ?? (_loadLine = GetLoadLine());
        public List<ocx.FrameTables_T> FrameTables => _frameTables ?? (_frameTables = SetFrameTables());
        public ocx.DesignView_T DesignView => _designView ?? (_designView = GetDesignView());
        public List<UnitType> Units => _units ?? (_units = SetUnits());
        public List<UnitsMLType> UnitMl => _unitMl ?? (_unitMl = GetUnitMl());

        private List<UnitsMLType> GetUnitMl()
        {
            return GetDexXml().UnitsML2.Cast<UnitsMLType>().ToList();
        }

        public ocx.MaterialCatalogue_T MaterialCatalogue => _materialCatalogue ?? (_materialCatalogue = SetMaterialCatalogue());

        private ocx.XSectionCatalogue_T SetXSectionCatalogue()
        {
            // Without a class catalogue, or with one that lacks a cross-section catalogue, the
            // field is left as it is and null is returned on the first read.
            if (ClassCatalogueExists() && GetClassCatalogue().XSectionCatalogue.Exists)
            {
                _xSectionCatalogue = GetClassCatalogue().XSectionCatalogue.First;
            }

            return _xSectionCatalogue;
        }
        
        private ocx.MaterialCatalogue_T SetMaterialCatalogue()
        {
            if (ClassCatalogueExists() && GetClassCatalogue().MaterialCatalogue.Exists)
            {
                _materialCatalogue = GetClassCatalogue().MaterialCatalogue.First;
            }

            return _materialCatalogue;
        }

        private List<ocx.FrameTables_T> SetFrameTables()
        {
            // Frame tables from every coordinate system of the vessel are flattened into one list;
            // with no coordinate systems the field stays null.
            if (Vessel.CoordinateSystem.Exists)
            {
                _frameTables = Vessel.CoordinateSystem.Cast<ocx.CoordinateSystem_T>().ToList()
                    .SelectMany(x => x.FrameTables.Cast<ocx.FrameTables_T>()).ToList();
            }
            
            return _frameTables;
        }

        private List<UnitType> SetUnits()
        {
            // Only the units of the first UnitSet in the first UnitsML2 element are collected.
            _units = GetDexXml().UnitsML2.First.UnitSet.First.Unit.Cast<UnitType>().ToList();

            return _units;
        }

        private ocx.Vessel_T GetVessel()
        {
            return GetDexXml().Vessel.First ;
        }

        private ocx.ocxXML_T GetDexXml() =>DexXmlDocument.ocxXML.First;

        private ocxLL.LoadLine_T GetLoadLine() =>  GetDexXml().LoadLine.First;

        private ocx.ClassCatalogue_T GetClassCatalogue()
        {
            var dexXml = GetDexXml();
            // Returns null rather than the first entry when the ocxXML element has no class
            // catalogue.
            return ClassCatalogueExists() ? dexXml.ClassCatalogue.First : null;
        }

        private bool ClassCatalogueExists()
        {
            return GetDexXml().ClassCatalogue.Exists;
        }

        private ocx.DesignView_T GetDesignView()
        {
            var vessel = GetVessel();
            // The vessel is fetched again instead of through the cached Vessel property; a missing
            // design view gives null.
            return vessel.DesignView.Exists ? vessel.DesignView.First : null;

        }
    }
}
