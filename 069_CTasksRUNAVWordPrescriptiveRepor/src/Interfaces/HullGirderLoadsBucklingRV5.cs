using System;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
  // The user-given and survival buckling loads that the RV5 prescriptive report (148 SelveRia_GetDesignLoads)
  // records beside the rule wave moments and shear forces of WaveMomBuckling/WaveShearBuckling.
  public partial class HullGirderLoadsBuckling
  {
    public WaveMomentsBuckling WaveMomBucklingUsr { get; set; }
    public WaveShearBuckling WaveShearBucklingUsr { get; set; }
    public WaveMomentsBuckling WaveMomSurBucRul { get; set; }
    public WaveMomentsBuckling WaveMomSurBucUsr { get; set; }
    public WaveShearBuckling WaveShearSurBucRul { get; set; }
    public WaveShearBuckling WaveShearSurBucUsr { get; set; }
  }
}
