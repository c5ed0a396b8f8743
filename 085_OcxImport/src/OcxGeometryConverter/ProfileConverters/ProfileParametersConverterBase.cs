using System;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;

using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;

using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Utilities;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModelConcept;

using OcxImport.Interfaces;

using OcxConceptModel.OcxConceptModel;

using Stiffener = GALDALOR.Commons.StructuralModel.Model.Stiffener;

namespace OcxImport.OcxGeometryConverter.ProfileConverters
{
    /// <summary>
    /// Fills a ProfilePropertiesEntry from one bar-section shape. Dimension getters that are not
    /// overridden return 0.
    /// </summary>
    public abstract class ProfileParametersConverterBase : DexConverterBase
    {
        protected abstract ProfileType ProfileType { get; }

        /// <summary>
        /// Order matters: dimensions first, then IsTBar cleared, then type and name (the name is
        /// built from the dimensions), then the type-specific hook, which may set IsTBar again.
        /// </summary>
        public void Convert()
        {
            ConvertProfile();

            //Before the profile was hardcoded as T-bar. This was needed to paint T-profiles symmetrical.
            //We no longer set the profile to TBar so it will draw default as asymmetric.
            //We will first set the value to false so method using it later do not do T-bar calculations (they would give wrong offsets)
            ProfileProperties.Properties.IsTBar = false;

            // Configure convenience properties which must be calculated afterwards
            SetProfileTypeAndNumber();

            // Run any profile-type specific code
            ConvertTypeSpecific();
        }

        /// <summary>
        /// Also registers the built profile in the library, adding it only when missing, and marks
        /// it selected.
        /// </summary>
        public void ConvertAndAddToLibraray()
        {
            Convert();

            var profile = CreateProfile(ProfileProperties);
            StiffenerProfileUtilities.AddIfMissingAndSetStiffenerProfileSelected(profile);
        }
        /// <summary>
        /// Converts profile.
        /// </summary>
        private void ConvertProfile()
        {
            // Set the numeric dimension values. 
            ProfileProperties.Properties.WebHeight.ValueInMillimeter = GetWebHeightInMm();
            // All four dimensions are always written, so shapes that do not override a getter get
            // 0.
            ProfileProperties.Properties.WebThickness.ValueInMillimeter = GetWebThicknessInMm();
            ProfileProperties.Properties.FlangeBreadth.ValueInMillimeter = GetFlangeBreathInMm();
            ProfileProperties.Properties.FlangeThickness.ValueInMillimeter = GetFlangeThicknessInMm();
            
        }

        protected virtual void ConvertTypeSpecific()
        {
        }

        protected virtual double GetWebHeightInMm()
        {
            return 0.0;
        }

        /// <summary>
        /// This is to allow the Stiffener Recogniser access to the calculated values, that would otherwise be stored in a protected variable.
        /// </summary>
        public double WebHeightInMm()
        {
            return GetWebHeightInMm();
        }

        protected virtual double GetWebThicknessInMm()
        {
            return 0.0;
         }

        protected virtual double GetFlangeBreathInMm()
        {
            return 0.0;
        }

        /// <summary>
        /// This is to allow the Stiffener Recogniser access to the calculated values, that would otherwise be stored in a protected variable.
        /// </summary>
        public double FlangeBreathInMm()
        {
            return GetFlangeBreathInMm();
        }

        protected virtual double GetFlangeThicknessInMm()
        {
            return 0.0;
        }

        protected ProfilePropertiesEntry ProfileProperties { get; }
        private Stiffener ModelStiffener { get; }

        #region Static members

        private static string GetProfileNameFromTypeAndDim(ProfilePropertiesEntry stiffenerProfileEntry)
        {
            return CreateProfileName(CreateProfile(stiffenerProfileEntry));
        }

        public static StiffenerProfile CreateProfile(ProfilePropertiesEntry stiffenerProfileEntry)
        {
            return CreateProfile(stiffenerProfileEntry.Properties);
        }

