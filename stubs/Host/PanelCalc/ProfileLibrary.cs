// Stand-in for the hull application's profile library (GALDALOR.Nauticus.Hull.ProfileLibrary, absent host): the
// profile categories, the library lookup and a profile's net dimensions and section properties (web, flange
// and attached plate as rectangles) that the PanelCalc component reads.
using System;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;

namespace GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel
{
    public enum ProfileCategory
    {
        Other, Flat_Bar_Profiles, Bulb_Profiles, Angle_Profiles, T_Profiles_and_Symmetric_Profiles, BulbSection
    }

    public static class ProfileTypeEnums
    {
        public static ProfileCategory GetCategoryFromType(ProfileType type)
        {
            switch (type)
            {
                case ProfileType.FlatBar: return ProfileCategory.Flat_Bar_Profiles;
                case ProfileType.BulbFlatBar: return ProfileCategory.Bulb_Profiles;
                case ProfileType.LBar:
                case ProfileType.LBarOF:
                case ProfileType.LBarOW: return ProfileCategory.Angle_Profiles;
                case ProfileType.TBar:
                case ProfileType.IBar: return ProfileCategory.T_Profiles_and_Symmetric_Profiles;
                default: return ProfileCategory.Other;
            }
        }
    }

    /// <summary>What identifies a profile in the library: type, code and gross dimensions [mm].</summary>
    public class IdentificationData
    {
        public IdentificationData(ProfileType profileType, string russianCode, double h, double bf, double tw, double tf)
        {
            ProfileType = profileType;
            RussianCode = russianCode;
            H = h; Bf = bf; Tw = tw; Tf = tf;
        }

        public ProfileType ProfileType { get; }
        public string RussianCode { get; }
        public double H { get; }
        public double Bf { get; }
        public double Tw { get; }
        public double Tf { get; }
    }

    /// <summary>Section results of a profile: area [m2], centroid above the web foot [mm], inertia [m4], moduli [m3].</summary>
    public class ProfileSectionResults
    {
        public double CrossSectionAreaInSquareMeter { get; set; }
        public double GravityCentreZInMillimeter { get; set; }
        public double IyyInMeter4 { get; set; }
        public double WyTopInMeter3 { get; set; }
        public double WyBotInMeter3 { get; set; }
        public double EquivFlangeWidthInMillimeter { get; set; }
        public double EquivFlangeThickInMillimeter { get; set; }
    }

    public partial class StiffenerProfile
    {
        public double CorrosionAdditionWebInMilliMeter { get; set; }
        public double CorrosionAdditionFlangeInMilliMeter { get; set; }
        public double CorrosionAdditionPlateInMilliMeter { get; set; }
        public double PlateBruttoThicknessInMilliMeter { get; set; }
        public double PlateEffectiveWidthInMilliMeter { get; set; }
        public bool UseSimplifiedSectionModulusCalculation { get; set; }
        public double FlangeToWebAngleInDegrees { get; set; }
        public double WebSlopeAngleInDegrees { get; set; }

        public ProfileCategory Category =>
            ProfileType == ProfileType.BulbFlatBar ? ProfileCategory.BulbSection : ProfileTypeEnums.GetCategoryFromType(ProfileType);

        private bool HasFlange => ProfileType != ProfileType.FlatBar && Dimension.FlangeWidthInMillimeter > 0;

        public double NetWebThicknessInMilliMeter => Dimension.WebThicknessInMillimeter - CorrosionAdditionWebInMilliMeter;
        public double NetFlangeThicknessInMilliMeter => HasFlange ? Dimension.FlangeThicknessInMillimeter - CorrosionAdditionFlangeInMilliMeter : 0;
        public double NetFlangeWidthInMilliMeter => HasFlange ? Dimension.FlangeWidthInMillimeter : 0;

        /// <summary>Web height: the profile height less the flange (a bulb's web runs through the bulb).</summary>
        public double NetWebHeightInMilliMeter =>
            Category == ProfileCategory.BulbSection || !HasFlange
                ? Dimension.ProfileHeightInMillimeter
                : Dimension.ProfileHeightInMillimeter - Dimension.FlangeThicknessInMillimeter;

        /// <summary>Web, flange and (when a width is given) attached plate below the web foot, as rectangles.</summary>
        public ProfileSectionResults ResultsFromCalculation
        {
            get
            {
                double tw = NetWebThicknessInMilliMeter, tf = NetFlangeThicknessInMilliMeter, bf = NetFlangeWidthInMilliMeter;
                double hw = Category == ProfileCategory.BulbSection ? NetWebHeightInMilliMeter - tf : NetWebHeightInMilliMeter;
                double tp = PlateBruttoThicknessInMilliMeter - CorrosionAdditionPlateInMilliMeter, bp = PlateEffectiveWidthInMilliMeter;
                var parts = new[]
                {
                    (A: hw * tw, z: hw / 2, I: tw * hw * hw * hw / 12),
                    (A: bf * tf, z: hw + tf / 2, I: bf * tf * tf * tf / 12),
                    (A: bp > 0 && tp > 0 ? bp * tp : 0, z: -tp / 2, I: bp > 0 && tp > 0 ? bp * tp * tp * tp / 12 : 0)
                };
                double area = 0, moment = 0;
                foreach (var p in parts) { area += p.A; moment += p.A * p.z; }
                double zna = area > 0 ? moment / area : 0;
                double iyy = 0;
                foreach (var p in parts) iyy += p.I + p.A * (p.z - zna) * (p.z - zna);
                double zTop = hw + tf, zBot = bp > 0 && tp > 0 ? -tp : 0;
                return new ProfileSectionResults
                {
                    CrossSectionAreaInSquareMeter = area * 1e-6,
                    GravityCentreZInMillimeter = zna,
                    IyyInMeter4 = iyy * 1e-12,
                    WyTopInMeter3 = iyy / Math.Abs(zTop - zna) * 1e-9,
                    WyBotInMeter3 = iyy / Math.Abs(zna - zBot) * 1e-9,
                    EquivFlangeWidthInMillimeter = bf,
                    EquivFlangeThickInMillimeter = tf
                };
            }
        }
    }
}

namespace GALDALOR.Nauticus.Hull.ProfileLibrary
{
    /// <summary>The profile library: profiles built from their identification data.</summary>
    public static class Library
    {
        public static StiffenerProfile GetProfile(IdentificationData data) => CreateNewSimplifiedProfile(data);

        public static StiffenerProfile CreateNewSimplifiedProfile(IdentificationData data)
        {
            var dimension = new ProfileDimension
            {
                ProfileHeightInMillimeter = data.H,
                FlangeWidthInMillimeter = data.Bf,
                WebThicknessInMillimeter = data.Tw,
                FlangeThicknessInMillimeter = data.Tf
            };
            return new StiffenerProfile(data.ProfileType, dimension, data.RussianCode);
        }
    }
}
