/*
 * Reads a vessel's principal dimensions from an XML file and exposes them through
 * IVesselDimsProvider. When the flag is false, the file must hold CVesselPrincipleDataAttr, and
 * the first mLrule, mLpp, mB, mD and mT elements give the five dimensions. When it is true, the
 * HullGirderLoadAdjuster node gives only Lrule and Lpp, scaled by the ModelUnits length unit, so
 * B, D and T stay 0. In that layout the subset names, offset and frame positions are read only
 * while Env.Use_new_sydevo_gui is true; otherwise they keep the Env name constants, 0 and empty
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using System.Xml;

namespace SYDEVO.Base;

/// <summary>
/// Principal dimensions loaded from XML in one of two layouts, picked by editableSydevoTableInGeniE.
/// </summary>
public class Vessel : IVesselDimsProvider
{
    private readonly double b;
    private readonly double d;
    private readonly double lpp;
    private readonly double lrule;
    private readonly double t;
    private double _offset = 0;
    /// <summary>
    /// These defaults from Env are replaced only by non-empty subset attributes in the second
    /// layout.
    /// </summary>
    private string _sydevoHgseName = Env.SydevoHgseName;
    private string _sydevoHgbeName = Env.SydevoHgbeName;
    private List<double> _webFramePositions = new List<double>();
    private List<double> _webFrameAndBhdPositions = new List<double>();

    public Vessel(string inputFilePath, bool editableSydevoTableInGeniE)
    {
        XmlDocument doc = new XmlDocument();
        doc.Load(inputFilePath);

        if (!editableSydevoTableInGeniE)
        {
            if (doc.GetElementsByTagName("CVesselPrincipleDataAttr").Count > 0)
            {
                try
                {
                    // Numbers are parsed with the invariant culture, so a decimal point is
                    // expected whatever the machine locale; a missing element or a bad number
                    // becomes ShipDataXmlIncorrectFormat.
                    lrule = double.Parse(doc.GetElementsByTagName("mLrule")[0].InnerText, CultureInfo.InvariantCulture);
                    lpp = double.Parse(doc.GetElementsByTagName("mLpp")[0].InnerText, CultureInfo.InvariantCulture);
                    b = double.Parse(doc.GetElementsByTagName("mB")[0].InnerText, CultureInfo.InvariantCulture);
                    d = double.Parse(doc.GetElementsByTagName("mD")[0].InnerText, CultureInfo.InvariantCulture);
                    t = double.Parse(doc.GetElementsByTagName("mT")[0].InnerText, CultureInfo.InvariantCulture);
                }
                catch
                {
                    throw new ShipDataXmlIncorrectFormat();
                }
            }
            else
            {
                throw new ShipDataXmlIncorrectFormat();
            }
        }
        else
        {
            var sydevo = doc.GetElementsByTagName("HullGirderLoadAdjuster");
            var units = doc.GetElementsByTagName("ModelUnits");
            if (sydevo.Count > 0 && units.Count > 0)
            {
                XmlNode mainSydevoNode = sydevo[0];
                // Only the exact value "mm" scales by 0.001, and any other unit leaves values
                // unscaled, so mlrule="250000" in mm gives Lrule 250.
                double lengthUnit = units[0].Attributes["length"].Value == "mm" ? 0.001 : 1;
                try
                {
                    lrule = double.Parse(mainSydevoNode.Attributes["mlrule"].Value, CultureInfo.InvariantCulture) * lengthUnit;
                    lpp = double.Parse(mainSydevoNode.Attributes["mlpp"].Value, CultureInfo.InvariantCulture) * lengthUnit;
                    var arrgOfMembersToBeUsedForProgram = mainSydevoNode.Attributes["shear_efficient_members_subset"];
                    if (!string.IsNullOrEmpty(arrgOfMembersToBeUsedForProgram?.Value) && Env.Use_new_sydevo_gui)
                    {
                        // The subset name is stored lower-cased.
                        _sydevoHgseName = arrgOfMembersToBeUsedForProgram.Value.ToLower();
                    }
                    var bendingEfficient = mainSydevoNode.Attributes["bending_efficient_members_subset"];
                    if (!string.IsNullOrEmpty(bendingEfficient?.Value) && Env.Use_new_sydevo_gui)
                    {
                        _sydevoHgbeName = bendingEfficient.Value.ToLower();
                    }
                }
                catch
                {
                    // Any failure in the block above, such as a missing mlrule attribute or a
                    // number that does not parse, surfaces as this general Exception.
                    throw new Exception($"mlrule or mlpp attributes are not found in node HullGirderLoadAdjuster from Ruleloads.xml");
                }
                try
                {
                    var member = mainSydevoNode.SelectSingleNode("Offset");
                    if (member != null && Env.Use_new_sydevo_gui)
                    {
                        var point = member.SelectSingleNode("Point");
                        if (point != null)
                        {
                            // Only the X coordinate of the first Point under Offset is used,
                            // scaled like the lengths.
                            _offset = double.Parse(point.Attributes["X"].Value, CultureInfo.InvariantCulture) * lengthUnit;
                        }
                    }
                }
                catch
                {
                    throw new Exception($"Offset node is not properly defined under node HullGirderLoadAdjuster from Ruleloads.xml");
                }
                try
                {
                    var x_position_of_transverse_members = mainSydevoNode.SelectSingleNode("x_positons_of_transverse_members");
                    if (x_position_of_transverse_members != null && Env.Use_new_sydevo_gui)
                    {
                        var tableRows = x_position_of_transverse_members.SelectNodes("row");
                        foreach (XmlNode row in tableRows)
                        {
                            // Every row goes into the combined list in file order, and only rows
                            // whose type is exactly "webframe" also go into the web frame list, so
                            // both lists keep the file's order and may hold duplicates.
                            double distanceFromAp = double.Parse(row.Attributes["distance_from_ap"].Value, CultureInfo.InvariantCulture) * lengthUnit;
                            _webFrameAndBhdPositions.Add(distanceFromAp);
                            if (row.Attributes["type"].Value == "webframe")
                            {
                                _webFramePositions.Add(distanceFromAp);
                            }
                        }
                    }
                }
                catch
                {
                    // A row missing distance_from_ap or type, or with a number that does not
                    // parse, fails the whole table and so the constructor.
                    throw new Exception($"Bulkhead_Webframe_table node is not properly defined under node HullGirderLoadAdjuster from Ruleloads.xml");
                }
            }
            else
            {
                throw new Exception($"Node HullGirderLoadAdjuster is not found in Ruleloads.xml");
            }
        }
    }

    public double B
    {
        get { return b; }
    }

    public double D
    {
        get { return d; }
    }

    public double Lpp
    {
        get { return lpp; }
    }

    public double Lrule
    {
        get { return lrule; }
    }

    public double T
    {
        get { return t; }
    }

    public string SydevoHgbeName
    {
        get { return _sydevoHgbeName; }
    }

    public string SydevoHgseName
    {
        get { return _sydevoHgseName; }
    }

    /// <summary>
    /// Contains custom web frame (bulkheads) specific distance from AP
    /// </summary>
    public List<double> WebframePositionsNewGui { get => _webFramePositions; set => _webFramePositions = value; }
    
    /// <summary>
    /// Contains custom specific bulkhead and web frame specific distance from AP
    /// </summary>
    public List<double> WebframeAndBhdPositionsNewGui { get => _webFrameAndBhdPositions; set => _webFrameAndBhdPositions = value; }

    /// <summary>
    /// Read-only: the offset can be set only while the file is read.
    /// </summary>
    public double Offset { get => _offset;  }
}
