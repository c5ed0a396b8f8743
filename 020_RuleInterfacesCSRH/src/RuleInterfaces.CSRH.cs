#pragma warning disable 1591
namespace RuleInterfaces.CSRH
{
  /// <summary>
  /// Runtime serialization covers every instance field, private ones included, so
  /// _metaDataReference and _isMetaDataClass travel with the row data.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class HighTensionSteelAutoDetect
  {
    
    /// <summary>
    /// Numeric fields start at 0.0 and string fields start at null until a setter runs, so a row
    /// that is only partly filled shows those defaults.
    /// </summary>
    private double _XPos;
    
    private string _LoadScenario;
    
    private string _SagHog;
    
    private string _Position;
    
    private double _zBottom;
    
    private double _zOfVD;
    
    /// <summary>
    /// Stored as text, not as a bool, and kept apart from Zhts and ZhtsReq; nothing in this class
    /// compares those two values to set it.
    /// </summary>
    private string _ZhtsOK;
    
    private double _material_k;
    
    private string _FromMember;
    
    private double _Zhts;
    
    private double _ZhtsReq;
    
    private double _SigmaPerm;
    
    private double _SigmaL;
    
    private double _DistToNA;
    
    private double _M_sw;
    
    private double _M_wv;
    
    private double _Iy;
    
    /// <summary>
    /// Set once when the field is declared and never reassigned in this class; GetMetaDataReference
    /// hands it out unchanged.
    /// </summary>
    private string _metaDataReference = "RowMetaData";
    
    /// <summary>
    /// Nothing in this class assigns it, so a newly constructed row reports false, while a
    /// deserialized row reports whatever value was stored.
    /// </summary>
    private bool _isMetaDataClass;
    
    /// <summary>
    /// X Position
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("X Position")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public double XPos
    {
      // Returns the stored value as is; NaN, infinities and negative values pass through
      // untouched.
      get
      {
        return this._XPos;
      }
      set
      {
        // No range check, so any double, including NaN, is accepted and kept.
        this._XPos = value;
      }
    }
    
    /// <summary>
    /// Load scenario
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("Load scenario")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("Load scenario")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public string LoadScenario
    {
      get
      {
        return this._LoadScenario;
      }
      set
      {
        // Accepts null and empty strings; nothing here matches the value against a known set of
        // scenarios.
        this._LoadScenario = value;
      }
    }
    
    /// <summary>
    /// Sagging/Hogging
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("Sag Hog")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("Sagging/Hogging")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public string SagHog
    {
      get
      {
        return this._SagHog;
      }
      set
      {
        // Stored verbatim; ZhtsOK's CustomFormat refers to this property and Position by name, so
        // renaming either property would break that reference string.
        this._SagHog = value;
      }
    }
    
    /// <summary>
    /// Position
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("Position")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("Position")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public string Position
    {
      get
      {
        return this._Position;
      }
      set
      {
        this._Position = value;
      }
    }
    
    /// <summary>
    /// z coordinate of bottom [m]
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("z bottom")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("z coordinate of bottom [m]")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public double zBottom
    {
      get
      {
        return this._zBottom;
      }
      set
      {
        // Stored independently of zOfVD; nothing here requires the bottom to lie below the deck
        // line.
        this._zBottom = value;
      }
    }
    
    /// <summary>
    /// z coordinate of equivalent deck line [m]
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("z of VD")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("z coordinate of equivalent deck line [m]")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public double zOfVD
    {
      get
      {
        return this._zOfVD;
      }
      set
      {
        // Kept apart from zBottom and Zhts, so the class does not derive an extent from the two z
        // coordinates.
        this._zOfVD = value;
      }
    }
    
    /// <summary>
    /// Vertical extent of high tensile steel OK [Yes/No]
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Status;ShowWith(SagHog,Position)")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("Z hts OK")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical extent of high tensile steel OK [Yes/No]")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public string ZhtsOK
    {
      get
      {
        return this._ZhtsOK;
      }
      set
      {
        // Saved exactly as given; changing Zhts or ZhtsReq later does not update this value, so it
        // can fall out of step with them.
        this._ZhtsOK = value;
      }
    }
    
    /// <summary>
    /// material k- factor
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("k factor")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("material k- factor")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public double material_k
    {
      get
      {
        return this._material_k;
      }
      set
      {
        // Stays 0.0 until assigned; since the class does no arithmetic with it, a zero value
        // causes no error here.
        this._material_k = value;
      }
    }
    
    /// <summary>
    /// material factor from this member (plate/stiffener)
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("from member")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("material factor from this member (plate/stiffener)")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public string FromMember
    {
      get
      {
        return this._FromMember;
      }
      set
      {
        // Free text naming the member the k factor came from; no link to material_k is enforced.
        this._FromMember = value;
      }
    }
    
    /// <summary>
    /// Vertical extent of high tensile steel [m]
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("Z hts act")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical extent of high tensile steel [m]")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public double Zhts
    {
      // Its ColumnVisible attribute is "2", while every other property here uses "0"; the
      // attribute is only a string, and this class does not act on it.
      get
      {
        return this._Zhts;
      }
      set
      {
        this._Zhts = value;
      }
    }
    
    /// <summary>
    /// Vertical extent of high tensile steel requirement [m]
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("Z hts req")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical extent of high tensile steel requirement [m]")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public double ZhtsReq
    {
      get
      {
        return this._ZhtsReq;
      }
      set
      {
        // Stored on its own; the Zhts against ZhtsReq comparison is not done in this class.
        this._ZhtsReq = value;
      }
    }
    
