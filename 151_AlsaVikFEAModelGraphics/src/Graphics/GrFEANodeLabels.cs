/*
 * Shows node labels as a single billboard text model under a parent composite. Initialize must
 * supply the factory and parent before Rebuild can do anything. Rebuild replaces the model with
 * one built from the visible nodes, and ApplyVisibility builds it on first show and otherwise only
 * toggles its visibility. Clear removes the model from the parent and resets the counts.
 */
using System.Collections.Generic;
using System.Linq;
using AlsaVik.FEAModelGraphics.Interfaces;
using OBBEBEX.One.Graphics;

namespace AlsaVik.FEAModelGraphics.Graphics;

public class GrFEANodeLabels : IFEALabels
{
    private readonly FEMDataProvider _femDataProvider;

    private IGraphicsFactory _factory;

    private CompositeModel _parent;

    private BillboardTextModel _billboardModel;

    private bool _userEnabled;

    /// <summary>
    /// At most one model exists, so this is 0 or 1.
    /// </summary>
    public int BillboardModelCount => (_billboardModel == null) ? 0 : 1;

    public int BillboardItemCount { get; private set; }

    public GrFEANodeLabels(FEMDataProvider femDataProvider)
    {
        _femDataProvider = femDataProvider;
    }

    public void Initialize(IGraphicsFactory factory, CompositeModel parent)
    {
        _factory = factory;
        _parent = parent;
    }

    public bool IsUserEnabled => _userEnabled;

    public void SetUserEnabled(bool enabled)
    {
        _userEnabled = enabled;
    }

    /// <summary>
    /// Showing with no model triggers Rebuild, which can still leave no model when there are no
    /// nodes or labels, so later shows try again. Hiding with no model does nothing.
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
            _parent.Remove(_billboardModel);
            _billboardModel = null;
        }
        _userEnabled = false;
        BillboardItemCount = 0;
    }

    /// <summary>
    /// Returns early before Initialize. It removes the old model before checking for nodes, so it
    /// can end with no model at all.
    /// </summary>
    public void Rebuild()
    {
        if (_factory == null || _parent == null)
        {
            return;
        }
        if (_billboardModel != null)
        {
            _parent.Remove(_billboardModel);
            _billboardModel = null;
        }
        if (_femDataProvider?.DataSource?.Nodes == null || !_femDataProvider.DataSource.Nodes.Any())
        {
            return;
        }
        List<BillboardTextItem> items = BuildItems();
        if (items.Any())
        {
            _billboardModel = GrFEALoadLabels.CreateBillboardTextModel(_factory, items, "NodeLabels");
            BillboardItemCount = items.Count;
            _parent.Add(_billboardModel);
        }
    }

    /// <summary>
    /// Returns an empty list when the displacement lookups are unavailable. A null set of visible
    /// ids means no filter, so every node is labelled. Nodes with null or empty text are skipped,
    /// and positions pass through the unit converter.
    /// </summary>
    private List<BillboardTextItem> BuildItems()
    {
        List<BillboardTextItem> items = new List<BillboardTextItem>();
        NodeDisplacementLookups lookups = FEAHelper.BuildNodeDisplacementLookups(_femDataProvider);
        if (lookups == null)
        {
            return items;
        }
        System.Collections.Generic.HashSet<int> visible = _femDataProvider.GetVisibleNodeIds();
        foreach (NET10.Node node in _femDataProvider.DataSource.Nodes)
        {
            if (visible != null && !visible.Contains(node.Id))
            {
                continue;
            }
            string text = FEAHelper.GetNodeLabelText(node, _femDataProvider, lookups);
            if (text != null && text.Length != 0)
            {
                OBBEBEX.One.Geometry.Point3D position = _femDataProvider.UnitConverter.Convert(node.Gcoord);
                BillboardTextItem item = new BillboardTextItem(text, position, 15.0, 15.0)
                {
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                    Orientation = TextOrientation.Horizontal
                };
                items.Add(item);
            }
        }
        return items;
    }
}
