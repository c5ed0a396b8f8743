/*
 * Slot shape: type, asymmetry flag, height, width, upper and lower radii and connection length in
 * millimetres, plus any lug plates it lists.
 */
using System.Collections.Generic;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.ConnectionConfigurations;

public class Slot
{
    public bool Asymmetric { get; set; }
    public SlotType SlotType { get; set; }
    public double HeightInMm { get; set; }
    public double WidthInMm { get; set; }
    public double UpperRadiusInMm { get; set; }
    public double LowerRadiusInMm { get; set; }
    public double ConnectionLengthInMm { get; set; }
        
    public List<LugPlateRef> LugPlateRef { get; set; }
}