    /// <summary>
    /// Permissible hull girder bending stress [N/mm^2]
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("Sigma perm")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("Permissible hull girder bending stress [N/mm^2]")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public double SigmaPerm
    {
      get
      {
        return this._SigmaPerm;
      }
      set
      {
        // Kept independent of SigmaL; no check in this class compares the two stresses.
        this._SigmaPerm = value;
      }
    }
    
    /// <summary>
    /// Hull girder bending stress [N/mm^2]
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("Sigma L")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("Hull girder bending stress [N/mm^2]")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public double SigmaL
    {
      get
      {
        return this._SigmaL;
      }
      set
      {
        // Saved directly; this class does not compute it from M_sw, M_wv, DistToNA or Iy.
        this._SigmaL = value;
      }
    }
    
    /// <summary>
    /// Distance to neutral axis [m]
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("z1")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("Distance to neutral axis [m]")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public double DistToNA
    {
      get
      {
        return this._DistToNA;
      }
      set
      {
        // Read and written as given; the sign is kept, so values above and below the axis stay
        // distinct.
        this._DistToNA = value;
      }
    }
    
    /// <summary>
    /// Permissible vertical stillwater bending moment [kNm]
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("M sw")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("Permissible vertical stillwater bending moment [kNm]")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public double M_sw
    {
      get
      {
        return this._M_sw;
      }
      set
      {
        // Stored unchanged; its NumberOfDecimals of "0" only affects how other code formats it,
        // not the stored precision.
        this._M_sw = value;
      }
    }
    
    /// <summary>
    /// Vertical wave bending moment [kNm]
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("M wv")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical wave bending moment [kNm]")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public double M_wv
    {
      get
      {
        return this._M_wv;
      }
      set
      {
        // Kept separate from M_sw; no total moment is formed here.
        this._M_wv = value;
      }
    }
    
    /// <summary>
    /// Gross moment of inertia [m^4]
    /// </summary>
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Name("Iy gr")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.Description("Gross moment of inertia [m^4]")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [global::GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    public double Iy
    {
      get
      {
        return this._Iy;
      }
      set
      {
        // A zero or negative value is accepted, because no arithmetic in this class uses it.
        this._Iy = value;
      }
    }
    
    /// <summary>
    /// Reports the value of _isMetaDataClass.
    /// </summary>
    public bool IsMetaDataClass()
    {
      return this._isMetaDataClass;
    }
    
    /// <summary>
    /// Returns the fixed reference string, "RowMetaData" unless deserialization replaced it.
    /// </summary>
    public string GetMetaDataReference()
    {
      return this._metaDataReference;
    }
  }
  
  /// <summary>
  /// Inherits all List behaviour; only AddLocked takes the lock, so Add, AddObjectList, the indexer
  /// and enumeration are not covered by it, and the lock only keeps AddLocked calls from running at
  /// the same time as each other.
  /// </summary>
  public class ListHighTensionSteelAutoDetect : global::System.Collections.Generic.List<HighTensionSteelAutoDetect>
  {
    
    /// <summary>
    /// Each list instance has its own lock object, so two separate lists never block each other.
    /// </summary>
    private object _addLock = new object();
    
    /// <summary>
    /// Takes an untyped entry and casts it to the row type inside the lock; a null entry is cast
    /// and added as null, a wrong type throws InvalidCastException, and the lock statement releases
    /// the lock when that happens.
    /// </summary>
    public void AddLocked(object objEntry)
    {
      lock (this._addLock)
      {
        this.Add(((HighTensionSteelAutoDetect)(objEntry)));
      }
    }
    
    /// <summary>
    /// Builds a new list from the objects in their original order; an empty input gives an empty
    /// list, a null input throws when foreach starts, and a wrong entry type throws, so the partly
    /// built list is discarded.
    /// </summary>
    public static global::RuleInterfaces.CSRH.ListHighTensionSteelAutoDetect FromObjectList(global::System.Collections.Generic.List<object> objectList)
    {
      global::RuleInterfaces.CSRH.ListHighTensionSteelAutoDetect returnList = new global::RuleInterfaces.CSRH.ListHighTensionSteelAutoDetect();
      // Each cast happens just before its Add, so for example with input [row, row, "x"] two rows
      // are added and then the third cast throws.
      foreach (object obj in objectList)
      {
        returnList.Add(((HighTensionSteelAutoDetect)(obj)));
      }
      return returnList;
    }
    
    /// <summary>
    /// Appends to this list in place without the lock; if a cast fails partway, entries added
    /// earlier stay in the list, so with [row, "x", row] one row remains and the exception
    /// propagates.
    /// </summary>
    public void AddObjectList(global::System.Collections.Generic.List<object> objectList)
    {
      foreach (object obj in objectList)
      {
        this.Add(((HighTensionSteelAutoDetect)(obj)));
      }
    }
    
    /// <summary>
    /// Copies the references into a new array of exactly Count slots in index order; for example,
    /// two rows give object[2], with slot 0 holding the first row. An empty list gives a
    /// zero-length array, and a null argument throws.
    /// </summary>
    public static object[] ToObjectArray(global::System.Collections.Generic.List<HighTensionSteelAutoDetect> typeList)
    {
      object[] objectArray = new object [typeList.Count];
      // Reads Count on every pass; if another thread changes the list during the copy, the array
      // size and the loop bounds can disagree.
      for (int index = 0; (index < typeList.Count); index = (index + 1))
      {
        object obj = typeList[index];
        // The cast to object only widens the reference, so the array slots point to the same row
        // instances as the list, not to copies.
        objectArray[index] = ((object)(obj));
      }
      return objectArray;
    }
    
    /// <summary>
    /// Passes this to the static overload, which works because this list type is itself a List of
    /// rows.
    /// </summary>
    public object[] ToObjectArray()
    {
      return ToObjectArray(this);
    }
  }
}
#pragma warning restore 1591
