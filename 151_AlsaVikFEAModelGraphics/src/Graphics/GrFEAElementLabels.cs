/*
 * Owns the billboard labels for element IDs and builds them lazily. Initialize must supply the
 * factory and parent first. The first show then calls Rebuild, and later shows or hides only
 * toggle IsVisible on the built model. Rebuild creates one item per visible element that has label
 * text, places it at the element centre after unit conversion and adds one billboard model to the
 * parent. Clear removes that model and the user flag, so the next show builds the labels again.
 */
namespace AlsaVik.FEAModelGraphics.Graphics;

using AlsaVik.FEAModelGraphics.Interfaces;
using AlsaVik.FEAModelGraphics.NET10;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;
using GALDALOR.Commons.Plugin.Interfaces;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Sub-model that owns the billboard text labels for element IDs.
/// </summary>
public class GrFEAElementLabels : IFEALabels
{
    private readonly FEMDataProvider _femDataProvider;
    private IGraphicsFactory? _factory;
    private CompositeModel? _parent;
    private BillboardTextModel? _billboardModel;
    private bool _userEnabled;

    /// <summary>
    /// Either 0 or 1, because the group holds at most one billboard model.
    /// </summary>
    public int BillboardModelCount => _billboardModel != null ? 1 : 0;
    /// <summary>
    /// Set by a Rebuild that builds a model, and reset to 0 by Clear.
    /// </summary>
    public int BillboardItemCount { get; private set; }

    public GrFEAElementLabels(FEMDataProvider femDataProvider)
    {
        _femDataProvider = femDataProvider;
    }

    /// <summary>
    /// Rebuild does nothing until this has supplied both the factory and the parent.
    /// </summary>
    public void Initialize(IGraphicsFactory factory, CompositeModel parent)
    {
        _factory = factory;
        _parent = parent;
    }

    #region IFEALabels — group toggle

    public bool IsUserEnabled => _userEnabled;

    public void SetUserEnabled(bool enabled) => _userEnabled = enabled;

    /// <summary>
    /// If a Rebuild finds nothing, the model stays null and each later show tries again. A hide
    /// before any build does nothing.
    /// </summary>
    public void ApplyVisibility(bool visible)
    {
        if (visible && _billboardModel == null)
        {
            Rebuild();
        }
        else if (_billboardModel != null)
        {
            _billboardModel.IsVisible = visible;
        }
    }

    public void Clear()
    {
        if (_billboardModel != null)
        {
            // A model exists only after Rebuild, which returns early without a parent, so the
            // parent is set here.
            _parent!.Remove(_billboardModel);
            _billboardModel = null;
        }

        // Enablement is cleared as well, so a manager sees this group as disabled.
        _userEnabled = false;
        BillboardItemCount = 0;
    }

    #endregion

    #region Rebuild

    /// <summary>
    /// Rebuilds element label billboards with full culling geometry.
    /// No-op if factory, parent, or data source are not available.
    /// </summary>
    public void Rebuild()
    {
        if (_factory == null || _parent == null)
            return;

        // Removing the old model first keeps the parent from holding two element-label models.
        if (_billboardModel != null)
        {
            _parent.Remove(_billboardModel);
            _billboardModel = null;
        }

        // With no element data or no visible element, this returns with no model attached.
        if (_femDataProvider?.DataSource?.IdElements == null ||
            !_femDataProvider.GetVisibleElements().Any())
            return;

        List<BillboardTextItem> items = BuildItems();
        if (!items.Any())
            return;

        // Reuses the load-label helper to build the model, under the name "ElementLabels".
        _billboardModel = GrFEALoadLabels.CreateBillboardTextModel(_factory, items, "ElementLabels", null);
        BillboardItemCount = items.Count;
        _parent.Add(_billboardModel);
    }

    #endregion

    #region Item building

    private List<BillboardTextItem> BuildItems()
    {
        var items = new List<BillboardTextItem>();
        // The lookups are built once for each rebuild and shared by all the elements.
        var lookups = FEAHelper.BuildResultLookups(_femDataProvider);
        foreach (Element element in _femDataProvider.GetVisibleElements())
        {
            string text = FEAHelper.GetElementLabelText(element, _femDataProvider, lookups);
            // An element with no label text gets no billboard.
            if (string.IsNullOrEmpty(text))
                continue;

            // The element centre goes through the provider's unit converter before it is used as
            // the label position.
            Point3D rawPos = _femDataProvider.UnitConverter.Convert(element.Centre);
            var item = new BillboardTextItem(text, rawPos, 15d, 15d)
            {
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Orientation = TextOrientation.Horizontal
            };
            items.Add(item);
        }

        return items;
    }

    #endregion
}
