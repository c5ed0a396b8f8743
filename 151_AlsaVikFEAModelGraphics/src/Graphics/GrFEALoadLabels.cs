/*
 * Keeps a set of label models for the load arrows of each load type and chooses which of them are
 * shown as the camera turns. AddLoadTypeLabelsWithCategorization sorts each arrow by its direction
 * into transverse, longitudinal or other groups. It builds two mirrored variants for the
 * transverse and longitudinal groups, stores them in a dictionary keyed by load type, and returns
 * them in one composite for the caller to place. ShowLoadTypeLabels sets a type's enabled flag,
 * and ApplyVisibility then hides disabled types and, for enabled ones, shows the variant that
 * matches the sign of the camera look direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlsaVik.FEAModelGraphics.Interfaces;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;

namespace AlsaVik.FEAModelGraphics.Graphics;

public class GrFEALoadLabels : IFEALabels
{
    /// <summary>
    /// Gives access to the 3D view whose camera picks the label variant. It may be null, and then
    /// the positive variants are shown.
    /// </summary>
    private readonly FEMDataProvider _femDataProvider;

    /// <summary>
    /// Within this class it is read only through IsUserEnabled.
    /// </summary>
    private bool _userEnabled;

    /// <summary>
    /// Null until the first labels are added and null again after Clear. It has one entry per load
    /// type, and adding the same type again replaces that entry.
    /// </summary>
    private Dictionary<string, LabelData> _loadcaseLabels;

    /// <summary>
    /// Result of classifying an arrow direction. Vertical and Other both end up in
    /// LabelData.OtherModels.
    /// </summary>
    private enum LabelCategory
    {
        Vertical,
        TransverseYPositive,
        TransverseYNegative,
        LongitudinalXPositive,
        LongitudinalXNegative,
        Other
    }

    /// <summary>
    /// Label models of one load type. Each transverse or longitudinal pair holds the same texts
    /// with mirrored horizontal alignment, so only one member of a pair should be shown at a time.
    /// </summary>
    private class LabelData
    {
        /// <summary>
        /// New entries start false, so their labels stay hidden until ShowLoadTypeLabels turns them
        /// on.
        /// </summary>
        public bool Enabled { get; set; }

        public BillboardTextModel TransverseModelXPositive { get; set; }

        public BillboardTextModel TransverseModelXNegative { get; set; }

        public BillboardTextModel LongitudinalModelYPositive { get; set; }

        public BillboardTextModel LongitudinalModelYNegative { get; set; }

        public List<BillboardTextModel> OtherModels { get; set; } = new List<BillboardTextModel>();

        /// <summary>
        /// Yields the non-null pair members first, then the other models, so one loop can hide
        /// everything.
        /// </summary>
        public IEnumerable<BillboardTextModel> AllModels
        {
            get
            {
                if (TransverseModelXPositive != null)
                {
                    yield return TransverseModelXPositive;
                }
                if (TransverseModelXNegative != null)
                {
                    yield return TransverseModelXNegative;
                }
                if (LongitudinalModelYPositive != null)
                {
                    yield return LongitudinalModelYPositive;
                }
                if (LongitudinalModelYNegative != null)
                {
                    yield return LongitudinalModelYNegative;
                }
                foreach (BillboardTextModel otherModel in OtherModels)
                {
                    yield return otherModel;
                }
            }
        }
    }

    public bool IsUserEnabled => _userEnabled;

    public GrFEALoadLabels(FEMDataProvider femDataProvider)
    {
        _femDataProvider = femDataProvider;
    }

    public void SetUserEnabled(bool enabled)
    {
        _userEnabled = enabled;
    }

    /// <summary>
    /// Returns at once when there are no stored labels. When showing, disabled types are hidden
    /// first, then each enabled pair shows one member and hides the other. Example: a look
    /// direction of (-1, 0.2, 0) sets viewingTransverseXNegative to true and
    /// viewingLongitudinalYNegative to false, so TransverseModelXNegative and
    /// LongitudinalModelYPositive are shown.
    /// </summary>
    public void ApplyVisibility(bool visible)
    {
        if (_loadcaseLabels == null || !_loadcaseLabels.Values.Any())
        {
            return;
        }
        if (visible)
        {
            bool viewingTransverseXNegative = false;
            bool viewingLongitudinalYNegative = false;
            // Without a camera both flags stay false, so the positive variants are chosen.
            if (_femDataProvider?.FEAView3D?.Camera != null)
            {
                viewingTransverseXNegative = _femDataProvider.FEAView3D.Camera.LookDirection.X < 0.0;
                viewingLongitudinalYNegative = _femDataProvider.FEAView3D.Camera.LookDirection.Y < 0.0;
            }
            // Labels of disabled load types are hidden while showing.
            foreach (Model disabledModel in _loadcaseLabels.Values.Where((LabelData d) => !d.Enabled).SelectMany((LabelData d) => d.AllModels))
            {
                disabledModel.IsVisible = false;
            }
            foreach (LabelData data in _loadcaseLabels.Values.Where((LabelData d) => d.Enabled))
            {
                if (data.TransverseModelXPositive != null && data.TransverseModelXNegative != null)
                {
                    BillboardTextModel transverseXModelToShow = (viewingTransverseXNegative ? data.TransverseModelXNegative : data.TransverseModelXPositive);
                    BillboardTextModel transverseXModelToHide = (viewingTransverseXNegative ? data.TransverseModelXPositive : data.TransverseModelXNegative);
                    // The shown variant follows its parent's visibility and is visible when it has
                    // no parent.
                    transverseXModelToShow.IsVisible = transverseXModelToShow.Parent?.IsVisible ?? true;
                    transverseXModelToHide.IsVisible = false;
                }
                if (data.LongitudinalModelYPositive != null && data.LongitudinalModelYNegative != null)
                {
                    BillboardTextModel longitudinalYModelToShow = (viewingLongitudinalYNegative ? data.LongitudinalModelYNegative : data.LongitudinalModelYPositive);
                    BillboardTextModel longitudinalYModelToHide = (viewingLongitudinalYNegative ? data.LongitudinalModelYPositive : data.LongitudinalModelYNegative);
                    longitudinalYModelToShow.IsVisible = longitudinalYModelToShow.Parent?.IsVisible ?? true;
                    longitudinalYModelToHide.IsVisible = false;
                }
                foreach (Model otherModel in data.OtherModels)
                {
                    // Other labels also follow the parent, but unlike the paired variants they
                    // stay hidden when they have no parent.
                    otherModel.IsVisible = otherModel.Parent?.IsVisible ?? false;
                }
            }
            return;
        }
        // Hiding applies to every stored model, whether its type is enabled or not.
        foreach (Model allModel in _loadcaseLabels.Values.SelectMany((LabelData d) => d.AllModels))
        {
            allModel.IsVisible = false;
        }
    }

    /// <summary>
    /// Resets the user flag as well as dropping the stored labels.
    /// </summary>
    public void Clear()
    {
        _userEnabled = false;
        RemoveLoadcaseLabels();
    }

    /// <summary>
    /// Unknown load types and a missing dictionary are ignored. The flag takes effect on the next
    /// ApplyVisibility call.
    /// </summary>
    public void ShowLoadTypeLabels(string loadType, bool show)
    {
        if (_loadcaseLabels != null && _loadcaseLabels.ContainsKey(loadType))
        {
            _loadcaseLabels[loadType].Enabled = show;
        }
    }

    /// <summary>
    /// Drops only the dictionary reference, so ApplyVisibility returns early until new labels are
    /// added. Models the caller already placed are not removed here.
    /// </summary>
    public void RemoveLoadcaseLabels()
    {
        _loadcaseLabels = null;
    }

    /// <summary>
    /// Sets alignment and orientation from the normalized arrow direction and returns its category.
    /// The tests run in order: |Z| &gt; 0.95 is vertical, then |Y| &gt; 0.1 is transverse, then |X|
    /// &gt; 0.95 is longitudinal, and anything else is other. Because the Y test comes first with a
    /// low threshold, (0.99, 0.14, 0) is transverse. (0.9, 0, 0.4) normalizes to about (0.914, 0,
    /// 0.406), passes no test, and becomes Other with bottom-centred text. The flip flags only
    /// mirror the horizontal alignment and never change the returned category.
    /// </summary>
    private LabelCategory SetLabelAlignmentAndOrientation(BillboardTextItem label, Vector3D direction, bool flipTransverse, bool flipLongitudinal)
    {
        Vector3D normalized = GetNormalized(direction);
        if (Math.Abs(normalized.Z) > 0.95)
        {
            label.HorizontalAlignment = ((normalized.Z > 0.0) ? HorizontalAlignment.Right : HorizontalAlignment.Left);
            label.VerticalAlignment = VerticalAlignment.Center;
            label.Orientation = TextOrientation.VerticalUp;
            return LabelCategory.Vertical;
        }
        if (Math.Abs(normalized.Y) > 0.1)
        {
            // Positive Y places the label to the left unless flipTransverse mirrors it.
            bool labelToTheLeft = normalized.Y > 0.0;
            if (flipTransverse)
            {
                labelToTheLeft = !labelToTheLeft;
            }
            label.HorizontalAlignment = (labelToTheLeft ? HorizontalAlignment.Left : HorizontalAlignment.Right);
            label.VerticalAlignment = VerticalAlignment.Center;
            label.Orientation = TextOrientation.Horizontal;
            return (normalized.Y > 0.0) ? LabelCategory.TransverseYPositive : LabelCategory.TransverseYNegative;
        }
        if (Math.Abs(normalized.X) > 0.95)
        {
            // Negative X places the label to the left unless flipLongitudinal mirrors it.
            bool labelToLeft = normalized.X < 0.0;
            if (flipLongitudinal)
            {
                labelToLeft = !labelToLeft;
            }
            label.HorizontalAlignment = (labelToLeft ? HorizontalAlignment.Left : HorizontalAlignment.Right);
            label.VerticalAlignment = VerticalAlignment.Center;
            label.Orientation = TextOrientation.Horizontal;
            return (normalized.X > 0.0) ? LabelCategory.LongitudinalXPositive : LabelCategory.LongitudinalXNegative;
        }
        label.HorizontalAlignment = HorizontalAlignment.Center;
        label.VerticalAlignment = VerticalAlignment.Bottom;
        label.Orientation = TextOrientation.Horizontal;
        return LabelCategory.Other;
    }

    /// <summary>
    /// Point loads and Normal pressure are formatted by FEAHelper as unsigned values with units.
    /// Any other type shows the signed raw value with one decimal in the current culture; for
    /// example, -1234.56 becomes -1,234.6 under en-US.
    /// </summary>
    private string GetLabelText(string loadType, FEMUnitConverter unitConverter, double value)
    {
        if (loadType == "Point loads")
        {
            return FEAHelper.FormatForce(unitConverter, Math.Abs(value), FEADisplayOptions.LoadLabelUnitText);
        }
        if (loadType == "Normal pressure")
        {
            return FEAHelper.FormatPressure(unitConverter, Math.Abs(value), FEADisplayOptions.LoadLabelUnitText);
        }
        return value.ToString("N1");
    }

    /// <summary>
    /// Undefined vectors become Vector3D.Zero, and a zero or NaN length returns the input
    /// unchanged, so there is no division by zero. Such directions then fail every threshold and
    /// are classified as Other.
    /// </summary>
    private Vector3D GetNormalized(Vector3D v)
    {
        if (Vector3D.IsUndefined(v))
        {
            return Vector3D.Zero;
        }
        double length = v.Length;
        if (!(length > 0.0))
        {
            return v;
        }
        return v / length;
    }

    /// <summary>
    /// Builds this load type's labels from the parallel Values, Positions and Directions lists,
    /// iterating over Values.Count, and registers them under loadType. A first pass classifies each
    /// arrow with a throwaway item. Transverse and longitudinal entries are then rebuilt twice,
    /// once plain and once flipped, while Vertical and Other items are kept as first built. Both
    /// members of each pair go into the returned composite, so ApplyVisibility has to run to hide
    /// one of them.
    /// </summary>
    public Model AddLoadTypeLabelsWithCategorization(IGraphicsFactory factory, string loadType, GrFEALoadtype.ArrowAndLabelData arrowAndLabelData, FEMUnitConverter unitConverter, LoadScaling scaling, string tag = null)
    {
        List<(string, Point3D, Vector3D)> transversePositions = new List<(string, Point3D, Vector3D)>();
        List<(string, Point3D, Vector3D)> longitudinalPositions = new List<(string, Point3D, Vector3D)>();
        List<BillboardTextItem> otherItems = new List<BillboardTextItem>();
        for (int i = 0; i < arrowAndLabelData.Values.Count; i++)
        {
            string labelText = GetLabelText(loadType, unitConverter, arrowAndLabelData.Values[i]);
            // The label sits back along the arrow, opposite its direction. Example: a point
            // (0,0,0), direction (0,0,-5), MaxArrowLength 2 and LabelOffset 0.5 give (0,0,0) -
            // (0,0,-1)·2·0.5 = (0,0,1).
            Point3D position = arrowAndLabelData.Positions[i] - GetNormalized(arrowAndLabelData.Directions[i]) * scaling.MaxArrowLength * FEADisplayOptions.LabelOffset;
            Vector3D direction = arrowAndLabelData.Directions[i];
            BillboardTextItem orientationItem = new BillboardTextItem(labelText, position, 15.0, 15.0);
            switch (SetLabelAlignmentAndOrientation(orientationItem, direction, flipTransverse: false, flipLongitudinal: false))
            {
                case LabelCategory.TransverseYPositive:
                case LabelCategory.TransverseYNegative:
                    transversePositions.Add((labelText, position, direction));
                    break;
                case LabelCategory.LongitudinalXPositive:
                case LabelCategory.LongitudinalXNegative:
                    longitudinalPositions.Add((labelText, position, direction));
                    break;
                default:
                    otherItems.Add(orientationItem);
                    break;
            }
        }
        CompositeModel labelModel = new CompositeModel(factory);
        if (_loadcaseLabels == null)
        {
            _loadcaseLabels = new Dictionary<string, LabelData>();
        }
        LabelData loadcaseData = new LabelData
        {
            Enabled = false
        };
        if (transversePositions.Any())
        {
            List<BillboardTextItem> transverseXPositiveItems = new List<BillboardTextItem>();
            List<BillboardTextItem> transverseXNegativeItems = new List<BillboardTextItem>();
            foreach (var (text, position, direction) in transversePositions)
            {
                BillboardTextItem itemXPositive = new BillboardTextItem(text, position, 15.0, 15.0);
                SetLabelAlignmentAndOrientation(itemXPositive, direction, flipTransverse: false, flipLongitudinal: false);
                transverseXPositiveItems.Add(itemXPositive);
                BillboardTextItem itemXNegative = new BillboardTextItem(text, position, 15.0, 15.0);
                SetLabelAlignmentAndOrientation(itemXNegative, direction, flipTransverse: true, flipLongitudinal: false);
                transverseXNegativeItems.Add(itemXNegative);
            }
            loadcaseData.TransverseModelXPositive = CreateBillboardTextModel(factory, transverseXPositiveItems, "TransverseLabelsXPositive", tag);
            loadcaseData.TransverseModelXNegative = CreateBillboardTextModel(factory, transverseXNegativeItems, "TransverseLabelsXNegative", tag);
            labelModel.Add(loadcaseData.TransverseModelXPositive);
            labelModel.Add(loadcaseData.TransverseModelXNegative);
        }
        if (longitudinalPositions.Any())
        {
            List<BillboardTextItem> longitudinalYPositiveItems = new List<BillboardTextItem>();
            List<BillboardTextItem> longitudinalYNegativeItems = new List<BillboardTextItem>();
            foreach (var (text, position, direction) in longitudinalPositions)
            {
                BillboardTextItem itemYPositive = new BillboardTextItem(text, position, 15.0, 15.0);
                SetLabelAlignmentAndOrientation(itemYPositive, direction, flipTransverse: false, flipLongitudinal: false);
                longitudinalYPositiveItems.Add(itemYPositive);
                BillboardTextItem itemYNegative = new BillboardTextItem(text, position, 15.0, 15.0);
                SetLabelAlignmentAndOrientation(itemYNegative, direction, flipTransverse: false, flipLongitudinal: true);
                longitudinalYNegativeItems.Add(itemYNegative);
            }
            loadcaseData.LongitudinalModelYPositive = CreateBillboardTextModel(factory, longitudinalYPositiveItems, "LongitudinalLabelsYPositive", tag);
            loadcaseData.LongitudinalModelYNegative = CreateBillboardTextModel(factory, longitudinalYNegativeItems, "LongitudinalLabelsYNegative", tag);
            labelModel.Add(loadcaseData.LongitudinalModelYPositive);
            labelModel.Add(loadcaseData.LongitudinalModelYNegative);
        }
        if (otherItems.Any())
        {
            BillboardTextModel otherModel = CreateBillboardTextModel(factory, otherItems, "OtherLabels", tag);
            loadcaseData.OtherModels.Add(otherModel);
            labelModel.Add(otherModel);
        }
        _loadcaseLabels[loadType] = loadcaseData;
        return labelModel;
    }

    /// <summary>
    /// Also used for node labels. The given list becomes the model's Items, and the labels cannot
    /// be selected in the view.
    /// </summary>
    public static BillboardTextModel CreateBillboardTextModel(IGraphicsFactory factory, List<BillboardTextItem> items, string name, object tag = null)
    {
        return new BillboardTextModel(factory)
        {
            Name = name,
            Tag = tag,
            Items = items,
            Background = FEADisplayOptions.LabelBackgroundColor,
            IsSelectable = false
        };
    }
}
