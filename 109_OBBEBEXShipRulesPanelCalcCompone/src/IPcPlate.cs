/*
 * Describes one plate of a panel: its identity, material, thickness and corrosion data, extents
 * and position codes, and the rectangular panels it holds. It links up to IPcPanel and down to
 * IPcRectPanel, which points back through PcPlate. Rule results are held in object-typed lists
 * next to a generic IPcResultsContainer. Some result kinds have an Add method beside a matching
 * list, while the welding and effective thickness lists have none here.
 */
using Csis = GALDALOR.Nauticus.Hull.CsisModel;
using Enums = GALDALOR.Nauticus.Hull.CsisModel.Enums;
using System;
using System.Collections.Generic;
using Basis = GALDALOR.Nauticus.Hull.Basis;
using TDB_ProfL = GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public interface IPcPlate
    {
        /// <summary>
        /// This is one of five settable members. Level1Position, CorrosionAddition, MinNetThickness
        /// and OverlapsBilge are the others.
        /// </summary>
        bool CalculateThisPlate { get; set; }


        bool IsLongMember { get; }

        List<IPcRectPanel> RectPanels { get; }

        IPcPanel PcPanel { get; }

        string ScriptId { get; }
        string GetLongScriptID { get; }

        string Name { get; }

        IPcPoint StartPoint_forReportingOnly { get; }
        IPcPoint EndPoint_forReportingOnly { get; }

        /// <summary>
        /// This is settable while Level2Position is read-only, so only the first level of the
        /// position code can change through this interface.
        /// </summary>
        Enums.MEnumLevel1 Level1Position { get; set; }
        Enums.MEnumLevel2 Level2Position { get; }

        double Yield { get; }

        string Steel { get; }

        Enums.MEnumSteelType MaterialTypeId { get; }

        int MaterialId { get; }

        double TensileStrength { get; }
        string MaterialName { get; }

        double CorrosionAddition { get; set; }

        double GrossThickness { get; }

        /// <summary>
        /// This is settable, unlike NetThickness next to it. The contract does not tie the two
        /// values together.
        /// </summary>
        double MinNetThickness { get; set; }
        double NetThickness { get; }


        bool AnyEPPIsBottom { get; }

        bool AnyEPPIsBilge { get; }

        bool AnyEPPIsSide { get; }

        bool OverlapsBilge { get; set; }

        bool IsIndependentTankScantling { get; }

        double BendingEfficiency { get; }

        double ShearEfficiency { get; }


        double MinY { get; }
        double MaxY { get; }

        double MinZ { get; }
        double MaxZ { get; }

        IPcPoint PointWithMaxZ { get; }

        double CalculateMaxSpacing();

        void GetLowerPlateEdge(out double y, out double z);

        double CalculateFreeFlangeForPSM();

        double RequiredThicknessYielding { get; }

        /// <summary>
        /// This is typed as object, so callers must cast it to the concrete result type before
        /// reading it.
        /// </summary>
        object ResultObjectRequiredThicknessYielding { get; }

        bool StartPointZlessThanEndPointZ { get; }

        /// <summary>
        /// All four adjacent-plate queries take a single distance. They return ListIPcPlate, not
        /// the List&lt;IPcPlate&gt; used elsewhere on these interfaces.
        /// </summary>
        ListIPcPlate GetAdjacentPlatesStartPoint(double distance);
        ListIPcPlate GetAdjacentPlatesEndPoint(double distance);

        ListIPcPlate GetAdjacentBottomPlates(double distance);
        ListIPcPlate GetAdjacentSidePlates(double distance);


        bool PlateIsSuperstructurePartOfShell { get; }

        /// <summary>
        /// Results are taken as object, so any type compiles here and no type check happens until a
        /// reader casts it.
        /// </summary>
        void AddCorrosionAdditionResult(object result);
        void AddSlendernessResult(object result);
        void AddMinThicknessResult(object result);
        void AddGrabResult(object result);
        void AddIceClassResult(object result);
        void ClearResults();

        List<object> GrabResults { get; }
        object BerthingImpactResult { get; }

        List<object> MinThicknessResults { get; }
        List<object> CorrosionAdditionResults { get; }
        List<object> SlendernessResults { get; }
        List<object> WeldingResults { get; }

        List<object> EffectiveThicknessResults { get; }
        List<object> IceClassResults { get; }

        IPcResultsContainer ResultsContainer { get; }

        // interface plate-specific
        double Breadth { get; }
        double Height { get; }
        double Area { get; }
        double CutOutArea { get; }
        double Weight { get; }

        double Bilge_DS1PlateSeam { get; }
        double Bilge_DS2PlateSeam { get; }

        bool IsBilgeStartAdjacentPlate { get; }
        bool IsBilgeEndAdjacentPlate { get; }

        bool ValidPositionCode { get; }

        /// <summary>
        /// b_f_out and t_shaped are passed by ref, so they must be assigned before the call and may
        /// come back overwritten alongside the returned plate.
        /// </summary>
        IPcPlate GetFlangeAttachedWebPlate(IPcStructurePart iPcStructurePart, ref double b_f_out, ref bool t_shaped);


        double GetMaxNetThicknessAdjacentPlates(double startPointY, double startPointZ, double distance);
        /// <summary>
        /// endPointY and endPointZ are nullable while the start values are not, so callers may
        /// leave the end open. The method above takes a start point only.
        /// </summary>
        double GetMaxNetThicknessAdjacentPlatesEntirelyWithin(double startPointY, double startPointZ
                                                                            , Nullable<double> endPointY, Nullable<double> endPointZ, double distance);
        /// <summary>
        /// This is a property here, while IPcRectPanel declares methods of the same name, one of
        /// which also returns geometry through ref parameters.
        /// </summary>
        bool IsBilgePlatingWithoutLongStiffening { get; }

    }
}
