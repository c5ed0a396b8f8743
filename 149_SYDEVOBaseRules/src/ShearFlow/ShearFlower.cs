/*
 * Runs the external shear-flow calculation on a cross-section. It then integrates the resulting
 * per-point flows along each segment to give one vertical and one horizontal value per segment. A
 * null section, or a calculation that throws, yields null for both results, and the collected rule
 * errors are logged.
 */
using System;
using System.Linq;
using Allegro.TaskExecution;
//using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFObjectModel;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SfCalculation;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.FE.ObjectModel.Vessel;

namespace SYDEVO.Base.Rules.ShearFlow;

public class ShearFlower
{
    public void CalculateShearFlowForPosition(double x, SfCrossSection shearFlowCrosSection, out IShearFlowResult vertical, out IShearFlowResult horizontal)
    {
        vertical = null;
        horizontal = null;
        if (shearFlowCrosSection == null)
        {
            return;
        }

        var sfc = new SfCalculation();
        var ruleErrorList = new RuleErrorList();
        try
        {
            // Fills the shear-flow values on the section's points, which the integration below
            // reads.
            sfc.CalculateShearFlow(ref shearFlowCrosSection, ref ruleErrorList);
        }
        catch
        {
            Logger.Error(this, "Failed to calculate sheaflow for section on position: " + x);
            foreach (var e in ruleErrorList)
            {
                Logger.Error(this, e.Description);
            }

            return;
        }

        CalculateShearFlowInSegmenets(shearFlowCrosSection, out vertical, out horizontal);
    }

    private static void CalculateShearFlowInSegmenets(SfCrossSection shearFlowCrosSection, out
    IShearFlowResult vertical, out IShearFlowResult horizontal)
    {
        //Shear the segmentsd
        var yCalcResult = new ShearFlowResult();
        var zCalcResult = new ShearFlowResult();

        var fy = 0d;
        var fz = 0d;
        var maxFy = 0d;
        var maxFz = 0d;
        var mt1 = 0d;
        SfLengthValue gy = shearFlowCrosSection.GravityCentreY;
        SfLengthValue gz = shearFlowCrosSection.GravityCentreZ;
        double i_torsion = (double)shearFlowCrosSection.TorsionI;

        foreach (SfPanel panel in shearFlowCrosSection.Panels)
        {
            panel.ShearForceZ1 = 0; //Set ShearForceZ1=0 for all panels to avoid old result values to damage the result
            var w = panel.NumberOfInstances;
            var numberOfSegmentSegments = 0;

            // Panels whose shear efficiency is at or below 1e-6 are skipped, so their segments get
            // no entry and GetResult would throw for them.
            if (!((double)panel.ShearEfficiency <= 0.000001))
            {
                numberOfSegmentSegments = panel.Segments.Count();
                for (var s = 0; s < numberOfSegmentSegments; s++)
                {
                    var segment = panel.Segments.Item(s);
                    // Segments that are null or have no points are skipped without a result. A
                    // segment with one point stores zero for both values.
                    if (segment == null || segment.ShearFlowPoints.Count() < 1)
                    {
                        continue;
                    }

                    var thisPoint = segment.ShearFlowPoints.Item(0); //Take the first in the list
                    SfLengthValue yPosPrevious = thisPoint.PosY;
                    SfLengthValue zPosPrevious = thisPoint.PosZ;
                    var edgeThickness = thisPoint.EffectivePlateThickness;
                    var localFp = 0.0;
                    var localFt = 0.0;
                    // Each point's Qts is set to thickness squared divided by the section's
                    // torsion I.
                    thisPoint.Qts = (SfShearFlowValue)((double)edgeThickness * (double)edgeThickness / i_torsion); //t*t/I

                    for (int j = segment.ShearFlowPoints.Count(), k = 1; k < j; k++)
                    {
                        SfPoint tempPoint = segment.ShearFlowPoints.Item(k);
                        SfLengthValue yPos = tempPoint.PosY;
                        SfLengthValue zPos = tempPoint.PosZ;
                        SfLengthValue ym = tempPoint.Ym;
                        SfLengthValue zm = tempPoint.Zm;
                        SfLengthValue thickness = tempPoint.EffectivePlateThickness;

                        // Trapezoidal rule: the flow over each step is the mean of its two end
                        // points. For example, QFz1 values of 3 and 5 over dz = 2 with two
                        // instances give localFp = -4·2·2 = -16.
                        var qfy = 0.5 * ((double)thisPoint.QFy1 + (double)tempPoint.QFy1);
                        var qfz = 0.5 * ((double)thisPoint.QFz1 + (double)tempPoint.QFz1);
                        var qt = 0.5 * ((double)thisPoint.Qt1 + (double)tempPoint.Qt1);

                        SfLengthValue dy = (SfLengthValue)((double)yPos - (double)yPosPrevious);
                        SfLengthValue dz = (SfLengthValue)((double)zPos - (double)zPosPrevious);

                        // A step with any NaN mean adds nothing, but the previous position still
                        // moves on, so the next step starts from this point.
                        if (!double.IsNaN(qfy) && !double.IsNaN(qfz) && !double.IsNaN(qt))
                        {
                            fy -= qfy * (double)dy;
                            localFp -= qfz * (double)dz * w;
                            localFt -= qfy * (double)dy * w;
                            fz -= qfz * (double)dz * w;
                            mt1 += qt * (((double)ym - (double)gy) * (double)dz - ((double)zm - (double)gz) * (double)dy);
                            maxFz -= qfz * ((double)ym * (double)dz - (double)zm * (double)dy);
                            maxFy += qfy * ((double)ym * (double)dz - (double)zm * (double)dy);
                            // This is overwritten on every step, so the panel keeps only the last
                            // valid step of its last segment.
                            panel.ShearForceZ1 = -qfz * (double)dz; //Store the value for the panel or overwrite the old result
                        }

                        tempPoint.Qts = (SfShearFlowValue)((double)thickness * (double)thickness / i_torsion);
                        thisPoint = tempPoint;
                        yPosPrevious = yPos;
                        zPosPrevious = zPos;
                    }

                    // Horizontal uses the QFy flow over dy and vertical uses the QFz flow over dz,
                    // both scaled by the panel's instance count.
                    zCalcResult.Add(segment, localFt);
                    // If a segment appears in more than one panel, the later value replaces the
                    // earlier one.
                    yCalcResult.Add(segment, localFp);
                }
            }
        }

        horizontal = zCalcResult;
        vertical = yCalcResult;
    }
}
