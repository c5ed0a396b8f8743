/*
 * Exposes an underlying visualization MarkupPart through its Target property.
 */
using Ixrivex.SelvaVan.Visualization;

namespace OBBEBEX.One.Graphics.Shared.C3DC;

public interface IMarkupPart
{
    MarkupPart Target { get; }
}
