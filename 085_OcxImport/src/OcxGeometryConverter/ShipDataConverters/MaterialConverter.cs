/*
 * Turns OCX material records into HMX material entries whose numeric IDs come from static counters
 * that the constructor resets to zero. Each converted item is first stored in OcxMaterial so that
 * missing-property warnings can describe it, then built with defaults filled in and appended to
 * ShipDataItems. Convert pairs each converted item's id with a reference carrying that material's
 * GuidRef.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Comm = GALDALOR.Commons;
using GALDALOR.Nauticus.Hull.ExportImportHMX;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using GALDALOR.Nauticus.ShipData.Plugin.Utils;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.Interfaces;
using StructuralPart = GALDALOR.Commons.StructuralModelConcept.StructuralPart;
using Material = GALDALOR.Nauticus.Hull.ExportImportHMX.Material;
using GALDALOR.Commons.Plugin.Interfaces;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters
{
    public class MaterialConverter : ShipDataConverterBase<Material, OcxConceptModel.OcxConceptModel.Material>
    {
        /// <summary>
        /// Static, so the counter is shared by every instance, and each new converter restarts the
        /// IDs at 1.
        /// </summary>
        private static int MappingIdCounter { get; set; }
        private static int MaterialIdCounter { get; set; }
        /// <summary>
        /// Fallback source for properties left near zero in the OCX data. A null value here means
        /// no fallback is applied.
        /// </summary>
        private GALDALOR.Nauticus.ShipData.Plugin.Model.Material DefaultMaterial { get; }


        /// <summary>
        /// Holds the material being converted so GetValueOrAssignDefault can include it in
        /// warnings.
        /// </summary>
        private OcxConceptModel.OcxConceptModel.Material OcxMaterial { get; set; }

        public Dictionary<EntityRefBase, int> Convert(OcxConceptModel.OcxConceptModel.Material[] ocxMaterials)
        {
            // The GuidRef is found by a lookup on Id. If several materials share an Id, the first
            // one wins.
            return ConvertItems(ocxMaterials).ToDictionary(x => new EntityRefBase { Id = x.Key, GuidRef = GetGuidRef(ocxMaterials, x.Key) }, x => x.Value);
        }

        private static string? GetGuidRef(IEnumerable<OcxConceptModel.OcxConceptModel.Material> ocxMaterials, string id)
        {
            // Yields null when no material has the id.
            return ocxMaterials.FirstOrDefault(y => y.Id == id)?.GuidRef;
        }

        protected override string GetTypeName()
        {
            return "materials";
        }

        protected override string GetUniqueId()
        {
            // Pre-increment makes the first value "Id_1".
            return $"Id_{++MaterialIdCounter}";
        }

        protected override bool HmxUpdateLibrary<T>(T shipDataItems, GALDALOR.Nauticus.ShipData.Plugin.Model.ShipData shipData, out List<string> addedNames,
            out Dictionary<int, int> idToNhTypeIdMapping)
        {
            return HmxHelper.UpdateLibraryFromUsedMaterials(ShipDataItems, shipData, out addedNames, out idToNhTypeIdMapping);
        }

        protected override int ConvertItem(OcxConceptModel.OcxConceptModel.Material ocxMaterial)
        {
            // Must be set before CreateMaterial runs, or warnings would describe the previously
            // converted material.
            OcxMaterial = ocxMaterial;
            var material = CreateMaterial(ocxMaterial);

            ShipDataItems.Add(material);

            return material.mId;
        }

        private Material CreateMaterial(OcxConceptModel.OcxConceptModel.Material ocxMaterial)
        {
            // A Poisson ratio within the snap tolerance of zero yields 0 here.
            // GetValueOrAssignDefault then treats that 0 as undefined and substitutes the default
            // shear modulus.
            var shearModulus = Math.Abs(ocxMaterial.PoissonRatio) > Comm.SurfaceGeometry.Tolerance.Snap
                ? GetShearModulusInMPa(ocxMaterial.YoungsModulusInMPa, ocxMaterial.PoissonRatio)
                : 0;
            var material = new Material
            {
                mId = ++MappingIdCounter,
                mDensity = GetValueOrAssignDefault(ocxMaterial.DensityInSI, "Density", DefaultMaterial?.Density),
                mYield = GetValueOrAssignDefault(ocxMaterial.YieldStressInMPa, "YieldStress", DefaultMaterial?.Yield),
                mModulusElasticity =
                    GetValueOrAssignDefault(ocxMaterial.YoungsModulusInMPa, "YoungsModulus", DefaultMaterial?.ModulusElasticity),
                mTensileStrength = GetValueOrAssignDefault(ocxMaterial.UltimateStressInMPa, "UltimateStress", DefaultMaterial?.TensileStrength),
                mShearModulus = GetValueOrAssignDefault(shearModulus, "YoungsModulus or PoissonRation", DefaultMaterial?.ShearModulus),
                mMaterialTypeId = 1
            };

            SetName(ocxMaterial, material);
            return material;
        }

        /// <summary>
        /// The exporter may in some situations omit a material property for situations where the value is believed to be irrelevant or unknown.
        /// Instead of erroring out or blindly assigning the exported default value of 0, which would likely cross the machine precision limit during
        /// calculations, the concessions below helps secure a usable result with minimal effort.
        /// </summary>
        /// <param name="value">The material property value exported to Ocx.</param>
        /// <param name="valueName">The material property name.</param>
        /// <param name="defaultValue">The default value from DefaultMaterial that is assigned when value is not defined.</param>
        /// <returns>The material property value used.</returns>
        public double GetValueOrAssignDefault(double value, string valueName, double? defaultValue)
        {
            var isMaterialPropertyDefined = Math.Abs(value) > Comm.SurfaceGeometry.Tolerance.Snap;
            // A value is kept when its magnitude exceeds the snap tolerance. It is also kept, even
            // if near zero, when there is no default; otherwise the default replaces it.
            var usedValue = isMaterialPropertyDefined || defaultValue == null ? value : (double)defaultValue;

            // A warning is logged for every undefined property, whether or not a default was
            // available.
            if (isMaterialPropertyDefined == false)
            {
                OcxLogger.LogWarning(
                    $"Material property {valueName} not defined (Material info: {ItemInfoFormatter.EntityObjectInfo(OcxMaterial)}). " +
                    $"Default value of {defaultValue} will be assigned.", null);
            }

            return usedValue;
        }

        private static void SetName(DescriptionBase ocxMaterial, Material material)
        {
            // The Id is used when the Name fails IsValid.
            material.mName = ocxMaterial.Name.IsValid() ? ocxMaterial.Name : ocxMaterial.Id;
        }

        /// <summary>
        /// Uses G = E / (2(1 + ν)). For example, E = 206000 and ν = 0.3 give 0.5 × 206000 / 1.3 ≈
        /// 79230.8 MPa.
        /// </summary>
        private static double GetShearModulusInMPa(double youngsModulusInMPa, double poissonRatio)
        {
            return 0.5 * youngsModulusInMPa / (1 + poissonRatio);
        }

        public MaterialConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory)
            : base(model, geometryService, vessel, dexConverterFactory, null)
        {
            MappingIdCounter = 0;
            MaterialIdCounter = 0;
            DefaultMaterial = GetDefaultMaterial();
        }

        protected override void Validate()
        {
        }
    }
}
