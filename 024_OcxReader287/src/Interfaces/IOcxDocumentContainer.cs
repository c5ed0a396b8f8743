/*
 * Contract for a loaded OCX document. It exposes the parsed schema root and its main sections,
 * such as vessel, catalogues, units, frame tables, header and load line, together with the schema
 * version string and checks for an OCX model and a rudder model.
 */
using OCX_Schema;
using OCX_Schema.ocx;
using OCX_Schema.unitsml;
using OCX_Schema.ocxLL;
using OCX_ext_rudder.ocxRU;

namespace OcxReader287.Interfaces
{
    public interface IOcxDocumentContainer
    {
        OCX_Schema2 DexXmlDocument { get; }

        Vessel_T Vessel { get; }

        ClassCatalogue_T ClassCatalogue { get; }

        XSectionCatalogue_T XSectionCatalogue { get; }

        List<UnitType> Units { get; }

        List<FrameTables_T> FrameTables { get; }

        DesignView_T DesignView { get; }

        MaterialCatalogue_T MaterialCatalogue { get; }

        string OcxSchemaVersion { get; }

        Header_T Header { get; }

        LoadLine_T LoadLine { get; }

        bool HasOcxModel();

        /// <summary>
        /// Reports whether a rudder model is present, and so whether GetRudderDocument has
        /// something to return.
        /// </summary>
        bool HasRudderModel();

        RudderDocument_T GetRudderDocument();
    }
}
