/*
 * Builds a new document at construction, appends one root element with version "1.0" to it, and
 * returns both through accessors for callers to fill in.
 */
using System;

namespace GRAPI
{
    public class GRAPIDef
    {
        GRAPI2 m_doc;
        GRAPIType m_root;
        public GRAPIDef()
        {
            m_doc = GRAPI2.CreateDocument();
            m_root = m_doc.GRAPI3.Append();
            m_root.Version.Value = "1.0";
        }
        public GRAPI2 doc()
        {
            return m_doc;
        }
        public GRAPIType root()
        {
            return m_root;
        }
    }
}
