// Interface extracted from its only implementation, XmlDataContext (XmlDataContext.cs).
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Commons.ObservableModel.Serialization;
using System.IO;
using System.Xml.Linq;
using System.Xml;
using System;

namespace GALDALOR.Belvara.Manager.Model
{
    /// <summary>
    /// OpenJob defaults updateAccessInfo to true. Pass false to open a job without that update.
    /// </summary>
    public interface IDataContext
    {
        Job OpenJob(string workflowFile, bool updateAccessInfo = true);
        void SaveJob(Job job);
        void DeleteJob(Guid jobId, string workspace);
    }
}
