/*
 * Adds an external STEP geometry reference below each structural item line of an OCX model held as
 * text lines. Update records the GUID and line index of each line whose trimmed text starts with a
 * listed item tag. UpdatedOcxModel then inserts one indented reference line below each recorded
 * line, in a copy of the list.
 */
using System.Collections.Generic;
using System.Linq;

namespace OcxExtGeomHandler;

internal class ExtGeomRefUpdater
{
    private readonly List<string> _itemLineStarts = new() { "<ocx:Plate ", "<ocx:Stiffener ", "<ocx:Bracket ", "<ocx:Pillar ", "<ocx:EdgeReinforcement " };
    private readonly string _guidStart = "ocx:GUIDRef=\"{";



    public ExtGeomRefUpdater(List<string> ocxModel)
    {
        OcxModel = ocxModel;
    }



    private List<string> OcxModel { get; }



    public List<string> Update()
    {
        List<(string guid, int insertIndex)> references = new();

        foreach ((string modelLine, int index) in OcxModel.Select((line, index) => (line, index)))
        {
            // Trimming only the start lets indented item lines match the tag prefixes.
            if (!IsItemLine(modelLine.TrimStart()))
                continue;

            (string, int) referenceInfo = (ParseGuid(modelLine), index);

            references.Add(referenceInfo);
        }

        return UpdatedOcxModel(references);
    }



    private List<string> UpdatedOcxModel(List<(string guid, int insertIndex)> references)
    {
        List<string> updatedOcxModel = new(OcxModel);

        // Each insertion pushes later lines down by one, so the offset grows per reference: items
        // at 3 and 7 get new lines at 4 and 9, each just below its item.
        int newIndexOffset = 1;

        foreach ((string guid, int insertIndex) in references)
        {
            int  intentation = OcxModel[insertIndex].IndexOf('<');
            string glueString = new(' ', intentation);
            string geometryRef = $@"<ocx:ExternalGeometryRef ocx:geometryFormat="".stp"" ocx:externalRef="".\STEP\{guid}.stp""/>";

            string newItemRow = glueString + geometryRef;

            updatedOcxModel.Insert(insertIndex + newIndexOffset, newItemRow);

            newIndexOffset = newIndexOffset + 1;
        }

        return updatedOcxModel;
    }



    /// <summary>
    /// First throws if no token starts with the GUIDRef prefix; the closing brace, quote and '&gt;'
    /// are stripped from the token.
    /// </summary>
    private string ParseGuid(string modelLineLine) 
        => modelLineLine
        .Split(' ')
        .First(x => x.StartsWith(_guidStart))
        .Replace(_guidStart, string.Empty)
        .Replace("}\"", string.Empty)
        .Replace(">", string.Empty);



    private bool IsItemLine(string line) => _itemLineStarts.Any(line.StartsWith);
}
