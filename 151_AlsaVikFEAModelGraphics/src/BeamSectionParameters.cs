/*
 * Builds the cross-section description of a beam as a section type, parallel lists of parameter
 * names and values, and a display name. From checks the beam's geometry references in a fixed
 * order: Gbarm, then Glsec, then Giorh, then Gbeamg with a positive area. The first one present
 * decides the section, and Unknown is the fallback when none applies. The name comes from the data
 * source's geometry lookup when it has a non-empty entry, and otherwise from a dimension string.
 * Properties are set only by the private constructor.
 */
using Ixrivex.SelvaVan;
using Ixrivex.SelvaVan.VTFx;
using System;

namespace AlsaVik.FEAModelGraphics
{
    /// <summary>
    /// Contains beam section parameters used to build Ixrivex's Section.
    /// 
    /// Ixrivex's CrossSectionType + Name of the geometry are combined as one item.
    /// Each item is associated with list of parameters.
    /// </summary>
    public class BeamSectionParameters
    {
        public CrossSectionsBlock.CrossSectionType CrossSectionType { get; }
        /// <summary>
        /// ParameterNames and ParameterValues are parallel lists: the value at index i belongs to
        /// the name at index i, and each branch adds the same number of entries to both.
        /// </summary>
        public StrArr ParameterNames { get; }
        public FloatArr ParameterValues { get; }
        public String Name { get; }

        /// <summary>
        /// Only From and Unknown create instances.
        /// </summary>
        private BeamSectionParameters(
            CrossSectionsBlock.CrossSectionType type,
            StrArr paramNames,
            FloatArr paramValues,
            String name)
        {
            CrossSectionType = type;
            ParameterNames = paramNames;
            ParameterValues = paramValues;
            Name = name;
        }

