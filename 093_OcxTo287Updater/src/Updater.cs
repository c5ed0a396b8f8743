/*
 * Wraps the lines after each CompartmentFace start tag, up to its FaceBoundaryCurve line, in a new
 * UnboundedGeometry element. Update records start/end index pairs, then UpdateOcxModel rewrites a
 * copy, tabbing the wrapped lines and inserting both tags.
 */
namespace OcxTo287Updater;

class Updater(List<string> ocxModel)
{
    private const string UnboundedGeometryStartLine = "<ocx:CompartmentFace>";
    private const string UnboundedGeometryEndLine = "<ocx:FaceBoundaryCurve>";

    private const string UnboundedGeometryStartLineToInsert = "<ocx:UnboundedGeometry>";
    private const string UnboundedGeometryEndLineToInsert = "</ocx:UnboundedGeometry>";

    private List<string> OcxModel { get; } = ocxModel;

    public List<string> Update()
    {
        var startReferences = new List<int>();
        var endReferences = new List<int>();
        // The latest open face's index; a closing tag clears it, so a face without a boundary
        // curve yields no pair.
        int? pendingStart = null;

        foreach (var (line, index) in OcxModel.Select((line, index) => (line, index)))
        {
            var trimmedLine = line.Trim();
            if (trimmedLine == UnboundedGeometryStartLine)
            {
                pendingStart = index;
            }
            else if (trimmedLine == UnboundedGeometryEndLine && pendingStart.HasValue)
            {
                startReferences.Add(pendingStart.Value);
                endReferences.Add(index);
                pendingStart = null;
            }
            else if (trimmedLine == "</ocx:CompartmentFace>")
            {
                pendingStart = null;
            }
        }

        return UpdateOcxModel(startReferences, endReferences);
    }

    private List<string> UpdateOcxModel(IEnumerable<int> startReferences, IEnumerable<int> endReferences)
    {
        var updatedOcxModel = new List<string>(OcxModel);

        // Each insertion shifts later lines, so original indices are offset by this count. Pairs
        // (3,7),(10,14): tags go at 4 and 8, then at 13 and 17.
        var addedLines = 0;

        foreach (var (start, end) in startReferences.Zip(endReferences, (s, e) => (s, e)))
        {
            // The new tags copy the leading whitespace of the first wrapped line before it is
            // tabbed.
            var indent = OcxModel[start + 1].IndexOf('<');
            var startLineSubstring = OcxModel[start + 1].Substring(0, indent);

            for (int i = start + 1 + addedLines; i < end + addedLines; i++)
            {
                updatedOcxModel[i] = "\t" + updatedOcxModel[i];
            }

            updatedOcxModel.Insert(start + addedLines + 1, startLineSubstring + UnboundedGeometryStartLineToInsert);
            addedLines++;
            updatedOcxModel.Insert(end + addedLines, startLineSubstring + UnboundedGeometryEndLineToInsert);
            addedLines++;
        }

        return updatedOcxModel;
    }
}
