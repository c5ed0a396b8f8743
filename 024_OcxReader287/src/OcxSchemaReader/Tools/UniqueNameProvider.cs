/*
 * Gives entities names that are unique within one provider instance, keeping every name it assigns
 * in a set.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxReader287.OcxSchemaReader.Tools
{
    public class UniqueNameProvider
    {
        private readonly SortedSet<string> _uniqueNames = new SortedSet<string>();
        
        public void SetUniqueName(EntityBase entity, string namePrefix)
        {
            if (entity == null)
            {
                return;
            }

            // A blank name falls back to prefix plus GuidRef; a taken name gets the first free
            // numeric suffix, so with "P" and "P_1" taken the result is "P_2".
            var name = string.IsNullOrWhiteSpace(entity.Name) ? namePrefix + entity.GuidRef : entity.Name;
            var counter = 0;
            while (_uniqueNames.Contains(name))
            {
                counter++;
                if (!_uniqueNames.Contains(name + "_" + counter))
                {
                    name = name + "_" + counter;
                }
            }
            entity.Name = name;
            _uniqueNames.Add(name);
        }
    }
}
