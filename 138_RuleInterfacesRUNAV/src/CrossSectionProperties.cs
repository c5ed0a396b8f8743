/*
 * Holds one record of cross-section values as plain read-write properties, each backed by its own
 * private field with no validation, conversion or change notification, so any double, including
 * NaN or a negative value, is stored as given. Besides the properties, two methods return
 * per-instance values that no member changes: a meta-data reference string and a flag. The type is
 * marked serializable, so field-based serialization carries the private fields, those two
 * included, with the property values. It has the same fields as CrossSectionPropertiesView plus
 * three more: weight per meter, transverse weight and total area.
 */
using System;

namespace RuleInterfaces.RU_NAV
{
   [Serializable()]
   public class CrossSectionProperties
   {
      /// <summary>
      /// Set only by this initializer and never reassigned by any member, so GetMetaDataReference
      /// returns the same string for every instance built by a constructor.
      /// </summary>
      private string _metaDataReference="RowMetaData";

      private double _XPos;
      private string _SubtractCutOuts;
      private string _EfficiencyType;
      private double _Area;
      private double _Ycg;
      private double _Zcg;
      private double _Ih;
      private double _Iv;
      private double _Ihv;
      private double _Zbott;
      private double _Zdeck;
      private double _Ztop;
      private double _Zside;
      private double _StatMomAboveNA;
      private double _IoverS;
      private double _z_bottom;
      private double _z_deck;
      private double _z_top;
      private double _y_side;
      /// <summary>
      /// This field and the two after it have no counterpart in CrossSectionPropertiesView, so a
      /// copy into that type has no property to hold them.
      /// </summary>
      private double _WeightPerMeter;
      private double _WeightTransverse;
      private double _TotalArea;

      /// <summary>
      /// No member of the class assigns this flag, so on a constructed instance IsMetaDataClass
      /// reports the default false.
      /// </summary>
      private bool _isMetaDataClass;

      public double XPos
      {
         get { return _XPos; }
         set { _XPos= value; }
      }
      public string SubtractCutOuts
      {
         get { return _SubtractCutOuts; }
         set { _SubtractCutOuts= value; }
      }
      public string EfficiencyType
      {
         get { return _EfficiencyType; }
         set { _EfficiencyType= value; }
      }
      public double Area
      {
         get { return _Area; }
         set { _Area= value; }
      }
      public double Ycg
      {
         get { return _Ycg; }
         set { _Ycg= value; }
      }
      public double Zcg
      {
         get { return _Zcg; }
         set { _Zcg= value; }
      }
      public double Ih
      {
         get { return _Ih; }
         set { _Ih= value; }
      }
      public double Iv
      {
         get { return _Iv; }
         set { _Iv= value; }
      }
      public double Ihv
      {
         get { return _Ihv; }
         set { _Ihv= value; }
      }
      public double Zbott
      {
         get { return _Zbott; }
         set { _Zbott= value; }
      }
      public double Zdeck
      {
         get { return _Zdeck; }
         set { _Zdeck= value; }
      }
      public double Ztop
      {
         get { return _Ztop; }
         set { _Ztop= value; }
      }
      public double Zside
      {
         get { return _Zside; }
         set { _Zside= value; }
      }
      public double StatMomAboveNA
      {
         get { return _StatMomAboveNA; }
         set { _StatMomAboveNA= value; }
      }
      public double IoverS
      {
         get { return _IoverS; }
         set { _IoverS= value; }
      }
      public double z_bottom
      {
         get { return _z_bottom; }
         set { _z_bottom= value; }
      }
      public double z_deck
      {
         get { return _z_deck; }
         set { _z_deck= value; }
      }
      public double z_top
      {
         get { return _z_top; }
         set { _z_top= value; }
      }
      public double y_side
      {
         get { return _y_side; }
         set { _y_side= value; }
      }
      public double WeightPerMeter
      {
         get { return _WeightPerMeter; }
         set { _WeightPerMeter= value; }
      }
      public double WeightTransverse
      {
         get { return _WeightTransverse; }
         set { _WeightTransverse= value; }
      }
      public double TotalArea
      {
         get { return _TotalArea; }
         set { _TotalArea= value; }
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
