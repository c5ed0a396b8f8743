/*
 * Stores one set of shear-flow values at an x position: a shear-centre position in y and z and two
 * accumulated values. All are plain doubles with no checks or links between them, and, as in the
 * cross-section types, two methods return a reference string and a flag that no member changes.
 */
using System;

namespace RuleInterfaces.RU_NAV
{
   [Serializable()]
   public class ShearFlowResults
   {
      /// <summary>
      /// Fixed by its initializer to a different string from the one the two cross-section types
      /// use, and GetMetaDataReference returns it unchanged.
      /// </summary>
      private string _metaDataReference="";

      private double _XPos;
      private double _ShearCentreY;
      private double _ShearCentreZ;
      private double _AccumulatedFy;
      private double _AccumulatedFz;

      private bool _isMetaDataClass;

      public double XPos
      {
         get { return _XPos; }
         set { _XPos= value; }
      }
      public double ShearCentreY
      {
         get { return _ShearCentreY; }
         set { _ShearCentreY= value; }
      }
      public double ShearCentreZ
      {
         get { return _ShearCentreZ; }
         set { _ShearCentreZ= value; }
      }
      public double AccumulatedFy
      {
         get { return _AccumulatedFy; }
         set { _AccumulatedFy= value; }
      }
      public double AccumulatedFz
      {
         get { return _AccumulatedFz; }
         set { _AccumulatedFz= value; }
      }
      public bool IsMetaDataClass()
      {
          return _isMetaDataClass;
      }
      public string GetMetaDataReference()
      {
          return _metaDataReference;
      }
   } // class
} // namespace
