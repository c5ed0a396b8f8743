/*
 * Contract for a source of finite element model data. It builds a composite graphics model for a
 * data flow target from a graphics factory and view cases, tears the graphics down, and raises
 * Destroyed. It also filters displayed element sets and exposes units and result availability.
 */
using OBBEBEX.One.Graphics;
using GALDALOR.Commons.DataFlow;
using GALDALOR.Commons.Plugin.Interfaces;
using System;
using System.Collections.Generic;

namespace AlsaVik.FEAModelGraphics.Interfaces;

public interface IFEMDataProvider
{
    event EventHandler Destroyed;
    CompositeModel CreateGraphicsModel(IDataFlowTarget target, 
        IGraphicsFactory factory,
        ICollection<IViewCase> viewCases);
    void DestroyGraphics();
    void CreateContextMenu(object contextMenuObject);

    List<string> ElementSetNames
    {
        get;
    }

    void FilterDisplaySets(IEnumerable<string> setNames, bool showComplement);

    FEMUnitConverter UnitConverter { get; }

    bool ResultsAvailable { get; }
}
