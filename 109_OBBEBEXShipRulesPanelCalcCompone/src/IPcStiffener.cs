/*
 * Describes one stiffener of a panel: profile dimensions and category, material, start, end and
 * extent coordinates, web and flange corrosion additions, its spans and connections, and
 * main-frame data. Unlike on IPcPlate, its PcPanel link is settable. Rule results are collected in
 * object-typed lists, some with Add methods, next to a generic IPcResultsContainer.
 */
using Csis = GALDALOR.Nauticus.Hull.CsisModel;
using Enums = GALDALOR.Nauticus.Hull.CsisModel.Enums;
using _3ddb_ProfL = GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using Basis = GALDALOR.Nauticus.Hull.Basis;
using Model = GALDALOR.Nauticus.Hull.Model;
using System.Collections.Generic;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public interface IPcStiffener
    {
        bool CalculateThisStiffener { get; set; }

        /// <summary>
        /// Spans and connections are kept in separate lists, and each IPcStiffenerConnection refers
        /// to a front span and a behind span.
        /// </summary>
        List<IPcStiffenerSpan> StiffenerSpans { get; }
        List<IPcStiffenerConnection> PcStiffenerConnections { get; }
        /// <summary>
        /// This is settable, while IPcPlate.PcPanel is read-only, so the panel link can be changed
        /// through this interface.
        /// </summary>
        IPcPanel PcPanel { get; set; }

        string ScriptId { get; }
        string Name { get; }
        double MinZ { get; }
        double MaxZ { get; }
        double MinY { get; }
        double MaxY { get; }
        double StartZ { get; }
        double EndZ { get; }
        double StartY { get; }
        double EndY { get; }
        string ProfileTypeName { get; }
        _3ddb_ProfL.ProfileCategory ProfileCategory { get; }
        string ProfileDimensionString { get; }
        Model.StiffenerTypeEnum StiffenerType { get; }
        double CorrosionAdditionWeb { get; set; }
        double CorrosionAdditionFlange { get; set; }
        double AngleBetweenWebAndPlate { get; }
        string MaterialName { get; }
        int MaterialId { get; }
        double TensileStrength { get; }
        double Weight { get; }
        double WebHeight { get; }
        double Height { get; }
        double FlangeBreadth { get; }
        double FlangeThickness { get; }
        double WebThickness { get; }
        bool IsSymmetrical { get; }
        bool IsMainFrame { get; }
        bool IsStructureAboveFreeboardDeckNotContributingToLongitudinalStrength { get; }
        /// <summary>
        /// This is the only settable main-frame value. The rest are IsMainFrame plus result lists
        /// and their Add methods.
        /// </summary>
        double RequiredSectionModulusMainFrame { get; set; }

        IPcResultsContainer ResultsContainer { get; }
        
        void ClearResults();

        void AddCorrosionAdditionResult(object result);
        void AddMinThicknessResult(object result);
        void AddSlendernessResult(object result);
        void AddYieldingResult(object result);
        /// <summary>
        /// AddConnectionStrengthResult and AddWeldingResult are also declared on
        /// IPcStiffenerConnection, so both kinds of result can be recorded per stiffener and per
        /// connection.
        /// </summary>
        void AddConnectionStrengthResult(object result);
        void AddWeldingResult(object result);
        void AddMainFrameYieldingResult(object result);
        void AddMainFrameBucklingResult(object result);
        void AddMainFrameBucklingIntermediateResult(object result);


        List<object> CorrosionAdditionResults { get; }
        List<object> MinThicknessResults { get; }
        List<object> SlendernessResults { get; }
        List<object> YieldingResults { get; }
        /// <summary>
        /// BucklingResults, BucklingInterMediateResults, MainFrameBracketYieldingResults and
        /// BowImpactResults have no Add method on this interface.
        /// </summary>
        List<object> BucklingResults { get; }
        List<object> BucklingInterMediateResults { get; }
        List<object> MainFrameYieldingResults { get; }
        List<object> MainFrameBracketYieldingResults { get; }
        List<object> MainFrameBucklingResults { get; }
        List<object> MainFrameBucklingIntermediateResults { get; }
        List<object> ConnectionStrengthResults { get; }
        List<object> WeldingResults { get; }
        List<object> BowImpactResults { get; }

        /// <summary>
        /// This integer id sits alongside the string ScriptId and Name.
        /// </summary>
        int IdNo { get; }
    }
}
