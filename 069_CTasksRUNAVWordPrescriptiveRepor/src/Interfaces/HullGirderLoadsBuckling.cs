using System;
using Allegro.Core;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Core;
using GALDALOR.MessageHandler;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
  /*! \brief  A class to handle HullGirderLoadsBuckling
   * * HullGirderLoadsBuckling is a record of the wave moments and wave shear forces used for buckling at one position. */
[Serializable]
public partial class HullGirderLoadsBuckling 
{
  private WaveMomentsBuckling _WaveMomBuckling;
  public WaveMomentsBuckling WaveMomBuckling
  {
    get
    {
      return _WaveMomBuckling;
    }
    set
    {
      _WaveMomBuckling = value;
    }
  }
  private WaveShearBuckling _WaveShearBuckling;
  public WaveShearBuckling WaveShearBuckling
  {
    get
    {
      return _WaveShearBuckling;
    }
    set
    {
      _WaveShearBuckling = value;
    }
  }
  /// <summary>
  /// The position is stored as a number, while Frame holds a separate text label. This class does
  /// not keep the two consistent.
  /// </summary>
  private double _XPosInmm;
  public double XPosInmm
  {
    get
    {
      return _XPosInmm;
    }
    set
    {
      _XPosInmm = value;
    }
  }
  private string _Frame;
  public string Frame
  {
    get
    {
      return _Frame;
    }
    set
    {
      _Frame = value;
    }
  }

  #region Additional methods and properties
  // this implementation is for the wireformat meta data interface.
  private bool _isMetaDataClass = false;
  /// <summary>
  /// Returns true if the class is a meta data class.
  /// </summary>
  /// <returns>If class is a meta data class.</returns> 
  public bool IsMetaDataClass()  { return _isMetaDataClass; }

  /// <summary>
  /// Always empty here, and nothing in this class assigns it.
  /// </summary>
  private string _metaDataReference = ""; // path to main struct of interface
  /// <summary>
  /// Returns the reference string.
  /// </summary>
  /// <returns>Reference string.</returns> 
  public string GetMetaDataReference()
  {
    return _metaDataReference;
  }
  #endregion
}

}
