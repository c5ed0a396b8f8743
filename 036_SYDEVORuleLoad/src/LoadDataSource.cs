/*
 * Reads a rule-load XML file and turns its load conditions into RuleLoadRecord entries, with
 * lengths, forces and moments converted to metres and newtons. ExecuteLoading drives the sequence.
 * RuleLoader parses the file, and the reference structure of materials, beams and beam points is
 * read in file units. SetUnits then derives the multipliers and publishes them on UnitConverter,
 * and SetTargets fills ruleLoads. The Parse helpers decode each target kind from the
 * ApplyTargetValue flag strings by exact, case-sensitive text comparison. Unit errors and
 * malformed shear-force targets surface as exceptions, while errors during structure reading are
 * swallowed.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using GRAPI;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;
using SYDEVO.Base.CommandLine;
using SYDEVO.Base.Structure;
using GALDALOR.Belvara.TextLogger;

namespace SYDEVO.RuleLoad
{
    public partial class LoadDataSource
    {
        /// <summary>
        /// When filled from load conditions, the keys are 1-based positions in the file's
        /// load-condition list. A condition without tank targets therefore leaves a gap in the
        /// numbering.
        /// </summary>
        private readonly Dictionary<int, RuleLoadRecord> ruleLoads = new Dictionary<int, RuleLoadRecord>();
        private readonly Arguments arguments;

        public LoadDataSource(Arguments arguments)
        {
            this.arguments = arguments;
        }

        /// <summary>
        /// Returns the live dictionary rather than a copy, so changes made by callers change this
        /// instance.
        /// </summary>
        public Dictionary<int, RuleLoadRecord> RuleLoads
        {
            get
            {
                return this.ruleLoads;
            }
        }

        public RefStructure RefStructure { get; set; }

        /// <summary>
        /// Returns false when the file is missing or has no root. An unsupported unit throws
        /// NotSupportedException, and bad shear-force targets throw InvalidDataException.
        /// </summary>
        public bool ExecuteLoading()
        {
            var loader = new RuleLoader();

            if (!loader.LoadXml(this.arguments.RuleLoadFile.Trim()))
            {
                return false;
            }

            if (null == loader.GrapiRoot)
            {
                return false;
            }

            // The unit strings come from the first Admin/Units/ModelUnits entries. SetUnits later
            // accepts only "m" or "mm" and "N" or "kN".
            var lenUnit = loader.GrapiRoot.Admin.First.Units.First.ModelUnits.First.length.Value;
            var forceUnit = loader.GrapiRoot.Admin.First.Units.First.ModelUnits.First.force.Value;

            // This runs before the multipliers exist, so structure coordinates, areas and material
            // values stay in file units.
            this.RefStructure = this.ReadRefStructure(loader);

            double lenMult;
            double forceMult;
            double momentMult;
            this.SetUnits(lenUnit, forceUnit, out lenMult, out forceMult, out momentMult);
            // Publishes the conversions process-wide. The pressure factor is force over length
            // squared: with kN and mm it is 1000 / 0.001² = 1e9.
            UnitConverter.OutToInForceConv = forceMult;
            UnitConverter.OutToInLengthConv = lenMult;
            UnitConverter.OutToInMomentConv = momentMult;
            UnitConverter.OutToInPaConv     = UnitConverter.OutToInForceConv / Math.Pow(UnitConverter.OutToInLengthConv, 2);

            this.SetTargets(loader, UnitConverter.OutToInLengthConv, UnitConverter.OutToInForceConv, UnitConverter.OutToInMomentConv);

            return true;
        }

        /// <summary>
        /// Builds the reference structure from the first System2 entry. Beams get their material by
        /// name, their area by section name, and their points either from a plate cut by the beam
        /// plane or from two end points.
        /// </summary>
        private RefStructure ReadRefStructure(RuleLoader loader)
        {
            var refStructure = new RefStructure()
            {
                RefBeams = new List<RefBeam>(),
                RefMaterials = new List<RefMaterial>()
            };

            // A failure anywhere outside the per-beam blocks returns whatever was collected up to
            // that point. For example, a material without a LinearIsotropic entry stops reading
            // before any beam is added.
            try
            {
                var systemType = loader.GrapiRoot.System2.First;
                var materials = systemType.Materials;
                var beams = systemType.Beams;
                var plates = systemType.Plates;
                var compartments = systemType.Compartments.First;
                var sections = systemType.Sections;

                // Compartment plates are listed before top-level plates. The beam lookup stops at
                // the first match, so a compartment plate wins over a top-level plate whose ID
                // also matches.
                var platesXmls = new List<GRAPI.PlatesType>();
                foreach (GRAPI.CompartmentType compartment in compartments.Compartment)
                {
                    foreach (GRAPI.PlatesType pl in compartment.Plates)
                    {
                        platesXmls.Add(pl);
                    }
                }
                foreach (GRAPI.PlatesType pl in plates)
                {
                    platesXmls.Add(pl);
                }

                var sectionTypes = new List<SectionType>();

                foreach (GRAPI.MaterialsType material in materials)
                {
                    // Each material is taken from its first LinearIsotropic entry read as
                    // MaterialBasisType.
                    var mat = new RefMaterial()
                    {
                        Damping = Convert.ToDouble(((GRAPI.MaterialBasisType)material.Material.First.LinearIsotropic.First).Damping.Value),
                        Density = Convert.ToDouble(((GRAPI.MaterialBasisType)material.Material.First.LinearIsotropic.First).Density2.Value),
                        Name = ((GRAPI.MaterialBasisType)material.Material.First.LinearIsotropic.First).Name.Value,
                        PoissonsRatio = Convert.ToDouble(((GRAPI.MaterialBasisType)material.Material.First.LinearIsotropic.First).Poissons_Ratio.Value),
                        YoungsModulus = Convert.ToDouble(((GRAPI.MaterialBasisType)material.Material.First.LinearIsotropic.First).Youngs_Modulus.Value),
                        ThermalExpansion = Convert.ToDouble(((GRAPI.MaterialBasisType)material.Material.First.LinearIsotropic.First).Thermal_Expansion.Value),
                    };


                    refStructure.RefMaterials.Add(mat);
                }


                foreach (var s in sections.First.Section)
                {
                    sectionTypes.Add(s);
                }

                foreach (GRAPI.BeamsType xmlBeam in beams)
                {
                    // These defaults (an empty material, zero area, no points) remain when a
                    // lookup fails. Each lookup has its own try block, so one failure does not
                    // discard the other values, and the beam is still added.
                    RefMaterial material = new RefMaterial();
                    var area = 0d;
                    var points = new List<Vector3d>();
                    RefBeam beam = new RefBeam();

                    try
                    {
                        var matName = xmlBeam.MaterialRef.Value;
                        // The first material whose name matches exactly is used; later duplicates
                        // are ignored.
                        var mats = refStructure.RefMaterials.Where(x => x.Name == matName).ToList();
                        if (mats.Count > 0)
                        {
                            material = mats.First();
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        var sectionName = xmlBeam.SectionRef.Value;
                        // Sections are matched by the name of their first GeneralProfile, and the
                        // area comes from the first match.
                        var sections0 = sectionTypes.Where(x => ((GRAPI.SectionBasisType)x.GeneralSection.First.GeneralProfile.First).Name.Value == sectionName).ToList();
                        if (sections0.Count > 0)
                        {
                            area = sections0.First().GeneralSection.First.GeneralProfile.First.Area2.Value;
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        // A BeamCurve takes precedence. Its points are those corners of the
                        // referenced plate that lie on the beam plane, whose normal runs between
                        // the StartPoint and EndPoint. Otherwise the two end points of the beam's
                        // UnitNormalVector become its points.
                        if (xmlBeam.BeamCurve.Count > 0)
                        {
                            var platename = xmlBeam.BeamCurve.First.Plates.First.Plate.First.PlateID.Value;
                            var p1 = xmlBeam.BeamCurve.First.Plane.First.Point.First;
                            var p2 = xmlBeam.BeamCurve.First.Plane.First.UnitNormalVector.First.StartPoint.First;
                            var p3 = xmlBeam.BeamCurve.First.Plane.First.UnitNormalVector.First.EndPoint.First;
                            foreach (GRAPI.PlatesType platesType in platesXmls)
                            {
                                // This is a substring test, so any plate ID containing the plate
                                // name followed by ".front" matches. Only the first matching plate
                                // is scanned, because of the break below.
                                if (platesType.PlateID.Value.Contains(platename + ".front"))
                                {
                                    foreach (GRAPI.PointType pnt in platesType.Points.First.Point)
                                    {
                                        if (this.IsPointOnPlane(pnt, p1, p2, p3))
                                        {
                                            points.Add(new Vector3d(pnt.X.Value, pnt.Y.Value, pnt.Z.Value));
                                        }
                                    }

                                    break;
                                }
                            }
                        }
                        else if (xmlBeam.UnitNormalVector.Count > 0)
                        {
                            var p1 = xmlBeam.UnitNormalVector.First.StartPoint;
                            var p2 = xmlBeam.UnitNormalVector.First.EndPoint;
                            points.Add(new Vector3d(p1.First.X.Value, p1.First.Y.Value, p1.First.Z.Value));
                            points.Add(new Vector3d(p2.First.X.Value, p2.First.Y.Value, p2.First.Z.Value));
                        }
                    }
                    catch
                    {
                    }

                    beam.Points = points;
                    beam.Material = material;
                    beam.Area = area;
                    refStructure.RefBeams.Add(beam);
                }
            }
            catch
            {
            }

            return refStructure;
        }

        /// <summary>
        /// Tests whether the offset from the plane point to the target is perpendicular to the
        /// vector between the two normal points, using an absolute tolerance of 1e-6. With plane
        /// point (0,0,0) and a normal of (0,0,1), target (3,4,0) gives a dot product of 0 and
        /// returns true, while (3,4,2) gives 2 and returns false. The normal is not normalised, so
        /// a longer normal vector tightens the test.
        /// </summary>
        private bool IsPointOnPlane(PointType targetPnt, PointType planePnt, PointType planeNormalPnt1, PointType planeNormalPnt2)
        {
            var vx = targetPnt.X.Value - planePnt.X.Value;
            var vy = targetPnt.Y.Value - planePnt.Y.Value;
            var vz = targetPnt.Z.Value - planePnt.Z.Value;

            var pvx = planeNormalPnt1.X.Value - planeNormalPnt2.X.Value;
            var pvy = planeNormalPnt1.Y.Value - planeNormalPnt2.Y.Value;
            var pvz = planeNormalPnt1.Z.Value - planeNormalPnt2.Z.Value;

            var tempPnt = new Vector3d(vx, vy, vz);
            var normal = new Vector3d(pvx, pvy, pvz);
            if (Math.Abs(Vector3d.Dot(tempPnt, normal)) < 0.000001) return true; else return false;
        }

        /// <summary>
        /// The Env.SydevoAdjusterEnabled flag picks which source fills ruleLoads; the other source
        /// is not used.
        /// </summary>
        private void SetTargets(RuleLoader loader, double lenMult, double forceMult, double momentMult)
        {
            if (Env.SydevoAdjusterEnabled)
            {
                this.SetTargetsFromSydevoAdjuster(loader, lenMult, forceMult, momentMult);
            }
            else
            {
                this.SetTargetsFromLoadConditions(loader, lenMult, forceMult, momentMult);
            }
        }

        private void SetTargetsFromLoadConditions(RuleLoader loader, double lenMult, double forceMult, double momentMult)
        {
            // Numbering continues after any existing entries. The key advances once per load
            // condition even when no record is added for it.
            var key = this.ruleLoads.Count + 1;

            foreach (LoadConditionType loadSource in loader.GrapiRoot.System2.First.LoadConditions.First.LoadCondition)
            {
                var ruleLoad = new RuleLoadRecord();

                ruleLoad.Name = loadSource.LoadConditionName.Value;
                ruleLoad.Description = loadSource.Description.Value;
                ruleLoad.DesignCondition = loadSource.DesignCondition.Value;

                // The draught is stored as read, without applying lenMult.
                ruleLoad.Tlc = loadSource.Draught.Value;
                if (loadSource.TargetValuesTank.Count > 0)
                {
                    TargetValuesTankType targetValuesTank = loadSource.TargetValuesTank.First;

                    if (targetValuesTank.ShearForce_Nxy.Count > 0)
                    {
                        var adjustHsf = targetValuesTank.ShearForce_Nxy.First.ApplyTargetValue.Value;
                        // Maps "Always" to Yes (0) and "Never" to No (1). Any other text,
                        // including "IfTargetExceeded" or "Calculate", maps to TargetExceeded (2).
                        ruleLoad.HsfAdjust = (YesNoExceeded)(adjustHsf == NeverAlwaysEnum.Always.ToString() ? 0 : adjustHsf == NeverAlwaysEnum.Never.ToString() ? 1 : 2);
                        ruleLoad.HsfTarget = targetValuesTank.ShearForce_Nxy.First.F_c.Value * forceMult;
                        ruleLoad.HsfTargetValueRange = targetValuesTank.ShearForce_Nxy.First.TargetValueRange.Value == "True";
                        ruleLoad.HsfTargetMin = targetValuesTank.ShearForce_Nxy.First.x_min.Value * lenMult;
                        ruleLoad.HsfTargetMax = targetValuesTank.ShearForce_Nxy.First.x_max.Value * lenMult;
                    }

                    // The four vertical shear-force entries are required before parsing, because
                    // ParseVsfTargets indexes entries 0 to 3 directly.
                    if (targetValuesTank.ShearForce_Nxz.Count < 4)
                    {
                        throw new InvalidDataException("Vertical shear force target require 4 targets in input xml file. Is your input compatible with CSR-H 2012 December update?");
                    }

                    // Any failure while parsing, such as a missing field, is rethrown as
                    // InvalidDataException carrying the original message.
                    try
                    {
                        this.ParseVsfTargets(lenMult, forceMult, momentMult, targetValuesTank, ruleLoad);
                    }
                    catch (Exception e)
                    {
                        throw new InvalidDataException("Unable to parse your shear force targets. Is your input compatible with CSR-H 2012 December update? Problem detected: " + e.Message);
                    }

                    if (targetValuesTank.BendingMoment_Mxy.Count > 0)
                    {
                        foreach (var vbmTarget in targetValuesTank.BendingMoment_Mxy)
                        {
                            // Vertical bending moments get a negated multiplier, which flips their
                            // sign. With kN and m, an F_c of 500 becomes -500 × 1000 = -500000.
                            ruleLoad.VbmTargets.Add(new BendingMomentTarget(vbmTarget, lenMult, -1 * momentMult));
                        }
                    }

                    if (targetValuesTank.BendingMoment_Mxz.Count > 0)
                    {
                        foreach (var hbmTargets in targetValuesTank.BendingMoment_Mxz)
                        {
                            ruleLoad.HbmTargets.Add(new BendingMomentTarget(hbmTargets, lenMult, momentMult));
                        }
                    }

                    if (targetValuesTank.TorsionalMoment_Mxx.Count > 0)
                    {
                        this.ParseTorsionalMomentTargets(lenMult, momentMult, targetValuesTank, ruleLoad);
                    }

                    // Only the first AdjustToZero_Nxz entry is read. AdjustToZero is true only for
                    // the exact text "Always".
                    if (targetValuesTank.AdjustToZero_Nxz.Count > 0)
                    {
                        var adjustToZero = targetValuesTank.AdjustToZero_Nxz.First.ApplyTargetValue.Value;
                        ruleLoad.AdjustToZero = adjustToZero == NeverAlwaysEnum.Always.ToString();
                        ruleLoad.AdjustToTargetPos = targetValuesTank.AdjustToZero_Nxz.First.x.Value * lenMult;
                    }

                    // A record is added only for load conditions that have a TargetValuesTank.
                    this.ruleLoads.Add(key, ruleLoad);
                }

                key += 1;
            }
        }

        private List<BendingMomentTarget> AddWebpositionsToBmTargets(List<BendingMomentTarget> vbmTargets)
        {
            var delta = 0.1;
            var vbmTargetsWithWebFrames = new List<BendingMomentTarget>(vbmTargets);
            foreach (var webPos in Env.Vessel.WebframeAndBhdPositionsNewGui)
            {
                for (int i = 0; i < vbmTargetsWithWebFrames.Count - 1; i++)
                {
                    if (webPos > vbmTargetsWithWebFrames[i].TargetMinPos + delta &&
                        webPos < vbmTargetsWithWebFrames[i + 1].TargetMinPos - delta)
                    {
                        var interpVal = (webPos - vbmTargetsWithWebFrames[i].TargetMinPos) /
                            (
                                (vbmTargetsWithWebFrames[i + 1].TargetMinPos
                                -
                                vbmTargetsWithWebFrames[i].TargetMinPos)
                            )
                            *
                            (
                                (vbmTargetsWithWebFrames[i + 1].TargetValue
                                -
                                vbmTargetsWithWebFrames[i].TargetValue)
                            ) +
                                vbmTargetsWithWebFrames[i].TargetValue;
                        vbmTargetsWithWebFrames.Insert(i + 1,
                            new BendingMomentTarget(
                                vbmTargetsWithWebFrames[i].Adjust,
                                interpVal,
                                vbmTargetsWithWebFrames[i].TargetValueRange,
                                webPos,
                                webPos,
                                1,
                                1));

                    }
                }
            }

            return vbmTargetsWithWebFrames;
        }

        private bool EqualCheckStringVsEnum(string str, Enum enumVal)
        {
            return this.EqualCheckTrimmedStrings(str, enumVal.ToString());
        }

        private bool EqualCheckTrimmedStrings(string str1, string str2)
        {
            return this.GetLettersInLowerCaseOnly(str1) == this.GetLettersInLowerCaseOnly(str2);
        }

        private string GetLettersInLowerCaseOnly(string str)
        {
            var lettersOnly = new string(str.Where(char.IsLetter).ToArray());
            return lettersOnly.ToLower();
        }

        public enum TargetSFBulkheadEnum
        {
            Undefined = 0,
            Aft,
            Forward,
            Calculate
        }


        /// <summary>
        /// The ToString names of these values are the flag texts compared against ApplyTargetValue
        /// elsewhere in this class.
        /// </summary>
        public enum NeverAlwaysEnum
        {
            Never = 0,
            Always,
            Calculate,
            IfTargetExceeded
        }

        /// <summary>
        /// Only the first entry's flag decides the mode. "Never" sets No and "NA" sets YesNa, and
        /// both add no targets. Any other text, for example "Always", sets Yes with one target.
        /// "Calculate" sets YesCalculate and also adds the second entry.
        /// </summary>
        private void ParseTorsionalMomentTargets(double lenMult, double momentMult, TargetValuesTankType targetValuesTank, RuleLoadRecord ruleLoad)
        {
            var adjustTmValue1 = targetValuesTank.TorsionalMoment_Mxx.First.ApplyTargetValue.Value;

            if (this.IsNever(adjustTmValue1))
            {
                ruleLoad.TmAdjust = TmAdjust.No;
                return;
            }
            if (this.IsNa(adjustTmValue1))
            {
                ruleLoad.TmAdjust = TmAdjust.YesNa;
                return;
            }

            ruleLoad.TmAdjust = TmAdjust.Yes;
            var targOnFirstBhd = CreateTargetOnPosition(targetValuesTank.TorsionalMoment_Mxx.First, lenMult, momentMult);
            ruleLoad.TmTargetsOnBhds.Add(targOnFirstBhd);

            if (this.IsCalculate(adjustTmValue1))
            {
                ruleLoad.TmAdjust = TmAdjust.YesCalculate;
                // The second bulkhead target is read from index 1, so "Calculate" needs at least
                // two torsional entries.
                var targOnSecondBhd = CreateTargetOnPosition(targetValuesTank.TorsionalMoment_Mxx[1], lenMult, momentMult);
                ruleLoad.TmTargetsOnBhds.Add(targOnSecondBhd);
            }
        }

        private bool IsNa(string adjustTmValue1)
        {
            return adjustTmValue1 == "NA";
        }

        /// <summary>
        /// The position comes from x_bhd when that element exists and from x_min otherwise. The
        /// value is F_c converted as a moment, not as a force.
        /// </summary>
        private static TargetOnBhd CreateTargetOnPosition(ForceTargetValueTankType targDef, double lenMult, double momentMult)
        {
            double pos;

            if (targDef.x_bhd.Exists())
            {
                pos = targDef.x_bhd.Value;
            }
            else
            {
                pos = targDef.x_min.Value;
            }

            return new TargetOnBhd(pos * lenMult, targDef.F_c.Value * momentMult);
        }

        /// <summary>
        /// The later checks override the earlier ones, so the order of the ifs decides the result.
        /// For example, an "IfTargetExceeded" flag on entry 3 gives TargetExceeded whatever entry 1
        /// says. Two "Never" flags give No, and two "Calculate" flags give YesCalculate.
        /// </summary>
        private void ParseVsfTargets(double lenMult, double forceMult, double momentMult, TargetValuesTankType targetValuesTank, RuleLoadRecord ruleLoad)
        {
            var targVs1 = targetValuesTank.ShearForce_Nxz[0];
            var targVs2 = targetValuesTank.ShearForce_Nxz[1];
            var targVs3 = targetValuesTank.ShearForce_Nxz[2];
            var targVs4 = targetValuesTank.ShearForce_Nxz[3];

            // Invalid remains for flag pairs no check matches, for example "Always" on both entry
            // 1 and entry 3.
            ruleLoad.VsfAdjust = VsfAdjust.Invalid;

            if (this.IsAlways(targVs1.ApplyTargetValue.Value) && this.IsNever(targVs3.ApplyTargetValue.Value))
            {
                ruleLoad.VsfAdjust = VsfAdjust.YesFwd;
            }

            if (this.IsAlways(targVs3.ApplyTargetValue.Value) && this.IsNever(targVs1.ApplyTargetValue.Value))
            {
                ruleLoad.VsfAdjust = VsfAdjust.YesAft;
            }

            if (this.IsTargetExceeded(targVs3.ApplyTargetValue.Value))
            {
                ruleLoad.VsfAdjust = VsfAdjust.TargetExceeded;
            }

            if (this.IsNever(targVs3.ApplyTargetValue.Value) && this.IsNever(targVs1.ApplyTargetValue.Value))
            {
                ruleLoad.VsfAdjust = VsfAdjust.No;
            }

            if (this.IsCalculate(targVs3.ApplyTargetValue.Value) && this.IsCalculate(targVs1.ApplyTargetValue.Value))
            {
                ruleLoad.VsfAdjust = VsfAdjust.YesCalculate;
            }

            // Entries 3 and 4 give the aft targets for positive and negative shear, and entries 1
            // and 2 give the forward ones. Positions are read only from entries 1 and 3.
            ruleLoad.QtargAftForPositiveQ = targVs3.F_c.Value * forceMult;
            ruleLoad.QtargAftForNegativeQ = targVs4.F_c.Value * forceMult;
            ruleLoad.QtargFwdForPositiveQ = targVs1.F_c.Value * forceMult;
            ruleLoad.QtargFwdForNegativeQ = targVs2.F_c.Value * forceMult;

            ruleLoad.VsfFwdTargetPos = targVs1.x_min.Value * lenMult;
            ruleLoad.VsfAftTargetPos = targVs3.x_min.Value * lenMult;

            // M_wv_LC is taken from the first entry and converted as a moment.
            ruleLoad.M_wv_LC = targVs1.M_wv_LC.Value * momentMult;
        }

        private bool IsCalculate(string value)
        {
            return value == "Calculate";
        }

        private bool IsTargetExceeded(string value)
        {
            return value == "IfTargetExceeded";
        }

        private bool IsNever(string value)
        {
            return value == "Never";
        }

        private bool IsAlways(string value)
        {
            return value == "Always";
        }

        /// <summary>
        /// Example: "mm" with "kN" gives lenMult 0.001, forceMult 1000 and momentMult 1.0. Any
        /// other unit text is logged and then throws NotSupportedException.
        /// </summary>
        private void SetUnits(string lenUnit, string forceUnit, out double lenMult, out double forceMult, out double momentMult)
        {
            if (lenUnit == "m")
            {
                lenMult = 1.0;
            }
            else if (lenUnit == "mm")
            {
                lenMult = 0.001;
            }
            else
            {
                Logger.Info(this, "Units {0} are not supported by SYDEVO. Please use 'm' or 'mm'.", lenUnit);
                throw new NotSupportedException(string.Format("Units {0} are not supported by SYDEVO. Please use 'm' or 'mm'.", lenUnit));
            }

            if (forceUnit == "N")
            {
                forceMult = 1.0;
            }
            else if (forceUnit == "kN")
            {
                forceMult = 1000.0;
            }
            else
            {
                Logger.Info(this, "Units {0} are not supported by SYDEVO. Please use 'N' or 'kN' for forces", forceUnit);
                throw new NotSupportedException(string.Format("Units {0} are not supported by SYDEVO. Please use 'N' or 'kN' for forces.", forceUnit));
            }

            momentMult = lenMult * forceMult;
        }
    }
}
