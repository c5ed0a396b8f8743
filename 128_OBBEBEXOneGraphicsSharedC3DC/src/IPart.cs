/*
 * Exposes a geometry Part and its coordinate convention, and assigns IData using a window height.
 */
using System;
using Ixrivex.SelvaVan.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC;

public interface IPart
{
    Ixrivex.SelvaVan.Geometry.Part Target { get; }
    Boolean UsingWindowsCoordinates { get; }

    void SetData(IData data, Boolean usingWindowsCoordinates, Int32 windowHeight);
}
