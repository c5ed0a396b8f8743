/*
 * Catalogue holding a list of bar sections.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel
{
    public class XSectionCatalogue : DescriptionBase
    {
        public List<BarSection> BarSections { get; set; }
    }
}
