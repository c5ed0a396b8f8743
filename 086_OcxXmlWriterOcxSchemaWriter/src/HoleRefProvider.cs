/*
 * Finds the catalogue hole that matches a given 2D hole and returns a pointer to that catalogue
 * entry. The first match in catalogue order wins.
 */
using System;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;

public class HoleRefProvider
{
    HoleShapeCatalogue HoleShapeCatalogue { get; }

    public HoleRefProvider(HoleShapeCatalogue holeShapeCatalogue)
    {
        HoleShapeCatalogue = holeShapeCatalogue;
    }

    public bool TryToGetHoleRef(Hole2D hole2D, out OcxItemPtr holeRef)
    {
        holeRef = null;

        if (hole2D == null || HoleShapeCatalogue == null || HoleShapeCatalogue.Hole2D == null)
        {
            return false;
        }

        // Ids are compared ignoring case, so H1 matches h1. GuidRef counts only when the query's
        // GuidRef is non-empty.
        var matchingHole =
            HoleShapeCatalogue.Hole2D.FirstOrDefault(h => string.Equals(h.Id, hole2D.Id, StringComparison.OrdinalIgnoreCase)
                                                       || (!string.IsNullOrEmpty(hole2D.GuidRef) && h.GuidRef == hole2D.GuidRef));

        if (matchingHole == null)
        {
            return false;
        }

        // The pointer takes Id and GuidRef from the catalogue entry, not from the query.
        holeRef = ToHoleRef(matchingHole);
        return true;
    }

    private OcxItemPtr ToHoleRef(Hole2D hole2D)
    {
        OcxItemPtr holeRef = new()
        {
            RefType = RefType.eocx_Hole2D,
            LocalRef = hole2D.Id,
            GuidRef = hole2D.GuidRef
        };

        return holeRef;
    }
}
