/*
 * Turns a saved explorer job, given as an XML file or as a .zip holding one, into converted script
 * text. The file is read into a string, parsed into a job object, and that job is handed to a
 * writer whose result is returned. Zip and XML parse failures are shown in an error message box
 * and yield null instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using Ionic.Zip;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Services
{
  [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
  internal class BelvaraExplorerScriptConverterService : ISeseamExplorerScriptConvertService
  {

    public Dictionary<string, string> Convert(string fileName, bool useDefaultFileHandling, bool keepWorkspaceReferences, bool insertIntoExisting)
    {
      BelvaraExplorerJob belvaraExplorerJob = new BelvaraExplorerJob();
      BelvaraExplorerZipExtractor extractor = new BelvaraExplorerZipExtractor();
      BelvaraExplorerXmlReader reader = new BelvaraExplorerXmlReader(belvaraExplorerJob);

      string xmlContent;
      string ext = Path.GetExtension(fileName);
      // The extension test ignores case, so .ZIP also goes through the extractor, and any other
      // extension or none is read as plain text.
      if (!string.IsNullOrWhiteSpace(ext) && ext.ToLower() == ".zip")
      {
        try
        {
          xmlContent = extractor.ReadXmlInZip(fileName);
        }
        catch (ZipException e)
        {
          ServiceContainer.Current.Resolve<IMessageBoxService>().Show(e.Message, "Problem with zip file",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
          return null;
        }
      }
      else
      {
        // Exceptions from opening or reading a plain file are not caught here and reach the
        // caller.
        using (StreamReader file = File.OpenText(fileName))
        {
          xmlContent = file.ReadToEnd();
        }
      }

      try
      {
        // Parsing fills belvaraExplorerJob, which the writer below reads.
        reader.ReadXml(xmlContent);
      }
      catch (XmlException e)
      {
        ServiceContainer.Current.Resolve<IMessageBoxService>().Show(e.Message, "Problem with XML file",
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        return null;
      }

      // The three flags pass through to the writer unchanged.
      ConvertToBelvaraManagerJsWriter writer = new ConvertToBelvaraManagerJsWriter(belvaraExplorerJob, useDefaultFileHandling, keepWorkspaceReferences, insertIntoExisting);
      return writer.SerializeJobToJs();
    }
  }
}
