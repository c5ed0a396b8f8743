/*
 * Carries the same cross-section values as CrossSectionProperties, without the weight and total
 * area fields, and decorates every property with meta-data attributes. Each attribute set gives a
 * column label, a parameter type string, a column type code, a decimal count, a target column and
 * a description with units, and some sets also give a visibility code. The accessors only read and
 * write the backing fields, so the attributes change nothing at run time unless other code reads
 * them through reflection. The units in the descriptions are mixed: the position and the lever
 * values are in millimetres, centres of gravity in metres, area in square centimetres and section
 * moduli in cubic metres. As in the record type, two methods return a fixed reference string and a
 * flag that no member sets.
 */
using System;

namespace RuleInterfaces.RU_NAV
{
   [Serializable()]
   public class CrossSectionPropertiesView
   {
      /// <summary>
      /// Fixed by its initializer and never reassigned, so every constructed view returns the same
      /// reference from GetMetaDataReference.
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
      /// Never assigned by any member, so IsMetaDataClass reports false on a constructed instance,
      /// although serialization still carries the field.
      /// </summary>
      private bool _isMetaDataClass;

      /// <summary>
      /// Only the Name label states the unit, millimetres, and the description has none; the
      /// decimal count of 0 matches whole-millimetre positions.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos [mm]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("X Position")]
      public double XPos
      {
         get { return _XPos; }
         set { _XPos= value; }
      }
      /// <summary>
      /// The setter accepts any text, null included, with no check; the column label is the
      /// shortened "CutOuts", while the description holds the full question.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("CutOuts")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Subtract Cut Outs?")]
      public string SubtractCutOuts
      {
         get { return _SubtractCutOuts; }
         set { _SubtractCutOuts= value; }
      }
      /// <summary>
      /// The description names two kinds, bending and shear, but the string setter does not limit
      /// values to them, so callers must supply matching text themselves.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Eff. Type")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Efficiency type: bending/shear")]
      public string EfficiencyType
      {
         get { return _EfficiencyType; }
         set { _EfficiencyType= value; }
      }
      /// <summary>
      /// Area is described in square centimetres and declared with zero decimals, unlike the
      /// metre-based centre of gravity and inertia values after it, which declare three.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Area")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Area [cm2]")]
      public double Area
      {
         get { return _Area; }
         set { _Area= value; }
      }
      /// <summary>
      /// Stored unchanged in metres, so a caller holding millimetres must scale first; for example,
      /// 2500 mm is set as 2.5.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Ycg")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Horizontal cog [m]")]
      public double Ycg
      {
         get { return _Ycg; }
         set { _Ycg= value; }
      }
      /// <summary>
      /// Stated in metres, while the lever values near the end of the class are stated in
      /// millimetres, so compare the two only after scaling by 1000.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Zcg")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical cog above B.L. [m]")]
      public double Zcg
      {
         get { return _Zcg; }
         set { _Zcg= value; }
      }
      /// <summary>
      /// This value and the next two share the unit m4 and three decimals; the product moment Ihv
      /// is a separate stored value, and no rule here links its size or sign to Ih or Iv.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Ih")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Moment of inertia about the horizontal neutral axis [m4]")]
      public double Ih
      {
         get { return _Ih; }
         set { _Ih= value; }
      }
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Iv")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Moment of inertia about the vertical neutral axis [m4]")]
      public double Iv
      {
         get { return _Iv; }
         set { _Iv= value; }
      }
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Ihv")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Product moment of inertia [m4]")]
      public double Ihv
      {
         get { return _Ihv; }
         set { _Ihv= value; }
      }
      /// <summary>
      /// The section moduli at bottom, deck, top and side follow, all in m3 with three decimals;
      /// each is stored on its own, so nothing here recomputes them when the inertia values or the
      /// lever values change.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Zbott")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Section modulus at bottom [m3]")]
      public double Zbott
      {
         get { return _Zbott; }
         set { _Zbott= value; }
      }
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Zdeck")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Section modulus at deck [m3]")]
      public double Zdeck
      {
         get { return _Zdeck; }
         set { _Zdeck= value; }
      }
      /// <summary>
      /// ColumnVisible is 2 here, as on StatMomAboveNA, IoverS and z_deck; ten other properties use
      /// 0 and five set no ColumnVisible at all, so changing visibility means editing the code on
      /// each property.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Ztop")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Section modulus at top - equivalent deck line [m3]")]
      public double Ztop
      {
         get { return _Ztop; }
         set { _Ztop= value; }
      }
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Zside")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Section modulus at side [m3]")]
      public double Zside
      {
         get { return _Zside; }
         set { _Zside= value; }
      }
      /// <summary>
      /// No relation to Area, Zcg or the inertia values is enforced; the value is kept exactly as
      /// set.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("StatMomAboveNA")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("StatMomAboveNA [m3]")]
      public double StatMomAboveNA
      {
         get { return _StatMomAboveNA; }
         set { _StatMomAboveNA= value; }
      }
      /// <summary>
      /// ParameterType here is spelled "double", as on the four lever values below, while XPos uses
      /// "System.Double" and the other numeric properties use "System.double", even though every
      /// backing field is a double.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("IoverS")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("I/S [m]")]
      public double IoverS
      {
         get { return _IoverS; }
         set { _IoverS= value; }
      }
      /// <summary>
      /// The lever values are in millimetres with zero decimals, so a value of 12000 here is 12 in
      /// the metre units of Zcg and Ycg.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("z_bottom")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("z value used in section modulus at bottom [mm]")]
      public double z_bottom
      {
         get { return _z_bottom; }
         set { _z_bottom= value; }
      }
      /// <summary>
      /// Unlike the other three lever values, this one carries ColumnVisible 2.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("z_deck")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("z value used in section modulus at deck [mm]")]
      public double z_deck
      {
         get { return _z_deck; }
         set { _z_deck= value; }
      }
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("z_top")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("z value used in section modulus at top [mm]")]
      public double z_top
      {
         get { return _z_top; }
         set { _z_top= value; }
      }
      /// <summary>
      /// Measured along y rather than z, matching its description as the lever for the side modulus
      /// Zside, and, like the z levers, given in millimetres.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("y_side")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("y value used in section modulus at side [mm]")]
      public double y_side
      {
         get { return _y_side; }
         set { _y_side= value; }
      }
      /// <summary>
      /// These two values are exposed as methods, not properties, so a property walk over this
      /// type, which reading the attributes above requires, does not meet them.
      /// </summary>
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
