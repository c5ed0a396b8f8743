/*
 * Filter settings that say which kinds of item to include, plus checks on a function type and on a
 * panel's outer contour.
 */
using System.Collections.Generic;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.Interfaces;

public interface IFiltering
{
    bool IncludeBrackets { get; }
    bool IncludeCutouts { get; }
    bool IncludePlates { get; }
    bool IncludeStiffeners { get; }
    bool IncludeStructuralModel { get; }
    bool IncludeCompartments { get; }
    bool IncludeFrameTable { get; }
    bool IncludeMainStructuralArrangements { get; }
    bool IncludeEndConsSlotsAndGenData { get; }

    bool IsIncluded(FunctionTypeEnum functionType);
    /// <summary>
    /// IsExcluded is given only the contour curves, not the panel, so the decision rests on that
    /// geometry.
    /// </summary>
    bool IsExcluded(List<OcxCurve> panelBaseOuterContour);
}
