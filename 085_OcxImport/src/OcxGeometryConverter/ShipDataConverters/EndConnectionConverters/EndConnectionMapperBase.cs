/*
 * Translates one OCX connection configuration at a stiffener end into target-model end-connection
 * fields and bracket templates. It draws on the OCX brackets and stiffeners, plus the matching
 * model stiffeners and bracket plates, passed to the constructor. Subclasses supply the per-kind
 * mapping through two abstract hooks, which the public entry points TryToMap and
 * TryToSetStiffenerConnectionConcept call. The protected helpers resolve references by searching
 * those lists, decide whether a bracket's U or V arm runs along the base stiffener, and write
 * either EndConnection fields or a BracketTemplateParameters object. That parameter object is then
 * matched against, or appended to, the current ShipData bracket template list, so brackets with
 * equal values share one template. Most failures are logged and leave fields unset, but some
 * helpers throw ArgumentException, which TryToMap turns into a false result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts.Curves;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Nauticus.Hull.ExportImportHMX;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.ExtensionMethods;
using OcxImport.OcxGeometryConverter.Tools;
using BracketTypes = GALDALOR.Nauticus.ShipData.Plugin.Model.BracketTypes;
using Vector3D = OBBEBEX.One.Geometry.Vector3D;
using Stiffener = OcxConceptModel.OcxConceptModel.Stiffener;
using Bracket = OcxConceptModel.OcxConceptModel.Bracket;
using Plate = GALDALOR.Commons.StructuralModel.Model.Plate;
using ConnectionConfiguration = OcxConceptModel.OcxConceptModel.ConnectionConfigurations.ConnectionConfiguration;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters.EndConnectionConverters
{
    public abstract partial class EndConnectionMapperBase
    {
        /// <summary>
        /// Integer codes written into EndConnection fields: the bracket type codes go to
        /// mBracketTypeAft or mBracketTypeFwd, the heel codes to mHeelType and the
        /// support-stiffener codes to mSupportStiffener.
        /// </summary>
        protected const int EBracketTypeCIRCULAR = 2;
        protected const int EBracketTypeTRIANGULAR = 1;
        protected const int EHeelTypeSOFTHEEL = 1;
        protected const int EHeelTypeCONVENTIONAL = 0;
        /// <summary>
        /// The web-stiffener codes are set by WebStiffenerSetParameters (aft only) and the
        /// tripping-bracket codes by SetTrippingBracketParameters, which picks aft or forward from
        /// the caller's flag.
        /// </summary>
        protected const int ESuppStiffenerSUPPWEBSTIFFAFT = 1;
        protected const int ESuppStiffenerSUPPWEBSTIFFFWD = 2;
        protected const int ESuppStiffenerTRIBRACKETAFT = 3;
        protected const int ESuppStiffenerTRIBRACKETFWD = 4;

        /// <summary>
        /// Subclass hook for one kind of connection configuration; it may throw, because TryToMap
        /// catches every exception and reports a plain failure.
        /// </summary>
        protected abstract bool TryToMapTypeSpecific(EndConnection nhEndConnection,
            out NhConnectionConfigurationData mappedConnectionData);

        /// <summary>
        /// Subclass hook that fills a StiffenerConnectionConcept; unlike the mapping hook, it is
        /// called with no exception handling, so anything it throws reaches the caller of
        /// TryToSetStiffenerConnectionConcept.
        /// </summary>
        protected abstract void TryToSetStiffenerConnectionConceptTypeSpecific(
            GALDALOR.Commons.StructuralModel.Model.Stiffener modelStiffener,
            StiffenerConnectionConcept stiffenerConnectionConcept);

        /// <summary>
        /// Model bracket plates, searched by external reference only in TryBracketCentroid to get a
        /// bracket's outer contour.
        /// </summary>
        private List<Plate> ModelBrackets { get; }

        /// <summary>
        /// Passed to the import diagnostics handler with each problem reported there, together with
        /// the configuration being mapped.
        /// </summary>
        protected StructuralPart Model { get; }

        /// <summary>
        /// Only stores the lists and services, checking none of them; a null list fails only when a
        /// lookup over it runs, except the OCX bracket list, which GetOcxBracket reads through a
        /// null-conditional.
        /// </summary>
        protected EndConnectionMapperBase(ConnectionConfiguration ocxConnectionConfiguration,
            List<Bracket> ocxBrackets, List<Stiffener> ocxStiffeners, Vessel vessel,
            List<GALDALOR.Commons.StructuralModel.Model.Stiffener> modelStiffenersAndFlanges,
            List<Plate> modelBrackets, IOcxLogger logger, StructuralPart model)
        {
            ModelBrackets = modelBrackets;
            OcxConnectionConfiguration = ocxConnectionConfiguration;
            OcxBrackets = ocxBrackets;
            OcxStiffeners = ocxStiffeners;
            Vessel = vessel;
            ModelStiffenersAndFlanges = modelStiffenersAndFlanges;
            OcxLogger = logger;
            Model = model;
        }

        /// <summary>
        /// Source of material ids and of the distance tolerance used by the soft-heel and soft-toe
        /// checks.
        /// </summary>
        private Vessel Vessel { get; }

        /// <summary>
        /// Receives the warnings and errors; most helpers log and return instead of throwing,
        /// leaving the target fields as they were.
        /// </summary>
        protected IOcxLogger OcxLogger { get; private set; }

        /// <summary>
        /// The configuration being mapped: its Id finds the base stiffener that owns it, and its
        /// Point3D is the connection point used by the side tests, the curved-path direction and
        /// the choice of web-stiffener end.
        /// </summary>
        protected ConnectionConfiguration OcxConnectionConfiguration { get; }

        /// <summary>
        /// Searched by GetOcxBracket with EntityRefBase.IsPointerTo; the first match wins.
        /// </summary>
        private List<Bracket> OcxBrackets { get; }

        /// <summary>
        /// Searched by reference in GetStiffener, by owned configuration Id in GetStiffenerById and
        /// GetBaseStiffener.
        /// </summary>
        private List<Stiffener> OcxStiffeners { get; }

        /// <summary>
        /// Model counterparts of OCX stiffeners and flanges, matched by ExternalReference in
        /// GetModelStiffenerOrFlange.
        /// </summary>
        private List<GALDALOR.Commons.StructuralModel.Model.Stiffener> ModelStiffenersAndFlanges { get; }

        /// <summary>
        /// On any exception from the subclass mapping it logs a warning naming the configuration,
        /// sets the output to null and returns false; on success the subclass's own result and
        /// output pass through unchanged.
        /// </summary>
        public bool TryToMap(EndConnection nhEndConnection,
            out NhConnectionConfigurationData mappedConnectionData)
        {
            try
            {
                return TryToMapTypeSpecific(nhEndConnection, out mappedConnectionData);
            }
            catch (Exception ex)
            {
                OcxLogger.LogWarning("Error in mapping ConnectionConfiguration "
                                     + ItemInfoFormatter.DescriptionInfo(OcxConnectionConfiguration) + ".");
                mappedConnectionData = null;
                return false;
            }
        }

        /// <summary>
        /// Unlike GetOcxBracket, this never returns null: an unresolved reference or a bracket with
        /// null BracketParameters throws ArgumentException, which TryToMap turns into a false
        /// result when it happens during mapping.
        /// </summary>
        protected BracketParameters GetBracketParameters(EntityRefBase connectedBracketRef)
        {
            Bracket ocxBracket = GetOcxBracket(connectedBracketRef);
            if (ocxBracket == null)
            {
                throw new ArgumentException("Cannot resolve ConnectedBracketRef ("
                                            + ItemInfoFormatter.EntityObjectInfo(connectedBracketRef) + ").");
            }

            if (ocxBracket.BracketParameters == null)
            {
                throw new ArgumentException("Null BracketParameters on a bracket pointed to by "
                                            + "ConnectedBracketRef (" + ItemInfoFormatter.EntityObjectInfo(connectedBracketRef)
                                            + ").");
            }

            return ocxBracket.BracketParameters;
        }

        /// <summary>
        /// Only the near side counts as aft; the far side and any other position value are treated
        /// as forward.
        /// </summary>
        protected static bool IsAft(ConnectedBracketRef bracketRef)
        {
            return bracketRef.Position == PositionType.eNear_side;
        }

        protected static bool IsOcxTrippingBracket(BracketParameters bracket)
        {
            return bracket.BracketType == EnumOcxBracketType.Tripping;
        }

        /// <summary>
        /// Writes the trapezoid of a tripping bracket: top from a nose, height and bottom from the
        /// two arms, with U and V swapped when V runs along the stiffener. Example: U arm 300, V
        /// arm 200, U nose 50, not reversed gives top 50, height 200, bottom 300; reversed gives
        /// top from the V nose, height 300 and bottom 200. The support-stiffener code records aft
        /// or forward from isBracketAft.
        /// </summary>
        protected void SetTrippingBracketParameters(BracketParameters singleBracket,
            EndConnection endConnection, bool isBracketAft, EntityRefBase bracketRef)
        {
            // Computed once for the three arm choices; IsUvReversed logs and returns false when
            // the stiffener direction cannot be found, so the unreversed values are used then.
            bool isReversed = IsUvReversed(singleBracket);

            endConnection.mTriBracketTop =
                isReversed ? singleBracket.VNoseInMm : singleBracket.UNoseInMm;
            endConnection.mTriBracketHeight =
                isReversed ? singleBracket.ArmLengthUInMm : singleBracket.ArmLengthVInMm;
            endConnection.mTriBracketBottom =
                isReversed ? singleBracket.ArmLengthVInMm : singleBracket.ArmLengthUInMm;
            endConnection.mSupportStiffener =
                isBracketAft ? ESuppStiffenerTRIBRACKETAFT : ESuppStiffenerTRIBRACKETFWD;

            // GetFeatureCopeOrNew never returns null, so the heel fields are always written here,
            // from an empty cope when the bracket has none or its cope was ignored.
            MapFeatureCope(endConnection, GetFeatureCopeOrNew(singleBracket, bracketRef));

            // Must run after the bottom assignment above, because a soft toe shortens
            // mTriBracketBottom by the free-edge radius.
            MapSingleBracketSoftToe(singleBracket, endConnection);
        }

        /// <summary>
        /// Copies cope height and radius into the web-stiffener heel fields and then classifies the
        /// heel; a null cope leaves every field unchanged.
        /// </summary>
        protected void MapFeatureCope(EndConnection endConnection, FeatureCope featureCope)
        {
            if (featureCope == null)
            {
                return;
            }

            SetWebStiffenerFeatureCope(endConnection, featureCope);

            // Soft heel when IsSoftHeal holds, conventional otherwise, including for an empty
            // cope.
            endConnection.mHeelType = IsSoftHeal(featureCope) ? EHeelTypeSOFTHEEL : EHeelTypeCONVENTIONAL;
        }

        /// <summary>
        /// Resolves the bracket and writes its material id and plate thickness to the aft or
        /// forward fields; a missing bracket or material logs a warning and leaves both fields
        /// unchanged.
        /// </summary>
        protected void SetBracketMaterial(EndConnection endConnection, EntityRefBase bracketRef,
            bool isBracketAft)
        {
            Bracket bracket = GetOcxBracket(bracketRef);
            if (bracket == null)
            {
                OcxLogger.LogWarning("Cannot obtain bracket for Bracket reference "
                                     + ItemInfoFormatter.EntityObjectInfo(bracket) + ".");
                return;
            }

            if (bracket.PlateMaterial == null)
            {
                OcxLogger.LogWarning("Cannot obtain material for referenced bracket "
                                     + ItemInfoFormatter.EntityObjectInfo(bracket) + ".");
                return;
            }

            // Can be 0 when the vessel lacks the material; the thickness is still written
            // alongside that 0.
            int nhMaterialId = GetNhMaterialNumber(bracket, bracket.PlateMaterial);
            double bracketThickness = bracket.PlateMaterial.ThicknessInMilimeter;

            if (isBracketAft)
            {
                endConnection.mAftBracketMaterial = nhMaterialId;
                endConnection.mAftBracketThickness = bracketThickness;
            }
            else
            {
                endConnection.mFwdBracketMaterial = nhMaterialId;
                endConnection.mFwdBracketThickness = bracketThickness;
            }
        }

        /// <summary>
        /// Returns the vessel's id for the material, or 0 after logging an error naming the item;
        /// callers carry on with that 0.
        /// </summary>
        protected int GetNhMaterialNumber(EntityBase referencedItem, EntityRefBase material)
        {
            if (Vessel.HasMaterial(material))
            {
                return Vessel.GetMaterialNhId(material);
            }

            OcxLogger.LogError("Error finding material for item: " + ItemInfoFormatter.EntityObjectInfo(referencedItem));
            return 0;
        }

        /// <summary>
        /// Requires exactly two references and orders them near then far by Position, then resolves
        /// both brackets. A wrong count, or a reference whose bracket cannot be resolved, throws
        /// ArgumentException.
        /// </summary>
        protected void GetDoubleBrackets(IReadOnlyCollection<ConnectedBracketRef> bracketRefs,
            out ConnectedBracketRef nearBracketRef, out ConnectedBracketRef farBracketRef,
            out BracketParameters nearBracket, out BracketParameters farBracket)
        {
            if (bracketRefs.Count != 2)
            {
                throw new ArgumentException("Invalid count of bracket references for double bracket. Must be 2.");
            }

            nearBracketRef = bracketRefs.FirstOrDefault(x => x.Position == PositionType.eNear_side);
            farBracketRef = bracketRefs.FirstOrDefault(x => x.Position == PositionType.eFar_side);

            // If either side is missing, for example when both references are near-side, the
            // collection order is used instead: first as near, last as far.
            if (nearBracketRef == null || farBracketRef == null)
            {
                nearBracketRef = bracketRefs.First();
                farBracketRef = bracketRefs.Last();
            }

            nearBracket = GetBracketParameters(nearBracketRef);
            farBracket = GetBracketParameters(farBracketRef);
        }

        /// <summary>
        /// Dispatches on the OCX bracket type: tripping to the trapezoid fields, end bracket to
        /// circular, conventional to triangular; any other type is logged as an error and nothing
        /// is written.
        /// </summary>
        protected void SetFwdOrDoubleBracketParameters(EndConnection endConnection,
            BracketParameters bracket, bool isAft, EntityRefBase bracketRef)
        {
            if (IsOcxTrippingBracket(bracket))
            {
                SetTrippingBracketParameters(bracket, endConnection, isAft, bracketRef);
            }

            else if (IsOcxEndBracket(bracket))
            {
                SetCircularBracketParameters(endConnection, bracket, isAft, bracketRef);
            }
            else if (IsOcxConventionalBracket(bracket))
            {
                SetTriangularBracketParameters(bracket, endConnection, isAft, bracketRef);
            }
            else
            {
                OcxLogger.LogError("An Invalid end connection detected: "
                                   + $"SingleBracket of type {bracket.BracketType} defined");
            }
        }

        /// <summary>
        /// The OCX stiffener that owns a connection configuration with this Id, or null when none
        /// does.
        /// </summary>
        protected Stiffener GetStiffenerById(string endConnectionId)
        {
            return OcxStiffeners.FirstOrDefault(x =>
                x.ConnectionConfiguration.Any(y => y.Id == endConnectionId));
        }

        /// <summary>
        /// Web thickness in millimetres of the referenced model stiffener or flange; 0 for a null
        /// reference, an unresolved model item or missing profile values.
        /// </summary>
        protected double GetReferencedStiffenerWebThickness(EntityRefBase stiffenerRef)
        {
            if (stiffenerRef == null)
            {
                return 0;
            }

            return GetWebThickness(GetReferencedStiffenerProperties(stiffenerRef));
        }

        /// <summary>
        /// Maps a web-stiffener support: heel from the end cut at the stiffener end nearer the
        /// connection point, support code, web height in millimetres, and material. It always
        /// returns data holding the reference, even when height or material could not be found.
        /// </summary>
        protected NhConnectionConfigurationData WebStiffenerSetParameters(
            WebStiffenerRef webStiffenerRef, EndConnection endConnection)
        {
            EndCut endCut = GetFeatureCopeOrNew(webStiffenerRef);

            // The end cut always carries a cope, possibly new and empty, so MapFeatureCope always
            // writes the heel fields here.
            MapFeatureCope(endConnection, endCut.FeatureCope);

            // The aft code is set whatever side the web stiffener lies on.
            endConnection.mSupportStiffener = ESuppStiffenerSUPPWEBSTIFFAFT;
            endConnection.mSuppStiffHeight = GetReferencedStiffenerWebHeight(webStiffenerRef);

            SetWebStiffenerMaterial(webStiffenerRef, endConnection);

            return new NhConnectionConfigurationData { WebStiffenerRef = webStiffenerRef };
        }

        /// <summary>
        /// Web height in millimetres of the referenced model stiffener or flange; 0 for a null
        /// reference or anything unresolved along the way.
        /// </summary>
        protected double GetReferencedStiffenerWebHeight(EntityRefBase stiffenerRef)
        {
            if (stiffenerRef == null)
            {
                return 0;
            }

            return GetWebHeight(GetReferencedStiffenerProperties(stiffenerRef));
        }

        /// <summary>
        /// End brackets become soft-toe fields and conventional brackets an aft triangular bracket;
        /// other types, tripping included, are logged and skipped. The bracketType text is used
        /// only in the log message.
        /// </summary>
        protected void SetAftBracketWithStiffenerParameters(EndConnection endConnection,
            BracketParameters bracket, string bracketType, EntityRefBase bracketRef)
        {
            if (IsOcxEndBracket(bracket))
            {
                MapWebStiffenerBracketSoftToe(bracket, endConnection);
            }
            else if (IsOcxConventionalBracket(bracket))
            {
                SetTriangularBracketParameters(bracket, endConnection, isAft: true, bracketRef);
            }
            else
            {
                OcxLogger.LogError($"Mapping of bracket type {bracket.BracketType} "
                                   + $"not supported for WebStiffenerWith{bracketType}Bracket type.");
            }
        }

        /// <summary>
        /// Tries three tests in order and stops at the first that can decide: bracket arm or root
        /// point against the web direction, then LimitedBy references, then the bracket contour's
        /// mean point. Returns false with isOnWebSide false when none decides; the first test can
        /// throw for an unresolved bracket.
        /// </summary>
        protected bool TryIsBracketOnStiffenerWebSide(
            ConnectedBracketRef bracketRef, EntityRefBase webStiffenerRef,
            out bool isOnWebSide)
        {
            void SetBracketOnWebSideDetermined(bool areOnTheSameSide, out bool isSide)
            {
                isSide = areOnTheSameSide;
            }
            // A later test runs only when every earlier one returned false, so onTheSameSide holds
            // the answer of the test that succeeded.
            if (TryRootPointAndUVDirections(bracketRef, webStiffenerRef, out var onTheSameSide)
                || TryLimitedByConnections(bracketRef, webStiffenerRef, out onTheSameSide)
                || TryBracketCentroid(bracketRef, webStiffenerRef, out onTheSameSide))
            {
                SetBracketOnWebSideDetermined(onTheSameSide, out isOnWebSide);
                return true;
            }

            isOnWebSide = false;
            return false;
        }

        /// <summary>
        /// Undecided without a contour or a web direction. Otherwise the bracket is on the web side
        /// when the vector from the contour's mean point to the connection point is more than 90
        /// degrees from the web direction. Example: web direction +Z, connection point at z 0, mean
        /// point at z 0.4: the vector points -Z, the angle is 180 and the result is true.
        /// </summary>
        private bool TryBracketCentroid(EntityRefBase bracketRef, EntityRefBase webStiffenerRef,
            out bool hasConnection)
        {
            hasConnection = false;
            Point3D webPoint3D = OcxConnectionConfiguration.Point3D;
            Vector3D? webDirection = GetWebDirection(webStiffenerRef);

            // The model plate is found by its external reference, not through the OCX bracket
            // list.
            Plate bracketPlate = ModelBrackets
                .FirstOrDefault(x => bracketRef.IsPointerTo(x.ExternalReference));

            // Any missing link in this chain gives an empty array, which leaves the test
            // undecided.
            Point3D[] points = bracketPlate?.OuterContour
                                   ?.Get()
                                   ?.SelectMany(x => x.GetPoints())
                                   ?.ToArray()
                               ?? Array.Empty<Point3D>();


            if (!points.Any() || !webDirection.HasValue)
            {
                return false;
            }

            // A plain mean of the collected points, summed coordinate by coordinate and divided by
            // their count, not an area centroid.
            Point3D centerPoint = points.Aggregate((x, y) => new Point3D(x.X + y.X, x.Y + y.Y, x.Z + y.Z)) / points.Length;

            var angle = Vector3D.AngleBetween(webPoint3D - centerPoint, webDirection.Value);
            // Exactly 90 degrees counts as not on the web side.
            hasConnection = angle > 90;
            return true;
        }

        /// <summary>
        /// Decides only when the OCX bracket has a non-empty LimitedBy list; then the bracket is on
        /// the web side exactly when one of its stiffener limits points to the web stiffener.
        /// </summary>
        private bool TryLimitedByConnections(EntityRefBase bracketRef,
            EntityRefBase webStiffenerRef,
            out bool isOnWebSide)
        {
            // Methode based on LimitedBy object references.

            isOnWebSide = false;
            // Null when the bracket is unresolved or has no LimitedBy; both make the test
            // undecided.
            var limitingList = GetOcxBracket(bracketRef)?.LimitedBy?.LimitingObjects;
            if (limitingList is null || !limitingList.Any())
            {
                return false;
            }


            var webConnection = limitingList.Where(x => x.IsStiffenerRef())
                .FirstOrDefault(x => x.OcxItemPtr.IsPointerTo(webStiffenerRef));

            // A non-empty limit list without the web stiffener still decides: the bracket is then
            // not on the web side.
            isOnWebSide = webConnection != null;
            return true;
        }


        /// <summary>
        /// Compares the bracket arm that runs along the stiffener (V when reversed, else U) with
        /// the web direction, where under 90 degrees means the web side. Without that arm direction
        /// it falls back to the root point's position relative to the point at web height above the
        /// connection point.
        /// </summary>
        private bool TryRootPointAndUVDirections(EntityRefBase bracketRef, EntityRefBase webStiffenerRef, out bool isOnWebSide)
        {
            // Methode based ob UV directions.

            isOnWebSide = false;

            // Throws ArgumentException for an unresolved bracket, and neither this method nor
            // TryIsBracketOnStiffenerWebSide catches it.
            BracketParameters ocxBracketParameters = GetBracketParameters(bracketRef);

            Vector3D? uOrVSdir = IsUvReversed(ocxBracketParameters)
                ? ocxBracketParameters?.VDirection
                : ocxBracketParameters?.UDirection;


            Vector3D? webDirection = GetWebDirection(webStiffenerRef);
            if (webDirection.HasValue && uOrVSdir.HasValue)
            {
                var angle = Vector3D.AngleBetween(uOrVSdir.Value, webDirection.Value);
                isOnWebSide = angle < 90f;
                return true;
            }

            // Fallback, reached when either direction is missing; when the web direction itself is
            // missing, stiffenerDir below is missing too and the method returns false.
            Point3D? bracketRootPoint = ocxBracketParameters?.Origin;
            Point3D stiffnerWebConnectionPoint = OcxConnectionConfiguration.Point3D;

            // The base stiffener is the one owning this configuration, which need not be the
            // referenced web stiffener.
            Stiffener baseStiffener = GetBaseStiffener();
            Vector3D? stiffenerDir = GetWebDirection(webStiffenerRef);

            GALDALOR.Commons.StructuralModel.Model.Stiffener modelStiffener = GetModelStiffener(baseStiffener);

            // Web height in metres from the base stiffener's first profile entry, unlike the
            // millimetre helpers used elsewhere.
            double? webHeight = modelStiffener?.ProfilePropertyEntries.FirstOrDefault()?.Properties?.WebHeight.ValueInMeter;

            if (!bracketRootPoint.HasValue
                || !webHeight.HasValue
                || !stiffenerDir.HasValue)
            {
                return false;
            }

            // Subtracts from the root point the point reached by moving the web height along the
            // web direction from the connection point.
            Vector3D? vectorFromBeamToRootPoint = bracketRootPoint
                                                  - (stiffnerWebConnectionPoint + stiffenerDir * webHeight);


            // Example: connection point at the origin, web direction +Z, web height 0.4 m, root
            // point at z 0.9: the vector is (0, 0, 0.5), the angle is 0 and the bracket is on the
            // web side.
            double angleUnscaled = Vector3D.AngleBetween(vectorFromBeamToRootPoint.Value.Normalized(), webDirection.Value);
            isOnWebSide = angleUnscaled < 90;
            return true;
        }

        /// <summary>
        /// First entry of the OCX stiffener's inclination web directions; null when the stiffener,
        /// its inclination or the list is missing. An empty list gives a result with HasValue true
        /// holding default(Vector3D), not null.
        /// </summary>
        private
            Vector3D? GetWebDirection(EntityRefBase webStiffenerRef)
        {
            Stiffener ocxStiffener = GetStiffener(webStiffenerRef);
            if (ocxStiffener is null)
            {
                return default;
            }

            var inclination = ocxStiffener.Inclination;
            if (inclination is null)
            {
                return default;
            }

            List<Vector3D> direction = inclination.WebDirection;
            if (direction is null)
            {
                return default;
            }

            return direction?.FirstOrDefault();
        }

        /// <summary>
        /// Returns the common direction of a straight path, or else the normalized mean of the in
        /// and out tangents at the curve point nearest the connection point. It throws
        /// ArgumentException when the stiffener is null, its path is not a CurvePath, or every in
        /// or every out tangent is negligible; IsUvReversed catches this.
        /// </summary>
        private Vector3DS GetStiffenerDirection(GALDALOR.Commons.StructuralModel.Model.Stiffener modelStiffener)
        {
            List<CurvePoint> curvePoints = (modelStiffener?.Path as CurvePath)?.Curve.Curve.CurvePoints;
            if (curvePoints == null)
            {
                throw new ArgumentException("Cannot determine stiffener direction for connection configuration "
                                            + ItemInfoFormatter.DescriptionInfo(OcxConnectionConfiguration) + ".");
            }

            // The snap tolerance is squared, so it is compared with squared lengths and drops
            // near-zero tangents, such as those at path ends.
            double bothDirectionsNegligibilityTolerance = Tolerance.SnapSquared;

            Vector3DS[] directionsOut = curvePoints
                .Select(x => x.DirectionOut)
                .Where(x => x.LengthSquared > bothDirectionsNegligibilityTolerance)
                .ToArray();

            Vector3DS[] directionsIn = curvePoints
                .Select(x => x.DirectionIn)
                .Where(x => x.LengthSquared > bothDirectionsNegligibilityTolerance)
                .ToArray();

            if (!directionsIn.Any() || !directionsOut.Any())
            {
                throw new ArgumentException("Cannot determine stiffener direction for connection configuration "
                                            + ItemInfoFormatter.DescriptionInfo(OcxConnectionConfiguration) + ".");
            }

            double directionTolerance = Tolerance.SnapSquared;
            Vector3DS firstVector = directionsOut.First();

            // Straightness test: every remaining in and out tangent must lie within the squared
            // snap tolerance of the first out tangent.
            if (directionsOut.All(x => (firstVector - x).LengthSquared < directionTolerance) &&
                directionsIn.All(x => (firstVector - x).LengthSquared < directionTolerance))
            {
                return firstVector;
            }

            // For a curved path the nearest curve point is chosen by straight distance to the
            // connection point, not by position along the path.
            CurvePoint curvePointClosestToMid = curvePoints
                .OrderBy(x => x.Point3D.DistanceTo(OcxConnectionConfiguration.Point3D))
                .First();

            // Example: in tangent (1, 0, 0) and out tangent (0, 1, 0) average to (0.5, 0.5, 0),
            // normalized to about (0.707, 0.707, 0).
            return ((curvePointClosestToMid.DirectionIn + curvePointClosestToMid.DirectionOut) / 2).Normalized();
        }

        /// <summary>
        /// Builds a reference from the OCX stiffener's Id and GuidRef to find its model item; a
        /// null stiffener gives a reference with null fields.
        /// </summary>
        private GALDALOR.Commons.StructuralModel.Model.Stiffener GetModelStiffener(EntityBase ocxStiffener)
        {
            return GetModelStiffenerOrFlange(new EntityRefBase
            {
                LocalRef = ocxStiffener?.Id,
                GuidRef = ocxStiffener?.GuidRef,
            });
        }

        /// <summary>
        /// The OCX stiffener that lists this configuration among its connection configurations or
        /// its penetrations; the first match wins, and null when none does.
        /// </summary>
        private Stiffener GetBaseStiffener()
        {
            return OcxStiffeners.FirstOrDefault(x =>
                x.ConnectionConfiguration.Any(y => OcxConnectionConfiguration.Id == y.Id) ||
                x.Penetrations.Any(y => OcxConnectionConfiguration.Id == y.Id));
        }

        private static bool IsOcxConventionalBracket(BracketParameters bracket)
        {
            return bracket.BracketType == EnumOcxBracketType.Conventional;
        }

        private static bool IsOcxEndBracket(BracketParameters bracket)
        {
            return bracket.BracketType == EnumOcxBracketType.EndBracket;
        }

        private void SetCircularBracketParameters(EndConnection endConnection,
            BracketParameters bracket, bool isAft, EntityRefBase bracketRef)
        {
            SetCircularOrTriangularBracketParameters(endConnection, bracket, EBracketTypeCIRCULAR, isAft, bracketRef);
        }

        private void SetTriangularBracketParameters(BracketParameters bracket,
            EndConnection endConnection, bool isAft, EntityRefBase bracketRef)
        {
            SetCircularOrTriangularBracketParameters(endConnection, bracket, EBracketTypeTRIANGULAR, isAft, bracketRef);
        }

        /// <summary>
        /// Length comes from the arm along the stiffener, height from the other arm and toe height
        /// from the nose on the length side, with U and V swapped when reversed. Example: U arm
        /// 400, V arm 250, U nose 20, not reversed gives length 400, height 250, toe 20. Heel
        /// values come from the bracket's cope, or from an empty one when it is missing or ignored.
        /// </summary>
        private void SetCircularOrTriangularBracketParameters(EndConnection endConnection,
            BracketParameters bracket, int bracketTypeNhId, bool isAft, EntityRefBase bracketRef)
        {
            FeatureCope endCut = GetFeatureCopeOrNew(bracket, bracketRef);

            double lengthInMm;
            double heightInMm;
            double toeHeightInMm;

            if (IsUvReversed(bracket))
            {
                lengthInMm = bracket.ArmLengthVInMm;
                heightInMm = bracket.ArmLengthUInMm;
                toeHeightInMm = bracket.VNoseInMm;
            }
            else
            {
                lengthInMm = bracket.ArmLengthUInMm;
                heightInMm = bracket.ArmLengthVInMm;
                toeHeightInMm = bracket.UNoseInMm;
            }

            // The free-edge radius is written for both types; only the type code tells circular
            // from triangular.
            if (isAft)
            {
                endConnection.mBracketTypeAft = bracketTypeNhId;
                endConnection.mAftBracketHeight = heightInMm;
                endConnection.mBracketLenghtAft = lengthInMm;
                endConnection.mAftBracketHeightToe = toeHeightInMm;
                endConnection.mBracketRadiusAft = bracket.FreeEdgeRadiusInMm;
                endConnection.mAftBracketRadiusHeel = endCut.CopeRadiusInMm;
                endConnection.mAftBracketHeightHeel = endCut.CopeHeightInMm;
            }
            else
            {
                endConnection.mBracketTypeFwd = bracketTypeNhId;
                endConnection.mFwdBracketHeight = heightInMm;
                endConnection.mBracketLenghtFwd = lengthInMm;
                endConnection.mFwdBracketHeightToe = toeHeightInMm;
                endConnection.mBracketRadiusFwd = bracket.FreeEdgeRadiusInMm;
                endConnection.mFwdBracketRadiusHeel = endCut.CopeRadiusInMm;
                endConnection.mFwdBracketHeightHeel = endCut.CopeHeightInMm;
            }
        }

        /// <summary>
        /// True when V is more nearly parallel to the base stiffener than U, by absolute dot
        /// product, so opposite senses count alike. Example: stiffener (1, 0, 0), U (0, 1, 0), V
        /// (-1, 0, 0) gives 0 &lt; 1, so reversed. Ties, a missing U or V, or an unknown stiffener
        /// direction give false; the last case also logs a warning.
        /// </summary>
        private bool IsUvReversed(BracketParameters bracket)
        {
            Vector3D nhSTiffenerDirection;
            try
            {
                // Chain: the base stiffener owning this configuration, its model stiffener, then
                // that stiffener's path direction. It is recomputed, and a failure is logged
                // again, on every call.
                nhSTiffenerDirection = GetStiffenerDirection(GetModelStiffener(GetBaseStiffener())).ToVector3D();
            }
            catch (Exception)
            {
                OcxLogger.LogWarning(
                    "Cannot get stiffener direction for connection configuration " +
                    ItemInfoFormatter.DescriptionInfo(OcxConnectionConfiguration) +
                    ".The connection parameters may not be assigned correctly.");
                return false;
            }

            if (bracket?.UDirection != null && bracket.VDirection != null)
            {
                return
                Math.Abs(Vector3D.DotProduct(bracket.UDirection.Value, nhSTiffenerDirection))
                < Math.Abs(Vector3D.DotProduct(bracket.VDirection.Value, nhSTiffenerDirection));
            }

            return false;
        }

        /// <summary>
        /// Null when the reference matches no model stiffener or flange.
        /// </summary>
        private ProfileProperties GetReferencedStiffenerProperties(EntityRefBase stiffenerRef)
        {
            return GetStiffenerProperties(
                GetModelStiffenerOrFlange(stiffenerRef));
        }

        /// <summary>
        /// Uses the first profile entry only; First throws on an empty entry list.
        /// </summary>
        private static ProfileProperties GetStiffenerProperties(GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener)
        {
            if (stiffener == null)
            {
                return null;
            }

            return stiffener.ProfilePropertyEntries.First()?.Properties;
        }

        /// <summary>
        /// The first model stiffener or flange whose ExternalReference the given reference points
        /// to, or null when none does.
        /// </summary>
        protected GALDALOR.Commons.StructuralModel.Model.Stiffener GetModelStiffenerOrFlange(EntityRefBase stiffenerRef)
        {
            return ModelStiffenersAndFlanges.FirstOrDefault(Match());

            System.Func<GALDALOR.Commons.StructuralModel.Model.Stiffener, bool> Match()
            {
                bool IsMatchingStiffener(GALDALOR.Commons.StructuralModel.Model.Stiffener modelItem)
                {
                    return stiffenerRef.IsPointerTo(modelItem.ExternalReference);
                }

                return IsMatchingStiffener;
            }
        }

        /// <summary>
        /// Zero when anything along the chain is null; values are in millimetres.
        /// </summary>
        private static double GetWebThickness(ProfileProperties referencedStiffenerProperties)
        {
            return referencedStiffenerProperties?.WebThickness?.ValueInMillimeter ??
                   0f;
        }

        private static double GetWebHeight(ProfileProperties referencedStiffenerProperties)
        {
            return referencedStiffenerProperties?.WebHeight?.ValueInMillimeter ??
                   0f;
        }

        /// <summary>
        /// Soft-toe height is the nose opposite the length arm: V nose with U length normally, U
        /// nose with V length when reversed. Example: U arm 500, V nose 30, not reversed gives
        /// length 500 and height 30; the radius is the free-edge radius either way.
        /// </summary>
        private void MapWebStiffenerBracketSoftToe(BracketParameters singleBracket,
            EndConnection endConnection)
        {
            bool isReversed = IsUvReversed(singleBracket);

            endConnection.mSoftToeHeight = isReversed
                ? singleBracket.UNoseInMm
                : singleBracket.VNoseInMm;
            endConnection.mSoftToeRadius = singleBracket.FreeEdgeRadiusInMm;
            endConnection.mSoftToeLength = isReversed
                ? singleBracket.ArmLengthVInMm
                : singleBracket.ArmLengthUInMm;
        }

        /// <summary>
        /// Leaves material and thickness unchanged when the stiffener or its material reference is
        /// missing; the thickness comes from the model profile and is 0 when that cannot be
        /// resolved.
        /// </summary>
        private void SetWebStiffenerMaterial(EntityRefBase webStiffenerRef, EndConnection endConnection)
        {
            Stiffener webStiffenerOcx = GetStiffener(webStiffenerRef);
            if (webStiffenerOcx == null)
            {
                return;
            }

            if (webStiffenerOcx.MaterialRef == null)
            {
                return;
            }

            endConnection.mWebStiffenerMaterial = GetNhMaterialNumber(webStiffenerOcx, webStiffenerOcx.MaterialRef);
            endConnection.mWebStiffenerThickness = GetReferencedStiffenerWebThickness(webStiffenerRef);
        }

        /// <summary>
        /// Writes only height and radius; the cope length takes part solely in the soft-heel test.
        /// </summary>
        private static void SetWebStiffenerFeatureCope(EndConnection endConnection, FeatureCope featureCope)
        {
            endConnection.mWebStiffenerHeightHeel = featureCope.CopeHeightInMm;
            endConnection.mWebStiffenerRadiusHeel = featureCope.CopeRadiusInMm;
        }

        /// <summary>
        /// Soft heel means a cope with about zero length but a radius and height both above the
        /// vessel distance tolerance. Example: with a tolerance below 10, length 0, radius 35 and
        /// height 50 is soft, while length 10 is not.
        /// </summary>
        private bool IsSoftHeal(FeatureCope featureCope)
        {
            return Math.Abs(featureCope.CopeLengthInMm) < Vessel.DistanceToleranceInMeter
                   && featureCope.CopeRadiusInMm > Vessel.DistanceToleranceInMeter
                   && featureCope.CopeHeightInMm > Vessel.DistanceToleranceInMeter;
        }

        /// <summary>
        /// Null when the bracket list is null or no bracket matches the reference.
        /// </summary>
        protected Bracket GetOcxBracket(EntityRefBase bracketRef)
        {
            return OcxBrackets?.FirstOrDefault(x => bracketRef.IsPointerTo(x));
        }

        /// <summary>
        /// Null when no OCX stiffener matches the reference.
        /// </summary>
        protected Stiffener GetStiffener(EntityRefBase stiffenerRef)
        {
            return OcxStiffeners.FirstOrDefault(x => stiffenerRef.IsPointerTo(x));
        }

        /// <summary>
        /// The end cut of the web stiffener at its end nearer the connection point (end 1 when the
        /// path is unknown); an empty end cut when it has none, so callers never receive null.
        /// </summary>
        private EndCut GetFeatureCopeOrNew(WebStiffenerRef webStiffenerRef)
        {
            Stiffener webStiffener = GetStiffener(webStiffenerRef);
            List<CurvePoint> path = GetModelStiffener(webStiffener)?.Path?.GetCurve()?.CurvePoints;
            // End 2 is chosen only when the path has at least two points and its last point is
            // strictly closer to the connection point; ties pick end 1.
            bool atEnd2 = path is { Count: > 1 } &&
                          path.Last().Point3D.DistanceTo(OcxConnectionConfiguration.Point3D) <
                          path.First().Point3D.DistanceTo(OcxConnectionConfiguration.Point3D);
            EndCut endCut = atEnd2 ? webStiffener?.EndCutEnd2 : webStiffener?.EndCutEnd1;
            // When the stiffener has an end cut without a cope, the new cope is assigned onto that
            // end cut itself, so later calls return the same object.
            endCut ??= new EndCut();
            endCut.FeatureCope ??= new FeatureCope();
            return endCut;
        }

        /// <summary>
        /// A cope with zero radius but nonzero height or length is dropped with a warning; a null
        /// cope becomes an empty one; otherwise the bracket's own cope object is returned. The
        /// bracket reference only names the bracket in the warning.
        /// </summary>
        private FeatureCope GetFeatureCopeOrNew(BracketParameters bracket, EntityRefBase bracketRef)
        {
            if (bracket.FeatureCope != null)
            {
                if (bracket.FeatureCope.CopeRadiusInMm == 0)
                {
                    if (bracket.FeatureCope.CopeHeightInMm != 0 || bracket.FeatureCope.CopeLengthInMm != 0)
                    {
                        Bracket bracketRef1 = GetOcxBracket(bracketRef);
                        OcxLogger.LogWarning(
                            "Cope with radius 0 ignored for bracket " + ItemInfoFormatter.EntityObjectInfo(bracketRef1) +
                            ".");
                        return new FeatureCope();
                    }
                }
            }

            return bracket.FeatureCope ?? new FeatureCope();
        }

        /// <summary>
        /// Skipped when the V nose is within tolerance of zero; this test uses VNoseInMm whatever
        /// the orientation. Otherwise toe height comes from a nose, and both toe radius and toe
        /// length from the free-edge radius. Example: bottom 300 and radius 50 give bottom 250 and
        /// toe length 50.
        /// </summary>
        private void MapSingleBracketSoftToe(BracketParameters singleBracket,
            EndConnection endConnection)
        {
            if (Math.Abs(singleBracket.VNoseInMm) < Vessel.DistanceToleranceInMeter)
            {
                return;
            }

            endConnection.mSoftToeHeight = IsUvReversed(singleBracket)
                ? singleBracket.UNoseInMm
                : singleBracket.VNoseInMm;
            endConnection.mSoftToeRadius = singleBracket.FreeEdgeRadiusInMm;
            endConnection.mSoftToeLength = singleBracket.FreeEdgeRadiusInMm;
            endConnection.mTriBracketBottom -= singleBracket.FreeEdgeRadiusInMm;
        }

        /// <summary>
        /// Calls the subclass hook directly, without the exception handling that TryToMap adds.
        /// </summary>
        public void TryToSetStiffenerConnectionConcept(
            GALDALOR.Commons.StructuralModel.Model.Stiffener modelStiffener,
            StiffenerConnectionConcept stiffenerConnectionConcept)
        {
            TryToSetStiffenerConnectionConceptTypeSpecific(modelStiffener, stiffenerConnectionConcept);
        }

        /// <summary>
        /// Sets web stiffener, attachment kind, aft orientation, profile name and material on the
        /// concept. A missing OCX stiffener or material is logged and reported to import
        /// diagnostics, a missing model item returns silently, and in all three cases the concept
        /// stays untouched.
        /// </summary>
        protected void AddWebStiffenerToStiffenerConnectionConcept(WebStiffenerRef webStiffenerRef,
            GALDALOR.Commons.StructuralModel.Model.Stiffener modelStiffener,
            StiffenerConnectionConcept stiffenerConnectionConcept)
        {
            Stiffener webStiffenerOcx = GetStiffener(webStiffenerRef);
            if (webStiffenerOcx == null)
            {
                OcxLogger.LogWarning("Cannot obtain stiffener for WebStiffener reference "
                                     + ItemInfoFormatter.EntityObjectInfo(webStiffenerRef) + ".");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    EnumImportWarningCategory.Beam, Model, OcxConnectionConfiguration, "Cannot obtain stiffener for WebStiffener reference");
                return;
            }

            if (webStiffenerOcx.MaterialRef == null)
            {
                OcxLogger.LogWarning("Cannot obtain material for WebStiffener reference "
                                     + ItemInfoFormatter.EntityObjectInfo(webStiffenerRef) + ".");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    EnumImportWarningCategory.Beam, Model, OcxConnectionConfiguration, "Cannot obtain material for WebStiffener reference");
                return;
            }

            var webStiffenerModel = GetModelStiffenerOrFlange(webStiffenerRef);

            if (webStiffenerModel is null)
            {
                return;
            }

            stiffenerConnectionConcept.WebStiffener = webStiffenerModel;
            stiffenerConnectionConcept.User_StiffenerAttachment = StiffenerAttachmentTypes.SAT_WebStiffenerAndBracket;
            // Always oriented as aft here, whatever side the web stiffener is on.
            SetWSTBOrientationOfStiffenerConnectionConcept(modelStiffener, stiffenerConnectionConcept, isAft: true);
            // GetStiffenerProperties returns null only for a null stiffener, which the check above
            // rules out.
            stiffenerConnectionConcept.User_WSTBProfile =
                GetStiffenerProperties(webStiffenerModel).ProfileName;
            stiffenerConnectionConcept.User_WSTBMaterial =
                GetNhMaterialNumber(webStiffenerOcx, webStiffenerOcx.MaterialRef);
        }

        /// <summary>
        /// For a longitudinal stiffener, a positive X component of the path direction at the
        /// concept's logical position gives aft or starboard, otherwise forward or port; other
        /// stiffeners start at aft or starboard. isAft false flips the result. Example: direction X
        /// 0.9 with isAft false gives forward or port.
        /// </summary>
        private void SetWSTBOrientationOfStiffenerConnectionConcept(GALDALOR.Commons.StructuralModel.Model.Stiffener modelStiffener,
            StiffenerConnectionConcept stiffenerConnectionConcept, bool isAft)
        {
            StiffenerAttachmentOrientatations orientation = StiffenerAttachmentOrientatations.AftOrStarboardSide;

            if (modelStiffener.IsLongitudinal)
            {
                orientation = modelStiffener.Path.GetCurve()
                    .GetDirectionVector(stiffenerConnectionConcept.LogicalPosition).X > 0f
                    ? StiffenerAttachmentOrientatations.AftOrStarboardSide
                    : StiffenerAttachmentOrientatations.ForwardOrPortSide;
            }

            if (!isAft)
            {
                stiffenerConnectionConcept.User_WSTBOrientation
                    = orientation == StiffenerAttachmentOrientatations.AftOrStarboardSide
                        ? StiffenerAttachmentOrientatations.ForwardOrPortSide
                        : StiffenerAttachmentOrientatations.AftOrStarboardSide;
                return;
            }

            stiffenerConnectionConcept.User_WSTBOrientation = orientation;
        }

        protected void AddWebStiffenerFeatureCopeToBracketTemplateParameter(
            WebStiffenerRef webStiffenerRef,
            BracketTemplateParameters bracketTemplateParameters)
        {
            // The cope is taken from the web-stiffener end nearer the connection point and is
            // never null.
            FeatureCope featureCope = GetFeatureCopeOrNew(webStiffenerRef).FeatureCope;

            AddFeatureCopeToBracketTemplateParameter(featureCope, bracketTemplateParameters);
        }

        /// <summary>
        /// Writes the aft cope fields whichever bracket the cope belongs to, and sets the keyhole
        /// flag from the soft-heel test; a null cope changes nothing.
        /// </summary>
        protected void AddFeatureCopeToBracketTemplateParameter(FeatureCope featureCope,
            BracketTemplateParameters bracketTemplateParameters)
        {
            if (featureCope == null)
            {
                return;
            }

            bracketTemplateParameters.AftBracketCopeHeightInMm = featureCope.CopeHeightInMm;
            bracketTemplateParameters.AftBracketCopeRadiusInMm = featureCope.CopeRadiusInMm;
            bracketTemplateParameters.IsKeyHoleHeel = IsSoftHeal(featureCope);
        }

        /// <summary>
        /// Template-parameter version of SetAftBracketWithStiffenerParameters; unsupported types
        /// are also sent to import diagnostics.
        /// </summary>
        protected void AddAftBracketWithStiffenerParametersToBracketTemplateParameter(
            BracketParameters bracket, string bracketType, BracketTemplateParameters bracketTemplateParameters,
            EntityRefBase bracketRef)
        {
            if (IsOcxEndBracket(bracket))
            {
                AddSingleBracketSoftToeToBracketTemplateParameter(bracket, bracketTemplateParameters);
            }
            else if (IsOcxConventionalBracket(bracket))
            {
                AddCircularOrTriangularBracketTemplateParameter(bracket, isAft: true, isCircular: false,
                    bracketTemplateParameters, bracketRef);
            }
            else
            {
                OcxLogger.LogError($"Mapping of bracket type {bracket.BracketType} "
                                   + $"not supported for WebStiffenerWith{bracketType}Bracket type.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    EnumImportWarningCategory.Beam, Model, OcxConnectionConfiguration, $"Mapping of bracket type {bracket.BracketType} "
                                   + $"not supported for WebStiffenerWith{bracketType}Bracket type.");
            }
        }

        /// <summary>
        /// Template-parameter version of SetFwdOrDoubleBracketParameters; end brackets count as
        /// circular and conventional ones as triangular, and unsupported types are also sent to
        /// import diagnostics.
        /// </summary>
        protected void AddFwdOrDoubleBracketParametersToBracketTemplateParameter(BracketParameters bracket,
            bool isAft, BracketTemplateParameters bracketTemplateParameters, EntityRefBase bracketRef)
        {
            if (IsOcxTrippingBracket(bracket))
            {
                AddTrippingBracketParametersToBracketTemplateParameter(bracket, bracketTemplateParameters, bracketRef);
            }
            else if (IsOcxEndBracket(bracket))
            {
                AddCircularOrTriangularBracketTemplateParameter(bracket, isAft, isCircular: true, bracketTemplateParameters,
                    bracketRef);
            }
            else if (IsOcxConventionalBracket(bracket))
            {
                AddCircularOrTriangularBracketTemplateParameter(bracket, isAft, isCircular: false, bracketTemplateParameters,
                    bracketRef);
            }
            else
            {
                OcxLogger.LogError("An Invalid end connection detected: "
                                   + $"SingleBracket of type {bracket.BracketType} defined");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    EnumImportWarningCategory.Beam, Model, OcxConnectionConfiguration, "An Invalid end connection detected: "
                                   + $"SingleBracket of type {bracket.BracketType} defined");
            }
        }

        /// <summary>
        /// A positive free-edge radius here makes GetBracketType pick a soft-toe type, and it
        /// exempts the template from matching material and thickness.
        /// </summary>
        private void AddSingleBracketSoftToeToBracketTemplateParameter(BracketParameters singleBracket,
            BracketTemplateParameters bracketTemplateParameters)
        {
            bool isReversed = IsUvReversed(singleBracket);

            bracketTemplateParameters.AftSoftToeRadiusInMm = singleBracket.FreeEdgeRadiusInMm;
            bracketTemplateParameters.AftBracketLengthInMm = isReversed
                ? singleBracket.ArmLengthVInMm
                : singleBracket.ArmLengthUInMm;
            bracketTemplateParameters.AftBracketToeHeightInMm = isReversed
                ? singleBracket.UNoseInMm
                : singleBracket.VNoseInMm;
        }

        /// <summary>
        /// Same arm selection as SetCircularOrTriangularBracketParameters. On the aft side no
        /// free-edge radius is written, while on the forward side it is written only for circular
        /// brackets.
        /// </summary>
        private void AddCircularOrTriangularBracketTemplateParameter(BracketParameters bracket,
            bool isAft, bool isCircular, BracketTemplateParameters bracketTemplateParameters, EntityRefBase bracketRef)
        {
            FeatureCope endCut = GetFeatureCopeOrNew(bracket, bracketRef);

            double lengthInMm;
            double heightInMm;
            double toeHeightInMm;

            if (IsUvReversed(bracket))
            {
                lengthInMm = bracket.ArmLengthVInMm;
                heightInMm = bracket.ArmLengthUInMm;
                toeHeightInMm = bracket.VNoseInMm;
            }
            else
            {
                lengthInMm = bracket.ArmLengthUInMm;
                heightInMm = bracket.ArmLengthVInMm;
                toeHeightInMm = bracket.UNoseInMm;
            }

            if (isAft)
            {
                bracketTemplateParameters.AftBracketHeightInMm = heightInMm;
                bracketTemplateParameters.AftBracketLengthInMm = lengthInMm;
                bracketTemplateParameters.AftBracketToeHeightInMm = toeHeightInMm;
                bracketTemplateParameters.AftBracketCopeRadiusInMm = endCut.CopeRadiusInMm;
                bracketTemplateParameters.AftBracketCopeHeightInMm = endCut.CopeHeightInMm;
            }
            else
            {
                bracketTemplateParameters.FwdBracketHeightInMm = heightInMm;
                bracketTemplateParameters.FwdBracketLengthInMm = lengthInMm;
                bracketTemplateParameters.FwdBracketToeHeightInMm = toeHeightInMm;
                if (isCircular)
                {
                    bracketTemplateParameters.FwdBracketRadiusInMm = bracket.FreeEdgeRadiusInMm;
                }

                bracketTemplateParameters.FwdBracketCopeRadiusInMm = endCut.CopeRadiusInMm;
                bracketTemplateParameters.FwdBracketCopeHeightInMm = endCut.CopeHeightInMm;
            }
        }

        /// <summary>
        /// Same arm selection as SetTrippingBracketParameters, with the cope written to the aft
        /// cope fields and the soft-toe adjustment applied inline rather than through a helper.
        /// </summary>
        protected void AddTrippingBracketParametersToBracketTemplateParameter(BracketParameters singleBracket,
            BracketTemplateParameters bracketTemplateParameters, EntityRefBase bracketRef)
        {
            bool isReversed = IsUvReversed(singleBracket);

            bracketTemplateParameters.TriBracketTopInMm = isReversed
                ? singleBracket.VNoseInMm
                : singleBracket.UNoseInMm;
            bracketTemplateParameters.TriBracketHeightInMm = isReversed
                ? singleBracket.ArmLengthUInMm
                : singleBracket.ArmLengthVInMm;
            bracketTemplateParameters.TriBracketBottomInMm = isReversed
                ? singleBracket.ArmLengthVInMm
                : singleBracket.ArmLengthUInMm;

            AddFeatureCopeToBracketTemplateParameter(GetFeatureCopeOrNew(singleBracket, bracketRef),
                bracketTemplateParameters);

            // The soft-toe part is skipped when the V nose is within tolerance of zero, leaving
            // aft length and soft-toe radius unset.
            if (Math.Abs(singleBracket.VNoseInMm) < Vessel.DistanceToleranceInMeter)
            {
                return;
            }

            // IsUvReversed is evaluated again here, repeating its stiffener lookup.
            bracketTemplateParameters.AftBracketToeHeightInMm = IsUvReversed(singleBracket)
                ? singleBracket.UNoseInMm
                : singleBracket.VNoseInMm;
            bracketTemplateParameters.AftSoftToeRadiusInMm = singleBracket.FreeEdgeRadiusInMm;
            bracketTemplateParameters.AftBracketLengthInMm = singleBracket.FreeEdgeRadiusInMm;
            // Example: bottom 300 and free-edge radius 50 leave a trapezoid bottom of 250.
            bracketTemplateParameters.TriBracketBottomInMm -= singleBracket.FreeEdgeRadiusInMm;
        }

        /// <summary>
        /// Template-parameter version of SetBracketMaterial; a missing bracket or material is also
        /// reported to import diagnostics.
        /// </summary>
        protected void AddBracketMaterialBracketTemplateParameter(EntityRefBase bracketRef, bool isBracketAft,
            BracketTemplateParameters bracketTemplateParameters)
        {
            Bracket bracket = GetOcxBracket(bracketRef);
            if (bracket == null)
            {
                OcxLogger.LogWarning("Cannot obtain bracket for Bracket reference "
                                     + ItemInfoFormatter.EntityObjectInfo(bracket) + ".");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    EnumImportWarningCategory.Beam, Model, OcxConnectionConfiguration, "Cannot obtain bracket for Bracket reference");
                return;
            }

            if (bracket.PlateMaterial == null)
            {
                OcxLogger.LogWarning("Cannot obtain material for referenced bracket "
                                     + ItemInfoFormatter.EntityObjectInfo(bracket) + ".");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    EnumImportWarningCategory.Beam, Model, OcxConnectionConfiguration, "Cannot obtain material for referenced bracket");
                return;
            }

            int nhMaterialId = GetNhMaterialNumber(bracket, bracket.PlateMaterial);
            double bracketThickness = bracket.PlateMaterial.ThicknessInMilimeter;

            if (isBracketAft)
            {
                bracketTemplateParameters.AftBracketMaterial = nhMaterialId;
                bracketTemplateParameters.AftBracketThicknessInMm = bracketThickness;
            }
            else
            {
                bracketTemplateParameters.FwdBracketMaterial = nhMaterialId;
                bracketTemplateParameters.FwdBracketThicknessInMm = bracketThickness;
            }
        }

        /// <summary>
        /// Priority: a positive soft-toe radius first, then a positive aft length, else the big
        /// tripping type, each in its keyhole variant when IsKeyHoleHeel is set. Example: radius 0
        /// and aft length 400 give the rounded tripping type.
        /// </summary>
        protected BracketTypes GetBracketType(BracketTemplateParameters bracketTemplateParameters)
        {
            if (bracketTemplateParameters.AftSoftToeRadiusInMm > 0)
            {
                return bracketTemplateParameters.IsKeyHoleHeel
                    ? BracketTypes.BT_AlSoftToeWithTriangularShaped
                    : BracketTypes.BT_SoftToeWithTriangularShaped;
            }

            if (bracketTemplateParameters.AftBracketLengthInMm > 0)
            {
                return bracketTemplateParameters.IsKeyHoleHeel
                    ? BracketTypes.BT_AlTrippingBracketRounded
                    : BracketTypes.BT_TrippingBracketRounded;
            }

            return bracketTemplateParameters.IsKeyHoleHeel
                ? BracketTypes.BT_AlBigTripping
                : BracketTypes.BT_BigTripping;
        }

        /// <summary>
        /// Reuses the first ShipData template whose heel, type, attachment, soft-toe radius,
        /// length, height and toe height equal the parameters exactly with floating-point equality.
        /// Material and thickness must also match only when the bracket is neither tripping nor
        /// soft-toed. Otherwise a new template is named and appended to the shared list, so later
        /// calls find it.
        /// </summary>
        private BracketTemplate GetOrCreateBracketTemplateConnectionDetail(ShipData shipData,
            BracketTemplateParameters bracketTemplateParameters)
        {
            // A positive tripping height selects the tripping-bracket attachment; otherwise the
            // attachment is web stiffener and bracket.
            bool isAftBracketTriangular = bracketTemplateParameters.TriBracketHeightInMm > 0;

            StiffenerAttachmentTypes attachmentType = isAftBracketTriangular
                ? StiffenerAttachmentTypes.SAT_TrippingBracket
                : StiffenerAttachmentTypes.SAT_WebStiffenerAndBracket;

            BracketTypes bracketType = GetBracketType(bracketTemplateParameters);

            foreach (BracketTemplate template in shipData.BracketTemplates.BracketList)
            {
                if (template.mHeelRadius == bracketTemplateParameters.AftBracketCopeRadiusInMm
                    && template.mHeelHeight == bracketTemplateParameters.AftBracketCopeHeightInMm
                    && template.mBracketType == bracketType
                    && template.mAttachmentType == attachmentType
                    && template.mRadius == bracketTemplateParameters.AftSoftToeRadiusInMm
                    && template.mLength == bracketTemplateParameters.AftBracketLengthInMm
                    && template.mHeight == bracketTemplateParameters.AftBracketHeightInMm
                    && template.mToeHeight == bracketTemplateParameters.AftBracketToeHeightInMm
                    && (isAftBracketTriangular
                        || bracketTemplateParameters.AftSoftToeRadiusInMm > 0
                        || (template.mMaterialId == bracketTemplateParameters.AftBracketMaterial
                            && template.mThickness == bracketTemplateParameters.AftBracketThicknessInMm)))
                {
                    return template;
                }
            }

            var newTemplate = new BracketTemplate
            {
                mHeelRadius = bracketTemplateParameters.AftBracketCopeRadiusInMm,
                mHeelHeight = bracketTemplateParameters.AftBracketCopeHeightInMm,
                mBracketType = bracketType,
                mAttachmentType = attachmentType,
                mRadius = bracketTemplateParameters.AftSoftToeRadiusInMm,
                mLength = bracketTemplateParameters.AftBracketLengthInMm,
                mHeight = bracketTemplateParameters.AftBracketHeightInMm,
                mToeHeight = bracketTemplateParameters.AftBracketToeHeightInMm
            };
            // Material is stored only in the case where it also takes part in matching.
            if (!isAftBracketTriangular && bracketTemplateParameters.AftSoftToeRadiusInMm <= 0)
            {
                newTemplate.mMaterialId = bracketTemplateParameters.AftBracketMaterial;
                newTemplate.mThickness = bracketTemplateParameters.AftBracketThicknessInMm;
            }

            // IdStr is read after construction, and the name prefix marks this template kind.
            newTemplate.mName = "Imp: CD" + newTemplate.IdStr;
            shipData.BracketTemplates.BracketList.Add(newTemplate);

            return newTemplate;
        }

        /// <summary>
        /// Backing-bracket templates must match on every forward field, material and thickness
        /// included; the attachment kind is fixed and no bracket type is compared or set.
        /// </summary>
        private BracketTemplate GetOrCreateBracketTemplateBackingBracket(ShipData shipData,
            BracketTemplateParameters bracketTemplateParameters)
        {
            StiffenerAttachmentTypes attachmentType = StiffenerAttachmentTypes.SAT_BracketWithWebStiffener;

            foreach (BracketTemplate template in shipData.BracketTemplates.BracketList)
            {
                if (template.mHeelRadius == bracketTemplateParameters.FwdBracketCopeRadiusInMm
                    && template.mHeelHeight == bracketTemplateParameters.FwdBracketCopeHeightInMm
                    && template.mAttachmentType == attachmentType
                    && template.mRadius == bracketTemplateParameters.FwdBracketRadiusInMm
                    && template.mLength == bracketTemplateParameters.FwdBracketLengthInMm
                    && template.mHeight == bracketTemplateParameters.FwdBracketHeightInMm
                    && template.mToeHeight == bracketTemplateParameters.FwdBracketToeHeightInMm
                    && template.mMaterialId == bracketTemplateParameters.FwdBracketMaterial
                    && template.mThickness == bracketTemplateParameters.FwdBracketThicknessInMm)
                {
                    return template;
                }
            }

            var newTemplate = new BracketTemplate
            {
                // Copes
                mHeelRadius = bracketTemplateParameters.FwdBracketCopeRadiusInMm,
                mHeelHeight = bracketTemplateParameters.FwdBracketCopeHeightInMm,

                mAttachmentType = attachmentType,

                // detail on bracket
                mRadius = bracketTemplateParameters.FwdBracketRadiusInMm,
                mLength = bracketTemplateParameters.FwdBracketLengthInMm,
                mHeight = bracketTemplateParameters.FwdBracketHeightInMm,
                mToeHeight = bracketTemplateParameters.FwdBracketToeHeightInMm,

                // thickness and material
                mMaterialId = bracketTemplateParameters.FwdBracketMaterial,
                mThickness = bracketTemplateParameters.FwdBracketThicknessInMm
            };

            newTemplate.mName = "Imp: BB" + newTemplate.IdStr;
            shipData.BracketTemplates.BracketList.Add(newTemplate);

            return newTemplate;
        }

        /// <summary>
        /// Trapezoidal tripping templates match on bottom, top, height and the aft material and
        /// thickness; the tripping values must already be filled, or zeros are matched.
        /// </summary>
        private BracketTemplate GetOrCreateBracketTemplateTrippingBracket(ShipData shipData,
            BracketTemplateParameters bracketTemplateParameters)
        {
            StiffenerAttachmentTypes attachmentType = StiffenerAttachmentTypes.SAT_TrippingBracket;

            BracketTypes bracketType = BracketTypes.BT_TrapeZoidal;

            foreach (BracketTemplate template in shipData.BracketTemplates.BracketList)
            {
                if (template.mBracketType == bracketType
                    && template.mAttachmentType == attachmentType
                    && template.mLength == bracketTemplateParameters.TriBracketBottomInMm
                    && template.mLengthTop == bracketTemplateParameters.TriBracketTopInMm
                    && template.mHeight == bracketTemplateParameters.TriBracketHeightInMm
                    && template.mMaterialId == bracketTemplateParameters.AftBracketMaterial
                    && template.mThickness == bracketTemplateParameters.AftBracketThicknessInMm)
                {
                    return template;
                }
            }

            var newTemplate = new BracketTemplate
            {
                mBracketType = bracketType,
                mAttachmentType = attachmentType,
                mLength = bracketTemplateParameters.TriBracketBottomInMm,
                mLengthTop = bracketTemplateParameters.TriBracketTopInMm,
                mHeight = bracketTemplateParameters.TriBracketHeightInMm,
                mMaterialId = bracketTemplateParameters.AftBracketMaterial,
                mThickness = bracketTemplateParameters.AftBracketThicknessInMm,
            };

            newTemplate.mName = "Imp: TB" + newTemplate.IdStr;
            shipData.BracketTemplates.BracketList.Add(newTemplate);

            return newTemplate;
        }

        /// <summary>
        /// Does nothing without a current ShipData. The connection-detail template is always looked
        /// up or created, and a backing template only when the forward bracket height is positive.
        /// </summary>
        protected void AddBracketTemplateToStiffenerConnectionConcept(
            BracketTemplateParameters bracketTemplateParameters,
            StiffenerConnectionConcept stiffenerConnectionConcept)
        {
            ShipData shipData = ShipData.CurrentInstance();
            if (shipData == null)
            {
                return;
            }

            BracketTemplate templateForAftBracket =
                GetOrCreateBracketTemplateConnectionDetail(shipData, bracketTemplateParameters);
            if (templateForAftBracket != null)
            {
                stiffenerConnectionConcept.User_Bracket_Toe = templateForAftBracket.IdStr;
            }

            if (bracketTemplateParameters.FwdBracketHeightInMm > 0)
            {
                BracketTemplate templateForBackingBracket = GetOrCreateBracketTemplateBackingBracket(shipData,
                    bracketTemplateParameters);
                if (templateForBackingBracket != null)
                {
                    stiffenerConnectionConcept.User_Bracket_Backing = templateForBackingBracket.IdStr;
                }
            }
        }

        /// <summary>
        /// Sets the attachment kind and orientation first; the tripping template's IdStr then goes
        /// into the profile field and its material id into the material field.
        /// </summary>
        protected void AddTrippingBracketToStiffenerConnectionConcept(
            GALDALOR.Commons.StructuralModel.Model.Stiffener modelStiffener,
            BracketTemplateParameters bracketTemplateParameters,
            StiffenerConnectionConcept stiffenerConnectionConcept, bool isBracketAft)
        {
            ShipData shipData = ShipData.CurrentInstance();
            if (shipData == null)
            {
                return;
            }

            stiffenerConnectionConcept.User_StiffenerAttachment = StiffenerAttachmentTypes.SAT_TrippingBracket;
            SetWSTBOrientationOfStiffenerConnectionConcept(modelStiffener, stiffenerConnectionConcept, isBracketAft);

            BracketTemplate templateForTrippingBracket =
                GetOrCreateBracketTemplateTrippingBracket(shipData, bracketTemplateParameters);

            if (templateForTrippingBracket != null)
            {
                stiffenerConnectionConcept.User_WSTBProfile = templateForTrippingBracket.IdStr;
                stiffenerConnectionConcept.User_WSTBMaterial = templateForTrippingBracket.mMaterialId;
            }
        }

        /// <summary>
        /// Warns and reports to import diagnostics when the bracket's geometric side disagrees with
        /// its Position. A warning is raised when "angle below 90 or above 270" has the same truth
        /// value as IsAft, so a near-side bracket must give an angle from 90 to 270, and any other
        /// position an angle outside that range.
        /// </summary>
        protected void CheckBracketDirection(StiffenerConnectionConcept stiffenerConnectionConcept,
            ConnectedBracketRef bracketRef)
        {
            // Throws ArgumentException for an unresolved bracket; a bracket lacking either
            // direction is not checked.
            BracketParameters nhBracket = GetBracketParameters(bracketRef);

            if (!nhBracket.UDirection.HasValue || !nhBracket.VDirection.HasValue)
            {
                return;
            }

            Vector3D stiffenerWebDirection = default;
            Vector3D stiffenerDirection = default;
            stiffenerConnectionConcept.ParentStiffener.GetStiffenerWebDirection(stiffenerConnectionConcept.LogicalPosition,
                ref stiffenerWebDirection, ref stiffenerDirection, checkSameDirection: true);
            // Example: U (1, 0, 0) and V (0, 1, 0) give (0.5, 0.5, 0); only its direction matters
            // after the cross product with the stiffener direction.
            var bracketDirection = (nhBracket.UDirection.Value + nhBracket.VDirection.Value) / 2;

            Vector3D aftDirection = Vector3D.CrossProduct(stiffenerWebDirection, stiffenerDirection);
            Vector3D bracketUVDirection = Vector3D.CrossProduct(bracketDirection,
                stiffenerDirection);

            double angle = Math.Abs(Vector3D.AngleBetween(aftDirection, bracketUVDirection));

            if ((angle < 90.0 || angle > 270.0) == IsAft(bracketRef))
            {
                OcxLogger.LogWarning("Mismatch between bracket direction and bracket position type ("
                                     + ItemInfoFormatter.DescriptionInfo(OcxConnectionConfiguration) + ").");

                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    EnumImportWarningCategory.Beam, Model, OcxConnectionConfiguration, "Mismatch between bracket direction and bracket position type.");
            }
        }
    }
}
