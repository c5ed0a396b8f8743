/*
 * Exposes a geometry Data target that CreateData builds for a coordinate convention and window
 * height.
 */
using System;
using Ixrivex.SelvaVan.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC;

public interface IData
{
    Data Target { get; }
    void CreateData(Boolean usingWindowsCoordinates, Int32 windowHeight);
}
