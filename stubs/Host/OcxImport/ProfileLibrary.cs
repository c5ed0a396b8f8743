// Stand-in for the hull application's profile library (GALDALOR.Nauticus.Hull.ProfileLibrary): profile
// types and the stiffener profiles a model selects.
using System.Collections.Generic;
using System.Globalization;

namespace GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel
{
    public enum ProfileType
    {
        None, FlatBar, BulbFlatBar, LBar, LBarOF, LBarOW, TBar, IBar, UBar, RoundBar, SquareBar, HexagonBar, OctagonBar,
        RectangularTube, Pipe, Sniped, Local, UserDefinedProfile, Maximus_User_Defined_Profile
    }

    public partial class ProfileDimension
    {
        public double ProfileHeightInMillimeter { get; set; }
        public double WebThicknessInMillimeter { get; set; }
        public double FlangeWidthInMillimeter { get; set; }
        public double FlangeThicknessInMillimeter { get; set; }
        public string RussianCode { get; protected set; } = string.Empty;

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0}x{1}x{2}x{3}",
            ProfileHeightInMillimeter, WebThicknessInMillimeter, FlangeWidthInMillimeter, FlangeThicknessInMillimeter);
    }

    public partial class DimensionsForCircularTube : ProfileDimension
    {
        public DimensionsForCircularTube(double radius, double thickness, double a, double b, double c, double d)
        {
            ProfileHeightInMillimeter = 2 * radius;
            WebThicknessInMillimeter = thickness;
        }
    }

    public class DimensionsForHollowBox : ProfileDimension
    {
        public DimensionsForHollowBox(double a, double b, double height, double width, double webThickness, double flangeThickness,
            double bottomThickness, double c, double d, double e, double f)
        {
            ProfileHeightInMillimeter = height;
            FlangeWidthInMillimeter = width;
            WebThicknessInMillimeter = webThickness;
            FlangeThicknessInMillimeter = flangeThickness;
        }
    }

    public partial class StiffenerProfile
    {
        public StiffenerProfile(ProfileType profileType)
        {
            ProfileType = profileType;
        }

        public StiffenerProfile(ProfileType profileType, ProfileDimension dimension, string code) : this(profileType)
        {
            Dimension = dimension;
            Code = code;
        }

        public ProfileType ProfileType { get; }
        public ProfileDimension Dimension { get; } = new ProfileDimension();
        public string Code { get; }
        public bool Selection { get; set; }
        public bool isNeo { get; set; }

        public override string ToString() => Dimension.ToString();
    }

    public static class ProfileTypeDescription
    {
        public static string ProfileTypeToString(ProfileType profileType) => profileType.ToString();
    }
}

namespace GALDALOR.Commons.Plugin.Utilities
{
    using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;

    /// <summary>The profiles of the model's profile library.</summary>
    public static partial class StiffenerProfileUtilities
    {
        public static List<StiffenerProfile> Profiles { get; } = new List<StiffenerProfile>();

        public static void AddIfMissingAndSetStiffenerProfileSelected(StiffenerProfile profile)
        {
            if (profile == null)
                return;
            lock (Profiles)
            {
                var existing = Profiles.Find(p => p.ProfileType == profile.ProfileType && p.ToString() == profile.ToString());
                if (existing == null)
                    Profiles.Add(profile);
                (existing ?? profile).Selection = true;
            }
        }
    }
}
