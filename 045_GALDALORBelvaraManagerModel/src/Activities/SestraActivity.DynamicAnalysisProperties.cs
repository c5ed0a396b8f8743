/*
 * Exposes the dynamic-analysis settings of the activity as property-grid entries in the "Dynamic"
 * category. Each property stores nothing itself and forwards reads and writes to a matching Get or
 * Set method, so any validation or storage happens in those methods.
 */
using System.ComponentModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Services;
using GALDALOR.Belvara.Manager.Model.Utilities;

using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using GALDALOR.Belvara.Manager.Model;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
  public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
  {
    #region Dynamic
    /// <summary>
    /// PropertyOrder sets the position within the category: domain first, then the two damping
    /// coefficients, time step, adaptive flag, tolerance and cyclic loads.
    /// </summary>
    [Category("Dynamic"), Description("Domain of dynamic analysis"), Browsable(true)]
    [PropertyOrder(0)]
    public DynamicDomain DynamicDomain { get { return GetDynamicDomain(); } set { SetDynamicDomain(value); } }

    [Category("Dynamic"), Description("Time step in dynamic analysis, initial time step in case of adaptive time stepping."), Browsable(true)]
    [PropertyOrder(3)]
    public double TimeStep { get { return GetTimeStep(); } set { SetTimeStep(value); } }

    [Category("Dynamic"), Description("Mass-proportional damping coefficient"), Browsable(true)]
    [PropertyOrder(1)]
    public double Alpha1 { get { return GetAlpha1(); } set { SetAlpha1(value); } }

    /// <summary>
    /// Shares order 1 with Alpha1, so the two damping coefficients sit together in the grid.
    /// </summary>
    [Category("Dynamic"), Description("Stiffness-proportional damping coefficient"), Browsable(true)]
    [PropertyOrder(1)]
    public double Alpha2 { get { return GetAlpha2(); } set { SetAlpha2(value); } }

    [Category("Dynamic"), Description(""), Browsable(true)]
    [PropertyOrder(6)]
    public bool UseCyclicLoads { get { return GetUseCyclicLoads(); } set { SetUseCyclicLoads(value); } }

    [Category("Dynamic"), Description(""), Browsable(true)]
    [PropertyOrder(4)]
    public bool AdaptiveTimeStepping { get { return GetAdaptiveTimeStepping(); } set { SetAdaptiveTimeStepping(value); } }
    
    /// <summary>
    /// Order 5 places the tolerance directly after the AdaptiveTimeStepping flag (order 4).
    /// </summary>
    [Category("Dynamic"), Description("Tolerance for adaptive time stepping"), Browsable(true)]
    [PropertyOrder(5)]
    public double TimeStepTolerance { get { return GetTimeStepTolerance(); } set { SetTimeStepTolerance(value); } }
    #endregion
  }
}
