/*
 * Stores one stress check record as plain get/set properties over private fields, with no checks
 * or calculation, so each value reads back exactly as it was set. Four of the properties carry
 * metadata attributes from the ShipRules MetaData namespace, giving a name, type string, column
 * settings and description; the rest carry none. The class is marked serializable. IsMetaDataClass
 * and GetMetaDataReference return two per-instance values that nothing in the class changes after
 * construction.
 */
using System;
using System.Xml.Serialization;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.HSLC
{
  [System.SerializableAttribute()]
  public class SigmaLRequirement
  {
    /// <summary>
    /// One backing field per property. Under [Serializable], binary serialization writes these
    /// private fields by name rather than the properties, so their names are part of the stored
    /// form. Strings start as null and doubles as 0.
    /// </summary>
    private double _XPos;
    private string _LoadScenario;
    private string _SagHogCreHol;
    private string _Position;
    private string _RequirementOK;
    private double _Z_A;
    private double _f1;
    private double _Sigma_L;
    private double _Sigma_L_perm;
    private double _Msw;
    private double _Mw;
    private bool _isMetaDataClass;
    /// <summary>
    /// XPos, Position, RequirementOK, Z_A, f1, Sigma_L and Sigma_L_perm carry no metadata
    /// attributes, so reflection over this class finds metadata only on LoadScenario, SagHogCreHol,
    /// Msw and Mw.
    /// </summary>
    public double XPos
    {
      get
      {
        return this._XPos;
      }
      set
      {
        this._XPos = value;
      }
    }

    /// <summary>
    /// Declares ColumnType "0", whereas the property of the same name in TauHgRequirement declares
    /// "1". Neither this property nor SagHogCreHol has a CustomFormat attribute.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load scenario")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load scenario")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    public string LoadScenario
    {
      get
      {
        return _LoadScenario;
      }
      set
      {
        _LoadScenario = value;
      }
    }

    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Sag Hog Cre Hol")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Sagging, hogging, Crest or Hollow BM")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    public string SagHogCreHol
    {
      get
      {
        return _SagHogCreHol;
      }
      set
      {
        _SagHogCreHol = value;
      }
    }
    public string Position
    {
      get
      {
        return _Position;
      }
      set
      {
        _Position = value;
      }
    }
    /// <summary>
    /// Held as a string. Nothing in the class compares Sigma_L with Sigma_L_perm to set it, so it
    /// holds whatever the caller stores.
    /// </summary>
    public string RequirementOK
    {
      get
      {
        return _RequirementOK;
      }
      set
      {
        _RequirementOK = value;
      }
    }
    public double Z_A
    {
      get
      {
        return this._Z_A;
      }
      set
      {
        this._Z_A = value;
      }
    }
    public double f1
    {
      get
      {
        return this._f1;
      }
      set
      {
        this._f1 = value;
      }
    }
    public double Sigma_L
    {
      get
      {
        return this._Sigma_L;
      }
      set
      {
        this._Sigma_L = value;
      }
    }
    public double Sigma_L_perm
    {
      get
      {
        return this._Sigma_L_perm;
      }
      set
      {
        this._Sigma_L_perm = value;
      }
    }

    /// <summary>
    /// Msw and Mw are bending moments in kNm according to their descriptions, and both declare
    /// ColumnVisible "0" and a single-space CustomFormat. The class stores them separately from
    /// Sigma_L and derives neither from the other.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("M sw")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Permissible vertical stillwater bending moment [kNm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    public double Msw
    {
      get
      {
        return _Msw;
      }
      set
      {
        _Msw = value;
      }
    }

    [GALDALOR.ShipRules.Common.Model.MetaData.Name("M w")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical wave bending moment [kNm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    public double Mw
    {
      get
      {
        return _Mw;
      }
      set
      {
        _Mw = value;
      }
    }

    /// <summary>
    /// Returns the stored flag. Nothing in this class assigns _isMetaDataClass, so a new instance
    /// reports the bool default, false.
    /// </summary>
    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    /// <summary>
    /// Set only by this initializer, whose value differs from TauHgRequirement's "RowMetaData";
    /// GetMetaDataReference returns it unchanged.
    /// </summary>
    private string _metaDataReference = "";
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }
   }
}
