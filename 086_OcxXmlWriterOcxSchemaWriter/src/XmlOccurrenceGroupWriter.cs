/*
 * Writes an OccurrenceGroup and its nested groups recursively. Each group becomes an element
 * holding its Occurrence children, followed by its subgroup elements and then its own attributes.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.DesignView;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    /// <summary>
    /// Writer for OcxConceptModel.DesignView.OccurrenceGroup. Provides functionality to write Occurrence Groups to the Design View. 
    /// Will write recursively sub occurance groups if defined.
    /// </summary>
    public class  XmlOccurrenceGroupWriter : OcxEntityWriterBase<OccurrenceGroup>
    {
        public XmlOccurrenceGroupWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        #region Overrides of OcxEntityWriterBase<OccurrenceGroup>

        protected override void WriteData(OccurrenceGroup occurrenceGroup, string nodeName)
        {
           WriteToNode(occurrenceGroup, nodeName, ParentNode);
        }

        #endregion

        /// <summary>
        /// Each subgroup is nested inside its parent's groupNode under the same element name, so
        /// the XML mirrors the group tree. A null Occurrences or OccurrenceGroups list is skipped.
        /// </summary>
        private void WriteToNode(OccurrenceGroup occurrenceGroup, string nodeName, XmlNode parentNode)
        {
            var groupNode = GetChildNode(nodeName, parentNode);
            if(occurrenceGroup.Occurrences != null)
            {
                // A new occurrence writer is created for every group because it has to be bound to
                // that group's node.
                var occurrenceWriter = WriterFactory.Create<XmlOccurrenceWriter>(groupNode);
                WriteOcxCollection(occurrenceGroup.Occurrences, "Occurrence", occurrenceWriter.Write);
            }

            occurrenceGroup.OccurrenceGroups?.ForEach(g => WriteToNode(g, nodeName, groupNode));

            WriteXmlAttributes(groupNode, occurrenceGroup);
        }
    }
}
