/*
 * Connects a 3D view model to the currently registered FE data provider. View events are forwarded
 * to the provider, and redraw requests go to the provider's facade. Redraws can be batched: while
 * any defer scope is open, RequestRedraw only records that one is pending, and closing the last
 * scope performs a single redraw.
 */
using System;
using System.Collections.Generic;
using AlsaVik.FEAModelGraphics.Interfaces;
using OBBEBEX.One.Graphics;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.SurfaceGeometry.ViewModels;

namespace AlsaVik.FEAModelGraphics
{
  public sealed class View3DFEAExtension : GALDALOR.Commons.SurfaceGeometry.ViewModels.IView3DExtension
  {
    private readonly Func<SelectionAndViewViewModel3D> _getViewModel;
    private FEMDataProvider _provider;

    /// <summary>
    /// Its callback writes the registered provider into _provider. Registering null clears it and
    /// turns the forwarding members into no-ops.
    /// </summary>
    private readonly FemDataProviderLifetime<FEMDataProvider> _providerLifetime;

    private int _deferDepth;
    private bool _pendingRedraw;

    public View3DFEAExtension(Func<SelectionAndViewViewModel3D> getViewModel)
    {
      _getViewModel = getViewModel ?? throw new ArgumentNullException(nameof(getViewModel));
      _providerLifetime = new FemDataProviderLifetime<FEMDataProvider>(p => _provider = p);
    }

    public void RegisterProvider(FEMDataProvider provider)
      => _providerLifetime.Set(provider);

    public void UnregisterProvider()
      => _providerLifetime.Set(null);

    public SelectionAndViewViewModel3D GetViewModel()
      => _getViewModel();

    /// <summary>
    /// Scopes nest by counting, and each returned scope must be disposed to release it.
    /// </summary>
    public IDisposable BeginDeferScope()
    {
      _deferDepth++;
      return new DeferScope(this);
    }

    public void RequestRedraw()
    {
      if (_deferDepth > 0)
      {
        _pendingRedraw = true;
        return;
      }

      _provider?.UnstructModelFacade?.Redraw();
    }

    public void OnPublishModelsChanged(bool resetAllVisibilities)
      => _provider?.PublishModelsChanged(resetAllVisibilities);

    public void OnRestoreViewSpecificSettings(IViewSettings viewSettings)
      => _provider?.RestoreViewSpecificSettings(viewSettings);

    public void OnCustomHitTestSelection(IEnumerable<object> hitObjects, SelectionModifier modifier)
      => _provider?.PublishFEASelection(hitObjects, modifier);

    /// <summary>
    /// Only the end of the outermost scope redraws, and only if a request arrived while scopes were
    /// open.
    /// </summary>
    private void EndDeferScope()
    {
      --_deferDepth;
      if (_deferDepth == 0 && _pendingRedraw)
      {
        _pendingRedraw = false;
        _provider?.UnstructModelFacade?.Redraw();
      }
    }

    /// <summary>
    /// Disposing a scope more than once lowers the depth only once.
    /// </summary>
    private sealed class DeferScope : IDisposable
    {
      private readonly View3DFEAExtension _owner;
      private bool _disposed;
      internal DeferScope(View3DFEAExtension owner) => _owner = owner;

      public void Dispose()
      {
        if (_disposed) return;
        _disposed = true;
        _owner.EndDeferScope();
      }
    }
  }

  internal sealed class NullDisposable : IDisposable
  {
    private NullDisposable() { }
    public void Dispose() { }
    public static readonly NullDisposable Instance = new NullDisposable();
  }
}