        /// <summary>
        /// Returns null for null properties. Tubes take radius = WebHeight/2; hollow boxes use
        /// WebThickness for all three wall thicknesses.
        /// </summary>
        public static StiffenerProfile CreateProfile(ProfileProperties properties)
        {
            if (properties == null) return null;

            StiffenerProfile stiffenerProfile = null;
            if (properties.IsCircularTube)
            {
                // Example: WebHeight 200 gives radius 100.
                var dimension = new DimensionsForCircularTube(properties.WebHeight.ValueInMillimeter / 2, properties.WebThickness.ValueInMillimeter, 0, 0, 0, 0);
                stiffenerProfile = new StiffenerProfile((ProfileType)properties.ProfileType, dimension, dimension.RussianCode) { Selection = true, isNeo = true };
            }
            else if (properties.IsHollowBox)
            {
                var dimension = new DimensionsForHollowBox(0, 0, properties.WebHeight.ValueInMillimeter, properties.FlangeBreadth.ValueInMillimeter, 
                    properties.WebThickness.ValueInMillimeter, properties.WebThickness.ValueInMillimeter, properties.WebThickness.ValueInMillimeter, 0, 0, 0, 0);
                stiffenerProfile = new StiffenerProfile((ProfileType)properties.ProfileType, dimension, dimension.RussianCode) { Selection = true, isNeo = true };
            }
            else
            {
                // For all other shapes, the four dimensions are copied directly into Dimension.
                stiffenerProfile = new StiffenerProfile((ProfileType)properties.ProfileType)
                {
                    Dimension =
                    {
                        FlangeWidthInMillimeter = properties.FlangeBreadth.ValueInMillimeter,
                        FlangeThicknessInMillimeter = properties.FlangeThickness.ValueInMillimeter,
                        ProfileHeightInMillimeter = properties.WebHeight.ValueInMillimeter,
                        WebThicknessInMillimeter = properties.WebThickness.ValueInMillimeter
                    },
                    Selection = true, isNeo = true
                };
            }

            return stiffenerProfile;
        }

        private int GetProfileTypeNumber()
        {
            return (int)ProfileType;
        }
        /// <summary>
        /// The name is the type text, a space, then the dimension string, or "&lt;unknown&gt;" when
        /// Dimension is null.
        /// </summary>
        private static string CreateProfileName(StiffenerProfile stiffenerProfile)
        {
            return ProfileTypeDescription.ProfileTypeToString(stiffenerProfile.ProfileType) + " " +
                   StiffenerProfileToDimString(stiffenerProfile); //NM-4828
        }

        private static string StiffenerProfileToDimString(StiffenerProfile stiffenerProfile)
        {
            return stiffenerProfile.Dimension != null ? stiffenerProfile.ToString() : "<unknown>";
        }

        private string GetProfileTypeNumberAsString()
        {
            return GetProfileTypeNumber().ToString();
        }
        private void SetProfileTypeAndNumber()
        {
            // ProfileType is cast to int and stored as a number; the profile name is then built
            // from the stored values.
            ProfileProperties.Properties.ProfileType = GetProfileTypeNumber();
            ProfileProperties.Properties.ProfileName = GetProfileNameFromTypeAndDim(ProfileProperties);
        }

        #endregion
        /// <summary>
        /// Reads the abstract ProfileType during construction, before the derived constructor body
        /// has run; this works because every override returns a constant.
        /// </summary>
        protected ProfileParametersConverterBase(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, 
            IOcxConverterFactory dexConverterFactory, Stiffener modelStiffener) : base(model, geometryService, vessel, dexConverterFactory)
        {
            ModelStiffener = modelStiffener;
            if (ModelStiffener != null)
            {
                ProfileProperties = ModelStiffener.CreateProfileEntry(GetProfileTypeNumberAsString());
            }
            else
            {
                //This is for ProfileParameterConverterBase objects outside ProfileConverter (not belonging to a structured element, or pillar/stiffener) 
                ProfileProperties = new ProfilePropertiesEntry() { Name = GetProfileTypeNumberAsString() };
           }
        }

        protected override void Validate()
        {
        }
    }
}
