/*
 * Wraps the list of custom properties that any IdBase item can carry.
 */
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.CustomProperties
{
    public class CustomProperties
    {
        public List<CustomProperty> Properties { get; set; }
    }
}