        /// <summary>
        /// Each path returns an instance, with Unknown as the last resort, so a beam carrying
        /// several geometry references takes the earliest branch.
        /// </summary>
        public static BeamSectionParameters? From(
            NET10.Beam beam,
            FEMDataProvider femDataProvider)
        {
            var unitConverter = femDataProvider.UnitConverter;
            var dataSource = femDataProvider.DataSource;

            if (beam.Gbarm != null)
            {
                // Looks up by Geono. A missing entry or an empty GeometryName falls through to the
                // generated name.
                string? namedSection = dataSource.Gbarms.TryGetValue(beam.Gbarm.Geono, out var tuple) ? tuple.GeometryName : null;

                // F0 rounds each converted dimension to a whole number. For example, if
                // ConvertToMM yields 300, 150 and 150, the name is "FB 300x150x150".
                string itemName = !string.IsNullOrEmpty(namedSection)
                    ? namedSection
                    : $"FB {unitConverter.ConvertToMM(beam.Gbarm.Hz):F0}x{unitConverter.ConvertToMM(beam.Gbarm.Bt):F0}x{unitConverter.ConvertToMM(beam.Gbarm.Bb):F0}";

                var type = CrossSectionsBlock.CrossSectionType.CSTGeneralUnsymmetrical;
                
                StrArr paramNames = new StrArr();
                paramNames.Add("OffsetY");
                paramNames.Add("OffsetZ");
                paramNames.Add("Height");
                paramNames.Add("WidthTop");
                paramNames.Add("WidthBottom");

                FloatArr paramValues = new FloatArr();
                // Both offsets are zero in every branch, so the section is not shifted.
                paramValues.Add(0f);
                paramValues.Add(0f);
                paramValues.Add(unitConverter.ConvertDoubleToFloat(beam.Gbarm.Hz));       // 'height' always along Y-axis
                paramValues.Add(unitConverter.ConvertDoubleToFloat(beam.Gbarm.Bt));       // 'width' at the top always along Z-axis
                paramValues.Add(unitConverter.ConvertDoubleToFloat(beam.Gbarm.Bb));       // 'width' at the bottom always along Z-axis

                return new BeamSectionParameters(type, paramNames, paramValues, itemName);
            }

            if (beam.Glsec != null)
            {
                string? namedSection = dataSource.Glsecs.TryGetValue(beam.Glsec.Geono, out var tuple) ? tuple.GeometryName : null;

                // The name lists Tz before Ty, while the parameter list puts ThicknessWeb (Ty)
                // before ThicknessFlange (Tz), so the two orders differ.
                string itemName = !string.IsNullOrEmpty(namedSection)
                    ? namedSection
                    : $"L {unitConverter.ConvertToMM(beam.Glsec.Hz):F0}x{unitConverter.ConvertToMM(beam.Glsec.By):F0}x{unitConverter.ConvertToMM(beam.Glsec.Tz):F0}x{unitConverter.ConvertToMM(beam.Glsec.Ty):F0}x{unitConverter.ConvertToMM(beam.Glsec.K):F0}";

                var type = CrossSectionsBlock.CrossSectionType.CSTLUShape;

                StrArr paramNames = new StrArr();
                paramNames.Add("OffsetY");
                paramNames.Add("OffsetZ");
                paramNames.Add("Height");
                paramNames.Add("Width");
                paramNames.Add("ThicknessWeb");
                paramNames.Add("ThicknessFlange");
                paramNames.Add("Orientation");

                FloatArr paramValues = new FloatArr();
                paramValues.Add(0f);
                paramValues.Add(0f);
                paramValues.Add(unitConverter.ConvertDoubleToFloat(beam.Glsec.Hz));     // 'height' always along Y-axis
                paramValues.Add(unitConverter.ConvertDoubleToFloat(beam.Glsec.By));     // 'width' always along Z-axis
                // ThicknessWeb takes Ty and ThicknessFlange takes Tz, matching the seven names
                // added above in position.
                paramValues.Add(unitConverter.ConvertDoubleToFloat(beam.Glsec.Ty));     // web thickness
                paramValues.Add(unitConverter.ConvertDoubleToFloat(beam.Glsec.Tz));     // flange thickness
                // K fills the Orientation slot and passes through the same ConvertDoubleToFloat
                // call as the dimensions.
                paramValues.Add(unitConverter.ConvertDoubleToFloat(beam.Glsec.K));

                return new BeamSectionParameters(type, paramNames, paramValues, itemName);
            }

            if (beam.Giorh != null)
            {
                string? namedSection = dataSource.Giorhs.TryGetValue(beam.Giorh.Geono, out var tuple) ? tuple.GeometryName : null;

                // The six dimensions in the name follow the same order as the parameter values
                // below: Hz, Bt, Tt, Ty, Bb, Tb.
                string itemName = !string.IsNullOrEmpty(namedSection)
                    ? namedSection
                    : $"T {unitConverter.ConvertToMM(beam.Giorh.Hz):F0}x{unitConverter.ConvertToMM(beam.Giorh.Bt):F0}x{unitConverter.ConvertToMM(beam.Giorh.Tt):F0}x{unitConverter.ConvertToMM(beam.Giorh.Ty):F0}x{unitConverter.ConvertToMM(beam.Giorh.Bb):F0}x{unitConverter.ConvertToMM(beam.Giorh.Tb):F0}";

                var type = CrossSectionsBlock.CrossSectionType.CSTIShape;

                StrArr paramNames = new StrArr();
                paramNames.Add("OffsetY");
                paramNames.Add("OffsetZ");
                paramNames.Add("Height");
                paramNames.Add("WidthTop");
                paramNames.Add("ThicknessTop");
                paramNames.Add("ThicknessWeb");
                paramNames.Add("WidthBottom");
                paramNames.Add("ThicknessBottom");

                FloatArr paramValues = new FloatArr();
                paramValues.Add(0f);
                paramValues.Add(0f);
                paramValues.Add(unitConverter.ConvertDoubleToFloat(beam.Giorh.Hz));        // 'height' always along Y-axis
                paramValues.Add(unitConverter.ConvertDoubleToFloat(beam.Giorh.Bt));        // 'top width' always along Z-axis
                paramValues.Add(unitConverter.ConvertDoubleToFloat(beam.Giorh.Tt));        // top flange 
                // Ty fills the ThicknessWeb slot.
                paramValues.Add(unitConverter.ConvertDoubleToFloat(beam.Giorh.Ty));        
                paramValues.Add(unitConverter.ConvertDoubleToFloat(beam.Giorh.Bb));        // 'bottom width' always along Z-axis
                paramValues.Add(unitConverter.ConvertDoubleToFloat(beam.Giorh.Tb));        // bottom flange

                return new BeamSectionParameters(type, paramNames, paramValues, itemName);
            }

            var geometry = beam.Gbeamg;

            // Only a positive area selects this branch. A null geometry or an area of zero or less
            // falls through to Unknown.
            if (geometry != null && geometry.Area > 0)
            {
                // A fixed diameter is used whatever the area is, so every such beam gets the same
                // circular section.
                var diameter = 0.1;

                var type = CrossSectionsBlock.CrossSectionType.CSTCircular;

                StrArr paramNames = new StrArr();
                paramNames.Add("OffsetY");       // offset
                paramNames.Add("OffsetZ");
                paramNames.Add("OuterDiameter");

                FloatArr paramValues = new FloatArr();
                paramValues.Add(0f);
                paramValues.Add(0f);
                // The diameter goes through ConvertDoubleToFloat, unlike the 0.01f in Unknown,
                // which is added directly.
                paramValues.Add(unitConverter.ConvertDoubleToFloat(diameter));

                return new BeamSectionParameters(type, paramNames, paramValues, "General profile");
            }

            // Reached when the beam has no Gbarm, Glsec or Giorh and no Gbeamg with a positive
            // area.
            return Unknown();
        }

        /// <summary>
        /// Public, so callers can also obtain the placeholder section directly.
        /// </summary>
        public static BeamSectionParameters Unknown()
        {
            // The float value is stored as is, without unit conversion.
            float diameter = 0.01f;

            var type = CrossSectionsBlock.CrossSectionType.CSTCircular;

            StrArr paramNames = new StrArr();
            paramNames.Add("OffsetY");       // offset
            paramNames.Add("OffsetZ");
            paramNames.Add("OuterDiameter");

            FloatArr paramValues = new FloatArr();
            paramValues.Add(0f);
            paramValues.Add(0f);
            paramValues.Add(diameter);

            // Uses the fixed name "Unknown", so every placeholder section shares one item name.
            return new BeamSectionParameters(type, paramNames, paramValues, "Unknown");
        }
    }
}
