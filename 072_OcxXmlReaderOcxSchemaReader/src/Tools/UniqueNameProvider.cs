/*
 * Gives each entity a name this provider has not handed out before, and remembers every name it
 * assigns.
 */
using System.Collections.Generic;
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxXmlReader.OcxSchemaReader.Tools;

public class UniqueNameProvider
{
    private readonly SortedSet<string> _uniqueNames = new();

    public void SetUniqueName(EntityBase entity, string namePrefix)
    {
        if (entity == null)
        {
            return;
        }

        // An unnamed entity gets namePrefix plus its GuidRef. On a clash, the first free numeric
        // suffix is appended: if "Plate" and "Plate_1" are taken, the result is "Plate_2".
        var uniqueName = string.IsNullOrWhiteSpace(entity.Name) ? namePrefix + entity.GuidRef : entity.Name;
        var counter = 0;
        while (_uniqueNames.Contains(uniqueName))
        {
            counter += 1;
            if (!_uniqueNames.Contains(uniqueName + "_" + counter))
                uniqueName = uniqueName + "_" + counter;
        }

        entity.Name = uniqueName;
        _uniqueNames.Add(uniqueName);
    }
}
