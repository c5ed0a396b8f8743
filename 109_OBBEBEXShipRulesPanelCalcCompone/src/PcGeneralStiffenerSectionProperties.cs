/*
 * Computes section properties of a stiffener profile, alone or with attached plating, for three
 * cases: gross, net, and fixed 0.5 mm ("tres") corrosion. A profile is set through
 * SetMStiffenerProperties or ChangeMStiffenerProperties. GetStiffenerProfile fetches it from the
 * profile library or builds a simplified one, and GetStiffenerProperties converts the library
 * results to mm and cm units. These profile-only results are cached lazily and cleared only by the
 * two set methods. The WithPlate methods and GetNetPropertiesForNewFlange start from a cached
 * result, add or remove rectangular strips with AddPlateToProfile, then derive section moduli and
 * apply a sine correction for sloped webs.
 */
using System;
using GALDALOR.Nauticus.Hull.Model;
using CrossSection = GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using GALDALOR.Nauticus.Hull.ProfileLibrary;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{

    /// <summary>
    /// Plain holder for one set of section properties. Despite the Net names, the same fields also
    /// carry gross values when built without corrosion subtraction. The plate fields stay 0 in the
    /// profile-only results from GetStiffenerProperties.
    /// </summary>
    public class SectionVariableProperties
    {
        public SectionVariableProperties()
        {
            WebHeightNet = 0;
            WebThicknessNet = 0;
            FlangeBreadthNet = 0;
            FlangeThicknessNet = 0;

            PlateNettoThickness = 0;
            PlateEffectiveWidth = 0;

            NetArea = 0;
            NetAreaWithPlate = 0;
            NetWebArea = 0;
            NetMomentOfInertiaNAParallelToPlateEffectiveWidth = 0;
            NetNeutralAxisPlateEffectiveWidth = 0;
            NetSectionModulusTopOfStiffenerPlateEffectiveWidth = 0;
            NetSectionModulusBottomOfStiffenerPlateEffectiveWidth = 0;
        }

        public double WebHeightNet { get; set; }           // in mm
        public double WebThicknessNet { get; set; }        // in mm
        public double FlangeBreadthNet { get; set; }       // in mm
        public double FlangeThicknessNet { get; set; }     // in mm

        public double PlateNettoThickness { get; set; }    // in mm
        public double PlateEffectiveWidth { get; set; }    // in mm

        public double NetArea { get; set; }                                         //in cm2

        public double NetAreaWithPlate { get; set; }                                //in cm2

        public double NetWebArea { get; set; }                                      // in cm2

        public double NetMomentOfInertiaNAParallelToPlateEffectiveWidth { get; set; }      //in cm4, 1cm^4 = 10^-8 m^4

        public double GrossMomentOfInertiaNAParallelToPlateEffectiveWidth { get; set; }    //in cm4, 1cm^4 = 10^-8 m^4

        public double NetNeutralAxisPlateEffectiveWidth { get; set; }                      //in mm

        public double NetSectionModulusTopOfStiffenerPlateEffectiveWidth { get; set; }     //in cm3

        public double NetSectionModulusBottomOfStiffenerPlateEffectiveWidth { get; set; }  //in cm3
    }

    /// <summary>
    /// Contains relevant methods and data for calculation of General Stiffeners
    /// </summary>
    public class PcGeneralStiffenerSectionProperties
    {
        /// <summary>
        /// Angle in degrees allowed for perpendicular stiffener in simplified models when calculating normal section properties
        /// </summary>
        private const double RuleAngleForUseOfPerpendicularStiffener = 75;

        /// <summary>
        /// Lazily filled caches for the net, gross and tres profile-only properties. The property
        /// getters fill them on first use and the two profile-setting methods clear them.
        /// </summary>
        private SectionVariableProperties _nettoStiffProp = null;
        private SectionVariableProperties _grossStiffProp = null;

        private SectionVariableProperties _tresStiffProp = null;


        public PcGeneralStiffenerSectionProperties()
        {
            LateralDeformationAdditionWeb = 0;
        }


        /// <summary>
        /// When positive, GetNewPropertiesWithPlate removes a strip of this thickness along the
        /// full web before adding plating. The constructor's 0 means no strip is removed.
        /// </summary>
        public double LateralDeformationAdditionWeb { get; set; }

        /// <summary>
        /// Replaces the whole profile object and resets the cached section properties.
        /// </summary>
        public void SetMStiffenerProperties(int idNo, string russianCode, int stType, double h, double bf, double tw, double tf, double angleWeb)
        {
            StiffenerProperties = new CrossSection.MStiffenerProperties();
            StiffenerProperties.IdNo = idNo;
            StiffenerProperties.RussianCode = russianCode;
            StiffenerProperties.StType = stType;
            StiffenerProperties.h = h;
            StiffenerProperties.bf = bf;
            StiffenerProperties.tw = tw;
            StiffenerProperties.tf = tf;
            StiffenerProperties.AngleWeb = angleWeb;

            // Clearing the caches forces the next property access to rebuild from the new profile.
            // Setting corrosion additions, angles or the simplified-model flag does not clear
            // them, so values cached before such a change stay in use.
            _nettoStiffProp = null;
            _grossStiffProp = null;
            _tresStiffProp = null;
        }

        /// <summary>
        /// Changes the profile values without further checks and resets the cached section properties.
        /// </summary>
        /// <param name="russianCode"></param>
        /// <param name="stType"></param>
        /// <param name="h"></param>
        /// <param name="bf"></param>
        /// <param name="tw"></param>
        /// <param name="tf"></param>
        public void ChangeMStiffenerProperties(string russianCode, int stType, double h, double bf, double tw, double tf)
        {
            // StiffenerProperties must already exist, or this dereference throws
            // NullReferenceException. IdNo and AngleWeb keep their previous values.
            StiffenerProperties.RussianCode = russianCode;
            StiffenerProperties.StType = stType;
            StiffenerProperties.h = h;
            StiffenerProperties.bf = bf;
            StiffenerProperties.tw = tw;
            StiffenerProperties.tf = tf;

            _nettoStiffProp = null;
            _grossStiffProp = null;
            _tresStiffProp = null;
        }

        /// <summary>
        /// Returns the stored profile value, or 0 while no profile has been set; the four getters
        /// below follow the same rule.
        /// </summary>
        public double h
        {
            get
            {
                if (StiffenerProperties != null)
                    return StiffenerProperties.h;
                return 0;
            }
        }

        public double bf
        {
            get
            {
                if (StiffenerProperties != null)
                    return StiffenerProperties.bf;
                return 0;
            }
        }

        public double tw
        {
            get
            {
                if (StiffenerProperties != null)
                    return StiffenerProperties.tw;
                return 0;
            }
        }

        public double tf
        {
            get
            {
                if (StiffenerProperties != null)
                    return StiffenerProperties.tf;
                return 0;
            }
        }

        public double AngleWeb
        {
            get
            {
                if (StiffenerProperties != null)
                    return StiffenerProperties.AngleWeb;
                return 0;
            }
        }

        public StiffenerTypeEnum StiffenerType
        {
            get
            {
                // With no profile set, the result is the enum's default value rather than an
                // exception.
                StiffenerTypeEnum stype = default(StiffenerTypeEnum);
                if (StiffenerProperties != null)
                    stype = PcUtils.GetStiffenerType(StiffenerProperties.StType);

                return stype;
            }
        }

        public StiffenerProfile Prof { get; set; }

        private double _corrosionAdditionWeb;
        public double CorrosionAdditionWeb
        {
            get
            {
                return _corrosionAdditionWeb;
            }

            set
            {
                _corrosionAdditionWeb = value;
            }
        }

        private double _corrosionAdditionFlange;
        public double CorrosionAdditionFlange
        {
            get
            {
                return _corrosionAdditionFlange;
            }

            set
            {
                _corrosionAdditionFlange = value;
            }
        }

        private double _corrosionAdditionPlate;
        public double CorrosionAdditionPlate
        {
            get
            {
                return _corrosionAdditionPlate;
            }

            set
            {
                _corrosionAdditionPlate = value;
            }
        }

        /// <summary>
        /// Copied onto every profile built by GetStiffenerProfile. WebSlopeAngleInDegrees is used
        /// there only when perpendicular is not forced, and its absolute value also drives the sine
        /// correction in GetNetPropertiesForNewFlange.
        /// </summary>
        public double FlangeToWebAngleInDegrees { get; set; }

        public double WebSlopeAngleInDegrees { get; set; }

        public bool IsForSimplifiedFiniteElementModelCalculation { get; set; }

        /// <summary>
        /// Net properties use the stored web and flange corrosion additions, Tres uses 0.5 mm for
        /// each, and Gross uses none.
        /// </summary>
        public SectionVariableProperties NetStiffenerProperties
        {
            get
            {
                if (_nettoStiffProp == null)
                    _nettoStiffProp = GetStiffenerProperties(true, false);

                return _nettoStiffProp;
            }
        }

        protected SectionVariableProperties TresStiffenerProperties
        {
            get
            {
                if (_tresStiffProp == null)
                    _tresStiffProp = GetStiffenerProperties(true, true);

                return _tresStiffProp;
            }
        }

        protected SectionVariableProperties GrossStiffenerProperties
        {
            get
            {
                if (_grossStiffProp == null)
                    _grossStiffProp = GetStiffenerProperties(false);

                return _grossStiffProp;
            }
        }

        /// <summary>
        /// Builds profile-only properties from the library results. The profile is always forced
        /// perpendicular (web slope 90). Corrosion additions are set on the profile before
        /// ResultsFromCalculation is read, and the results are converted from metres to cm units.
        /// </summary>
        private SectionVariableProperties GetStiffenerProperties(bool subtractCorrosion, bool useOnlytres = false)
        {
            var res = new SectionVariableProperties();

            StiffenerProfile prof = GetStiffenerProfile(true); // all section properties in NaKAx are to be calculated perpendicular to the shell
            if (subtractCorrosion)
            {
                prof.CorrosionAdditionFlangeInMilliMeter = CorrosionAdditionFlange;
                prof.CorrosionAdditionWebInMilliMeter = CorrosionAdditionWeb;
                // The tres case overrides the additions just set with a fixed 0.5 mm for both
                // flange and web.
                if (useOnlytres)
                {
                    prof.CorrosionAdditionFlangeInMilliMeter = 0.5;
                    prof.CorrosionAdditionWebInMilliMeter = 0.5;
                }

                // Plate values are set on the profile only when the plate corrosion addition is
                // positive; with 0 the profile keeps its own plate settings.
                if (CorrosionAdditionPlate > 0.0)
                {
                    prof.CorrosionAdditionPlateInMilliMeter = CorrosionAdditionPlate;
                    prof.PlateBruttoThicknessInMilliMeter = CorrosionAdditionPlate;
                    // assume a complete plate here, net effective width equals breadth of attached plating + breadth of attached bracket !!!!
                    prof.PlateEffectiveWidthInMilliMeter = prof.NetWebThicknessInMilliMeter;
                    if (useOnlytres)
                    {
                        prof.CorrosionAdditionPlateInMilliMeter = 0.5;
                        prof.PlateBruttoThicknessInMilliMeter = 0.5;
                        // assume a complete plate here, net effective width equals breadth of attached plating + breadth of attached bracket !!!!
                        prof.PlateEffectiveWidthInMilliMeter = prof.NetWebThicknessInMilliMeter;
                    }
                }
            }
            else
            {
                // Gross case: every corrosion addition is 0, so the library results describe the
                // full as-built section.
                prof.CorrosionAdditionFlangeInMilliMeter = 0;
                prof.CorrosionAdditionWebInMilliMeter = 0;
                prof.CorrosionAdditionPlateInMilliMeter = 0;
            }
            prof.UseSimplifiedSectionModulusCalculation = true;

            var props = prof.ResultsFromCalculation;

            // for all section properties in NaKAx are to be calculated perpendicular to the shell;
            // bf and the flange thickness "tf" have to be corrected in case of a bulb profile
            double flangeWidth;
            double tf;
            double webHeightAreaInCm2; // height area of the web;
            // For a bulb, the library's equivalent flange width and thickness are used, and the
            // web area excludes the equivalent flange thickness. A 200 mm web, a 20 mm equivalent
            // thickness and a 10 mm web thickness give (200 - 20) * 10 / 100 = 18 cm².
            if (prof.Category == ProfileCategory.BulbSection)
            {
                flangeWidth = props.EquivFlangeWidthInMillimeter;
                tf = props.EquivFlangeThickInMillimeter;
                double hw = prof.NetWebHeightInMilliMeter - tf;
                webHeightAreaInCm2 = hw * prof.NetWebThicknessInMilliMeter / 100;
            }
            else
            {
                flangeWidth = prof.NetFlangeWidthInMilliMeter;
                tf = prof.NetFlangeThicknessInMilliMeter;
                webHeightAreaInCm2 = prof.NetWebHeightInMilliMeter * prof.NetWebThicknessInMilliMeter / 100;
            }

            double neutralAxisZ = props.GravityCentreZInMillimeter;
            if (subtractCorrosion)
            {
                // In the net and tres cases the centroid is raised by half the plate corrosion
                // addition; a 2 mm addition moves it up 1 mm.
                neutralAxisZ += CorrosionAdditionPlate / 2.0;
            }

            // No plate is attached in these results; the WithPlate methods add plating later and
            // fill these two fields.
            res.PlateEffectiveWidth = 0.0;
            res.PlateNettoThickness = 0.0;

            res.WebHeightNet = prof.NetWebHeightInMilliMeter;
            res.WebThicknessNet = prof.NetWebThicknessInMilliMeter;
            res.FlangeBreadthNet = flangeWidth;
            res.FlangeThicknessNet = tf;

            // props.CrossSectionAreaInSquareMeter -> m^2 ; in cm^2
            res.NetArea = props.CrossSectionAreaInSquareMeter * 100.0 * 100.0;
            res.NetWebArea = webHeightAreaInCm2;
            // Without a plate, the area with plate equals the profile area.
            res.NetAreaWithPlate = res.NetArea;
            res.NetNeutralAxisPlateEffectiveWidth = neutralAxisZ;
            var inertia = props.IyyInMeter4;
            // Converting m⁴ to cm⁴ multiplies by 10⁸; the section moduli below use 10⁶ to convert
            // m³ to cm³.
            inertia *= 100.0 * 100.0 * 100.0 * 100.0;
            res.NetMomentOfInertiaNAParallelToPlateEffectiveWidth = inertia;
            res.NetSectionModulusTopOfStiffenerPlateEffectiveWidth = props.WyTopInMeter3 * 1000000;
            res.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth = props.WyBotInMeter3 * 1000000;

            return res;
        }

        public CrossSection.MStiffenerProperties StiffenerProperties { get; set; }

        /// <summary>
        /// Throws when no profile data is set. Each call gets a fresh profile and applies this
        /// object's flange-to-web angle. The web slope is 90 degrees when forced, otherwise the
        /// absolute stored slope.
        /// </summary>
        public StiffenerProfile GetStiffenerProfile(bool forcePerpendicular = false)
        {
            if (StiffenerProperties == null)
            {
                throw new System.NullReferenceException("MStiffenerProperties are null.");
            }
            StiffenerProfile prof = GetStiffenerFromLibrary(GetStiffenerIdentificationData());
            prof.FlangeToWebAngleInDegrees = FlangeToWebAngleInDegrees;
            prof.WebSlopeAngleInDegrees = forcePerpendicular ? 90.0 : Math.Abs(WebSlopeAngleInDegrees);
            return prof;
        }

        /// <summary>
        /// Builds the library lookup key from the stored type code, cast to ProfileType, together
        /// with the stored code and dimensions.
        /// </summary>
        protected IdentificationData GetStiffenerIdentificationData(bool checkForRequiredHeight = false)
        {
            return new IdentificationData((ProfileType)StiffenerProperties.StType,
                                        StiffenerProperties.RussianCode,
                                        StiffenerProperties.h,
                                        StiffenerProperties.bf,
                                        StiffenerProperties.tw,
                                        StiffenerProperties.tf);
        }

        /// <summary>
        /// The simplified-model flag chooses between a library lookup and a newly created
        /// simplified profile.
        /// </summary>
        protected StiffenerProfile GetStiffenerFromLibrary(IdentificationData stiffenerIdentificationData)
        {
            if (!IsForSimplifiedFiniteElementModelCalculation)
            {
                return Library.GetProfile(stiffenerIdentificationData);
            }
            return Library.CreateNewSimplifiedProfile(stiffenerIdentificationData);
        }

        /// <summary>
        /// Returns a new section properties based on the stiffener parameters including a plate.
        /// </summary>
        /// <param name="newPlateThickness"></param>
        /// <param name="newEffectiveWidth"></param>
        /// <param name="angleBetweenWebAndPlate"></param>
        /// <returns></returns>
        private SectionVariableProperties GetNewPropertiesWithPlate(double newPlateThickness, double newEffectiveWidth, double angleBetweenWebAndPlate, bool subtractCorrosion, bool useOnlytres = false)
        {
            // Picks the cached profile-only properties that match the case. They are only read,
            // since the result is built as a new object.
            SectionVariableProperties oldProperties = null;
            if (subtractCorrosion)
            {
                if (useOnlytres)
                {
                    oldProperties = TresStiffenerProperties;
                }
                else
                {
                    oldProperties = NetStiffenerProperties;
                }
            }
            else
            {
                oldProperties = GrossStiffenerProperties;
            }

            double newAreaPlusOldArea;

            // calculates x: x=(A1x1+A2x2)/(A1+A2)
            double newNeutralAxisPlateEffectiveWidth;
            double newMomentOfInertiaNAParallelToPlateEffectiveWidth;

            // The accumulators start from the profile-only values. AddPlateToProfile updates the
            // area (cm²), centroid (mm) and inertia (cm⁴) in place.
            newAreaPlusOldArea = oldProperties.NetAreaWithPlate; // start with old values, add plating by Steiners's parallel axis theorem
            newNeutralAxisPlateEffectiveWidth = oldProperties.NetNeutralAxisPlateEffectiveWidth;
            newMomentOfInertiaNAParallelToPlateEffectiveWidth = oldProperties.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;

            // first compensate lateral deformation addition in web height
            double ld = LateralDeformationAdditionWeb;
            double oldWebThickness = oldProperties.WebThicknessNet;
            double oldWebHeight = oldProperties.WebHeightNet;
            double oldWebArea = oldProperties.NetWebArea;
            // The lateral-deformation strip is ld wide, spans the full web height and is centred
            // at half that height. It is subtracted, and the web thickness and web area are
            // reduced to match; ld 1 mm on a 200 mm web removes 2 cm².
            if (ld > 0.0)
            {
                AddPlateToProfile(ld, oldWebHeight, oldWebHeight / 2.0, ref newAreaPlusOldArea,
                            ref newNeutralAxisPlateEffectiveWidth, ref newMomentOfInertiaNAParallelToPlateEffectiveWidth, true);
                oldWebThickness -= ld;
                oldWebArea -= ld * oldWebHeight / 100.0;
            }

            // The plate lies below the zero line, so its centroid is at minus half its thickness.
            double z = -0.5 * newPlateThickness;
            AddPlateToProfile(newEffectiveWidth, newPlateThickness, z, ref newAreaPlusOldArea,
                             ref newNeutralAxisPlateEffectiveWidth, ref newMomentOfInertiaNAParallelToPlateEffectiveWidth);

            //------------ start section modules calculations

            double z1 = StiffenerProperties.h;
            // In the net and tres cases, the top-fibre level is shifted by half the plate addition
            // minus half the flange addition.
            if (subtractCorrosion)
            {
                z1 = z1 + CorrosionAdditionPlate / 2.0 - CorrosionAdditionFlange / 2.0;
            }

            double webSlopeAngle = Math.Abs(angleBetweenWebAndPlate);
            double iyyRest = newMomentOfInertiaNAParallelToPlateEffectiveWidth; // should be in cm^4!
            // Dividing cm⁴ inertia by the distance converted from mm to cm gives cm³: 5000 cm⁴
            // over 200 mm (20 cm) gives 250 cm³ at the top fibre.
            double dist = Math.Abs(z1 - newNeutralAxisPlateEffectiveWidth);
            double neutralLineOfWebToZna = iyyRest / (dist / 10.0); // should be in cm^3! this is then the section modulus at the inner flange fibre
            // The bottom fibre is the plate's lower face at minus the plate thickness, so its
            // distance is the centroid plus the thickness.
            double plateToZna = Math.Abs(newNeutralAxisPlateEffectiveWidth + newPlateThickness);
            double neutralAxisPlateEffectiveWidthToZna = iyyRest / (plateToZna / 10.0); // should be in cm^3! this is then the section modulus at the plate fibre
            // The sine correction applies only to slopes between 0.9 and 179.1 degrees that also
            // fall outside 74.1 to 105.9, so near-perpendicular and near-flat slopes stay
            // uncorrected. At 60 degrees the factor is about 0.866.
            if ((webSlopeAngle > 0.9) && (webSlopeAngle < 179.1))
            {
                if ((webSlopeAngle < 74.1) || (webSlopeAngle > 105.9))
                {
                    // calculation based on longitudinal centre of web area --> correction value "sin(alpha)" to be used
                    double angle = webSlopeAngle * Math.PI / 180.0;
                    iyyRest = iyyRest * Math.Sin(angle);
                    neutralLineOfWebToZna = neutralLineOfWebToZna * Math.Sin(angle);
                    neutralAxisPlateEffectiveWidthToZna = neutralAxisPlateEffectiveWidthToZna * Math.Sin(angle);

                    // Unlike GetNetPropertiesForNewFlange, this path scales the inertia and the
                    // centroid by the sine as well as the moduli.
                    newNeutralAxisPlateEffectiveWidth = newNeutralAxisPlateEffectiveWidth * Math.Sin(angle);
                }
            }
            //------------ end section modules calculations

            //-- using a true copy for this simplified net properties objects
            SectionVariableProperties properties = new SectionVariableProperties();

            properties.WebHeightNet = oldWebHeight;
            properties.WebThicknessNet = oldWebThickness;
            properties.FlangeBreadthNet = oldProperties.FlangeBreadthNet;
            properties.FlangeThicknessNet = oldProperties.FlangeThicknessNet;
            properties.PlateNettoThickness = newPlateThickness;
            properties.PlateEffectiveWidth = newEffectiveWidth;
            // NetArea takes the plate area back out, leaving the profile area after any
            // lateral-deformation strip; NetAreaWithPlate keeps the plate.
            properties.NetArea = newAreaPlusOldArea - newPlateThickness * newEffectiveWidth * 0.01;
            properties.NetAreaWithPlate = newAreaPlusOldArea;
            properties.NetWebArea = oldWebArea;
            properties.NetMomentOfInertiaNAParallelToPlateEffectiveWidth = iyyRest;
            properties.NetNeutralAxisPlateEffectiveWidth = newNeutralAxisPlateEffectiveWidth;
            properties.NetSectionModulusTopOfStiffenerPlateEffectiveWidth = neutralLineOfWebToZna;
            properties.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth = neutralAxisPlateEffectiveWidthToZna;

            return properties;
        }

        /// <summary>
        /// Returns only the top and bottom section moduli for the profile with a changed flange
        /// breadth and an optional plate; every other field of the result stays 0.
        /// </summary>
        public SectionVariableProperties GetNetPropertiesForNewFlange(double newFlangeBreadthGross, double plateNetThickness, double plateEffectiveWidth, bool useOnlytres = false)
        {
            SectionVariableProperties orig = null;

            if (useOnlytres)
                orig = TresStiffenerProperties;
            else
                orig = NetStiffenerProperties;

            double oldFlangeBreadth = orig.FlangeBreadthNet;                  //in mm

            // The gross breadth is reduced by CorrosionAdditionWeb before it is compared with the
            // cached net flange breadth.
            double newFlangeBreadth = newFlangeBreadthGross - CorrosionAdditionWeb;  //in mm net

            double oldPosNeutralAx = orig.NetNeutralAxisPlateEffectiveWidth;	//in mm
            double oldArea = orig.NetArea;						//in cm2
            double oldIyy = orig.NetMomentOfInertiaNAParallelToPlateEffectiveWidth; //in cm4

            // The flange difference is added as a strip when the new flange is wider and removed
            // when it is narrower, because this flag is passed as subtractInstead.
            bool positiveArea = newFlangeBreadth < oldFlangeBreadth;
            double flangeToAdd = Math.Abs(newFlangeBreadth - oldFlangeBreadth);

            bool webIsNormalToPlate = true;
            double webSlopeAngle = Math.Abs(WebSlopeAngleInDegrees);
            // Uses the same angle window as GetNewPropertiesWithPlate: correction only inside 0.9
            // to 179.1 degrees and outside 74.1 to 105.9.
            if ((webSlopeAngle > 0.9) && (webSlopeAngle < 179.1))
            {
                if ((webSlopeAngle < 74.1) || (webSlopeAngle > 105.9))
                {
                    webIsNormalToPlate = false;
                }
            }

            // zTemp is the top-fibre level and zHalfWeb the flange centroid level. A 200 mm web
            // and a 10 mm flange give 210 and 205; for a bulb type these become 222 and 193.
            double zTemp = orig.WebHeightNet + orig.FlangeThicknessNet;

            //half of the web height if stiffener is a bulb profile
            double zHalfWeb = orig.WebHeightNet + orig.FlangeThicknessNet * 0.5;
            if (StiffenerType == StiffenerTypeEnum.Bulb)
            {
                // trick since we do not have a bulb section properties calculation here (standard HP-stiffeners do not have a bulb!)
                // we set neutral axis to flange "at top" and add real stiffener size to web height
                zHalfWeb -= 12.0;
                zTemp += 12;
            }

            //calculate the section modulus at the inner fibre of
            //the flange (Wyk) and at the outer fibre of the stiffener
            //(Wy0) whereas the effective width of the plate is not
            //taken into account (section modulus without plate)
            AddPlateToProfile(flangeToAdd, orig.FlangeThicknessNet, zHalfWeb, ref oldArea, ref oldPosNeutralAx, ref oldIyy, positiveArea);

            double plateNetThicknessLocal = plateNetThickness;
            double plateEffectiveWidthLocal = plateEffectiveWidth;
            // The plate is added only when thickness times width is positive. Otherwise the moduli
            // describe the profile alone, with the bottom fibre measured from the centroid to the
            // zero line.
            if (plateNetThicknessLocal * plateEffectiveWidthLocal > 0.0)
            {
                // calculate height above of plate neutral axis in mm
                double z = -0.5 * plateNetThicknessLocal;
                AddPlateToProfile(plateEffectiveWidthLocal, plateNetThicknessLocal, z, ref oldArea, ref oldPosNeutralAx, ref oldIyy);
            }

            // Both moduli divide cm⁴ inertia by a fibre distance converted from mm to cm, giving
            // cm³.
            double hyk = oldIyy / (Math.Abs(zTemp - oldPosNeutralAx) / 10.0);      // should be in cm^3! this is then the section modulus at the inner flange fibre	
            double hy0 = oldIyy / (Math.Abs(oldPosNeutralAx + plateNetThicknessLocal) / 10.0);  // should be in cm^3! this is then the section modulus at the plate fibre

            // Only the two moduli are scaled here, because inertia and centroid are not part of
            // this result.
            if (!webIsNormalToPlate)
            {
                // calculation based on longitudinal center of web area --> correction value "sin(alpha)" to be used
                double angle = webSlopeAngle * Math.PI / 180.0;
                hyk *= Math.Sin(angle);
                hy0 *= Math.Sin(angle);
            }

            var newProp = new SectionVariableProperties();
            newProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth = hyk;
            newProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth = hy0;

            return newProp;
        }

        /// <summary>
        /// Adds a b by t rectangle in mm whose centroid is at zDist mm, or removes it when
        /// subtractInstead is set. It updates area in cm², centroid in mm and inertia in cm⁴ by the
        /// parallel axis theorem. Area 20 cm² at 100 mm plus a 500 by 10 plate at -5 mm gives 70
        /// cm² and a centroid of (2000 - 250) / 70 = 25 mm.
        /// </summary>
        private static void AddPlateToProfile(double b, double t, double zDist, ref double area, ref double zna, ref double inertiaIyy, bool subtractInstead = false)
        {
            double minus = 1;
            if (subtractInstead)
                minus = -1;

            double oldArea = area;
            // b * t * 0.01 converts mm² to cm², so the area stays in cm².
            area = area + b * t * minus * 0.01;   // mm²*mm-> /100=dcm²/10=cm : cm²

            double oldZna = zna;
            zna = ((oldArea * oldZna) + (b * t * 0.01) * zDist * minus) / area; // and cm * cm² = cm³

            // When adding, three terms are summed: the old area's shift to the new centroid, the
            // strip's own b·t³/12 term, and the strip's offset from the new centroid. The cm²·mm²
            // products are scaled by 0.01 into cm⁴.
            if (!subtractInstead)
            {
                inertiaIyy = inertiaIyy + ((oldArea * (zna - oldZna) * (zna - oldZna)  // + (cm²*cm² = cm^4)
                                              + b * t * 0.01 * t * t / 12.0
                                              + b * t * 0.01 * (zna - zDist) * (zna - zDist)) * minus)   // mm²*mm²->/100/100=dcm^4/10/10=cm^4
                                              * 0.01; // mm^4 -> /10*/10*/10*/10 = dcm^4 /10 /10 /10/ 10 = cm^4

            }
            else
            {
                // When removing, the shift term uses the remaining area and the strip's offset is
                // measured from the old centroid, and then the whole sum is subtracted.
                inertiaIyy = inertiaIyy + ((area * (zna - oldZna) * (zna - oldZna)
                                              + b * t * 0.01 * t * t / 12.0
                                              + b * t * 0.01 * (oldZna - zDist) * (oldZna - zDist)) * minus) * 0.01;
            }
        }

        /// <summary>
        /// The gross, net and tres plate variants differ only in which cached profile-only
        /// properties they start from and whether the corrosion shift applies to the top fibre.
        /// </summary>
        public SectionVariableProperties GetGrossPropertiesWithPlate(double newPlateThickness, double newEffectiveWidth, double angleBetweenWebAndPlate)
        {
            return GetNewPropertiesWithPlate(newPlateThickness, newEffectiveWidth, angleBetweenWebAndPlate, false);
        }

        public SectionVariableProperties GetNetPropertiesWithPlate(double newPlateThickness, double newEffectiveWidth, double angleBetweenWebAndPlate, bool useOnlytres = false)
        {
            return GetNewPropertiesWithPlate(newPlateThickness, newEffectiveWidth, angleBetweenWebAndPlate, true, useOnlytres);
        }

        public SectionVariableProperties GetTresPropertiesWithPlate(double newPlateThickness, double newEffectiveWidth, double angleBetweenWebAndPlate)
        {
            return GetNewPropertiesWithPlate(newPlateThickness, newEffectiveWidth, angleBetweenWebAndPlate, true, true);
        }
    }
}
