/*
 * Describes a panel as the owner of its plates, longitudinal stiffeners and stiffeners. It links
 * to its structure part, a requirements record and a results container. IPcPlate and IPcStiffener
 * point back to the panel through PcPanel.
 */
using Csis = GALDALOR.Nauticus.Hull.CsisModel;
using CsisCDS = GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using Enums = GALDALOR.Nauticus.Hull.CsisModel.Enums;

using _3ddb_ProfL = GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using Basis = GALDALOR.Nauticus.Hull.Basis;
using System.Collections.Generic;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public interface IPcPanel
    {
        string Name { get; }
        string ScriptId { get; }

        List<IPcPlate> PcPlates { get; }
        List<IPcLongStiffener> PcLongStiffeners { get; }
        List<IPcStiffener> PcStiffeners { get; }

        IPcStructurePart PcStructurePart { get; }
        IPcRequirements Requirements { get; }

        /// <summary>
        /// y and z are passed by ref, so callers must assign them before the call and may get them
        /// back changed.
        /// </summary>
        bool GetZatMaxY(Enums.MEnumLevel1 level1Pos, Enums.MEnumLevel2 level2Pos, ref double y, ref double z);
        double Bilge_S1 { get; }
        double Bilge_S2 { get; }
        
        IPcResultsContainer ResultsContainer { get; }

        /// <summary>
        /// This is a method here, while IPcPlate exposes the matching superstructure test as the
        /// property PlateIsSuperstructurePartOfShell.
        /// </summary>
        bool PanelHasSuperstructureOrDeckhousePosCode();
        bool PanelIsSuperstructurePartOfShell();
    }
}
