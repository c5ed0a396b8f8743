/*
 * Reads the category from XML with XmlSerializer, then removes from each analysis any
 * compartment-to-element-set pair whose second item is null or empty, so later code sees only
 * named element sets.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Model;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public class BDFAnalysesSerializer : IConceptCategorySerializer
    {
        public IConceptCategory Deserialize(Stream stream)
        {
            var serializer = new XmlSerializer(typeof(BDFAnalyses));
            var bdfAnalyses = (BDFAnalyses)serializer.Deserialize(stream);
            foreach (var item in bdfAnalyses.BDFAnalysesList)
            {
                item.CompartmentIdsToElementSet.RemoveAll(p => string.IsNullOrEmpty(p.Item2));
            }
            return bdfAnalyses;
        }

        public void Serialize(Stream stream, IConceptCategory conceptCategory)
        {
            throw new NotSupportedException();
        }
    }
}
