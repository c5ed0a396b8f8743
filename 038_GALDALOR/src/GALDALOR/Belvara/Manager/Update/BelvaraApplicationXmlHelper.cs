/*
 * Reads and writes a list of applications as XML: a root element containing one Application
 * element per entry, each with fixed child names. ParseFromString and SaveAsXml use the same
 * element names. Enums are written by name and read back case-insensitively, and dates are written
 * date-only, so a file written here parses back into the same set of fields.
 */
namespace GALDALOR.Belvara.Manager.Update
{
  using System;
  using System.Collections.Generic;
  using System.Xml.Linq;

  using GALDALOR.Belvara.Manager.Log;

  [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Update", ApplyToStateMachine = false)]
  public abstract class BelvaraApplicationXmlHelper
  {
    private const string DateFormat = "yyyy-MM-dd";

    public static List<BelvaraApplication> ParseFromString(string content)
    {
      var belvaraApps = new List<BelvaraApplication>();

      var xDocument = XDocument.Parse(content);
      if (xDocument.Root == null)
      {
        // Callers must handle a null result, which is different from the empty list returned for a
        // root without Application elements.
        return null;
      }

      foreach (var application in xDocument.Root.Elements("Application"))
      {
        // String casts give null for a missing element. The enum parses and the DateTime cast
        // throw when their element is absent.
        var name = (string)application.Element("Name");
        var version = (string)application.Element("Version");
        var productType = (ProductType)Enum.Parse(typeof(ProductType), (string)application.Element("ProductType"), true);
        var platform = (Platform)Enum.Parse(typeof(Platform), (string)application.Element("Platform"), true);
        var releaseDate = (DateTime)application.Element("ReleaseDate");
        var downloadUrl = (string)application.Element("DownloadUrl");
        var reasonForUpdateUrl = (string)application.Element("ReasonForUpdateUrl");

        var belvaraApp = new BelvaraApplication(name, version, productType, platform, releaseDate, downloadUrl, reasonForUpdateUrl);
        belvaraApps.Add(belvaraApp);
      }

      return belvaraApps;
    }

    public static void SaveAsXml(IEnumerable<BelvaraApplication> belvaraApps, string xmlFile)
    {
      var doc = new XElement("Applications");

      foreach (var belvaraApp in belvaraApps)
      {
        var app = new XElement("Application");
        app.Add(new XElement("Name", belvaraApp.Name));
        app.Add(new XElement("Version", belvaraApp.Version));
        app.Add(new XElement("ProductType", belvaraApp.ProductType));
        app.Add(new XElement("Platform", belvaraApp.Platform));
        // yyyy-MM-dd drops the time of day, so a release date read back from this file has a
        // midnight time.
        app.Add(new XElement("ReleaseDate", belvaraApp.ReleaseDate.ToString(DateFormat)));
        // The URLs are wrapped in CDATA so that characters such as & are kept without escaping,
        // and the string cast on read returns the plain text.
        app.Add(new XElement("DownloadUrl", new XCData(belvaraApp.DownloadUrl)));
        app.Add(new XElement("ReasonForUpdateUrl", new XCData(belvaraApp.ReasonForUpdateUrl)));

        doc.Add(app);
      }

      // Save writes to the path as given, replacing any existing file there.
      doc.Save(xmlFile);
    }
  }
}
