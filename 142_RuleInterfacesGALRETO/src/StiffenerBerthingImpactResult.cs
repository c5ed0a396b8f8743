/*
 * Holds one row of stiffener results from a berthing impact check, plus a list type that collects
 * such rows. Each public property reads and writes one private field with no checks or derived
 * values. Metadata attributes on each property give its name, type, column type, decimals,
 * visibility and description. Unlike the plate row, a stiffener row keeps a single y/z point and
 * adds span, force, moment and section modulus values. The list casts entries between plain object
 * collections and typed rows, and offers an add method that takes a private lock.
 */
using System;
using System.Collections.Generic;
namespace RuleInterfaces.GALRETO
{
/// <summary>
/// Serializable extends to every private field here, the metadata flag and reference string among
/// them.
/// </summary>
[System.Serializable()]
public class StiffenerBerthingImpactResult { 
#region Fields

 /// <summary>
 /// Strings stay null and doubles stay 0 until a setter runs, so a partly filled row reports those
 /// defaults rather than failing.
 /// </summary>
 private string _PanelScriptID ;

 private string _Panel ;

 private string _StiffenerScriptID ;

 private string _Name ;

 private double _XPos ;

 private double _Y ;

 private double _Z ;

 /// <summary>
 /// This field is in metres while XPos, Y and Z are in millimetres. A span of 2.4 m is stored as
 /// 2.4, not 2400, and no conversion happens in this class.
 /// </summary>
 private double _l_bdg ;

 private double _P_f ;

 private double _M_f ;

 private double _k ;

 private string _Steel ;

 /// <summary>
 /// There is no range check, so a zero or negative yield stress is stored as is.
 /// </summary>
 private double _R_eH ;

 /// <summary>
 /// The section moduli are in cm^3, unlike the mm and m units of the geometry fields.
 /// </summary>
 private double _Z_min_net ;

 private double _Z_act_net ;

 /// <summary>
 /// Plain text rather than a bool. The CustomFormat on isOK gives colours only for the strings Yes
 /// and No!.
 /// </summary>
 private string _isOK ;

/// <summary>
/// Never reassigned in this class after its initializer, so IsMetaDataClass returns false for rows
/// built here.
/// </summary>
private bool _isMetaDataClass = false;
#endregion

#region Properties

/// <summary>
/// Panel ID
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]

public  string PanelScriptID  
{ 
 // These accessors store and return the value unchanged, null included, with no validation; every
 // property below works the same way.
 get{return _PanelScriptID;} 
 set{_PanelScriptID = value;}
}

 
/// <summary>
/// Panel Name
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel Name")]

public  string Panel  
{ 
 get{return _Panel;} 
 set{_Panel = value;}
}

 
/// <summary>
/// Stiffener ID
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("StiffenerScriptID"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener ID")]

public  string StiffenerScriptID  
{ 
 get{return _StiffenerScriptID;} 
 set{_StiffenerScriptID = value;}
}

 
/// <summary>
/// Stiffener name
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("Name"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener name")]

public  string Name  
{ 
 get{return _Name;} 
 set{_Name = value;}
}

 
/// <summary>
/// x position [mm]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("XPos"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1"), GALDALOR.ShipRules.Common.Model.MetaData.Description("x position [mm]")]

public  double XPos  
{ 
 // XPos asks for zero decimals and column type 4, while Y and Z ask for one decimal. The stored
 // double keeps its full value either way.
 get{return _XPos;} 
 set{_XPos = value;}
}

 
/// <summary>
/// y coordinate [mm]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("StartY"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("y coordinate [mm]")]

public  double Y  
{ 
 // This holds one point rather than a start and an end. Its metadata Name differs from the
 // property name, so anything keyed by that Name sees the metadata value, not Y.
 get{return _Y;} 
 set{_Y = value;}
}

 
/// <summary>
/// z coordinate [mm]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("StartZ"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("z coordinate [mm]")]

public  double Z  
{ 
 get{return _Z;} 
 set{_Z = value;}
}

 
/// <summary>
/// Bending span [m]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("l_bdg"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Bending span [m]")]

public  double l_bdg  
{ 
 // Returns the span in metres as set. A bending moment in kNm is not recomputed from this span or
 // from P_f here; each value is set independently.
 get{return _l_bdg;} 
 set{_l_bdg = value;}
}

 
/// <summary>
/// Impact force [kN]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("P_f"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Impact force [kN]")]

public  double P_f  
{ 
 get{return _P_f;} 
 set{_P_f = value;}
}

 
/// <summary>
/// Bending moment [kNm]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("M_f"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Bending moment [kNm]")]

public  double M_f  
{ 
 get{return _M_f;} 
 set{_M_f = value;}
}

 
/// <summary>
/// Material factor
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("k"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Material factor")]

public  double k  
{ 
 get{return _k;} 
 set{_k = value;}
}

 
/// <summary>
/// Grade of material
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("Steel"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Grade of material")]

public  string Steel  
{ 
 get{return _Steel;} 
 set{_Steel = value;}
}

 
/// <summary>
/// Minimum yield stress [N/mm^2]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("R_eH"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum yield stress [N/mm^2]")]

public  double R_eH  
{ 
 get{return _R_eH;} 
 set{_R_eH = value;}
}

 
/// <summary>
/// Required net section modulus [cm^3]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z_min_net"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("14"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Required net section modulus [cm^3]")]

public  double Z_min_net  
{ 
 // This is the only property in the class whose TargetColumn is not -1. Its column type 3 is
 // shared only with isOK.
 get{return _Z_min_net;} 
 set{_Z_min_net = value;}
}

 
/// <summary>
/// Actual net section modulus [cm^3]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z_act_net"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net section modulus [cm^3]")]

public  double Z_act_net  
{ 
 // Nothing here compares this with Z_min_net. For example, an actual 180 cm^3 against a required
 // 200 cm^3 sits beside whatever isOK the caller stored.
 get{return _Z_act_net;} 
 set{_Z_act_net = value;}
}

 
/// <summary>
/// Yes/No!
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("isOK"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!"), GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]

public  string isOK  
{ 
 // Returns the stored text; it is never derived from the modulus fields.
 get{return _isOK;} 
 set{_isOK = value;}
}


#endregion

#region MetaData
    /// <summary>
    /// Being methods rather than properties, these two are left out when the type's properties are
    /// enumerated.
    /// </summary>
    public bool IsMetaDataClass()
    {
        return _isMetaDataClass;
    }

    public string GetMetaDataReference()
    {
        // Returns the string from the initializer of the field below; nothing in the class
        // modifies it.
        return _metaDataReference;
    }

    /// <summary>
    /// reference to the all object properties metaData
    /// </summary>
    private string _metaDataReference = "RowMetaData";
#endregion

}

/// <summary>
/// Conversions cast each entry without copying, so the list and the source share the same row
/// instances.
/// </summary>
public class ListStiffenerBerthingImpactResult : List<StiffenerBerthingImpactResult>
{
    /// <summary>
    /// The private lock orders only concurrent AddLocked calls on this list; Add, AddObjectList and
    /// enumeration bypass it. An entry of another type throws InvalidCastException inside the lock,
    /// which the lock statement still releases. A null entry is appended as null.
    /// </summary>
    public void AddLocked(object objEntry)
    {
        lock (_addLock)
        {
            this.Add((StiffenerBerthingImpactResult)objEntry);
        }
    }

    /// <summary>
    /// Produces a new list in source order; five rows in gives Count 5 holding those same
    /// references. A null objectList throws as foreach starts. A wrong-typed entry throws
    /// InvalidCastException and abandons the partly built local list.
    /// </summary>
    public static ListStiffenerBerthingImpactResult FromObjectList(List<object> objectList)
    {
        ListStiffenerBerthingImpactResult list = new ListStiffenerBerthingImpactResult();
        foreach (object entry in objectList)
        {
            list.Add((StiffenerBerthingImpactResult)entry);
        }
        return list;
    }
    

    /// <summary>
    /// Adds straight to this list without the lock. If an entry fails its cast midway, the entries
    /// before it remain added and the ones after it are skipped. base.Add resolves to the same
    /// List.Add as this.Add.
    /// </summary>
    public void AddObjectList(List<object> objectList)
    {
        foreach (object entry in objectList)
        {
            base.Add((StiffenerBerthingImpactResult)entry);
        }
    }
    
    /// <summary>
    /// Allocates exactly Count slots and fills them by index with the same references. Zero rows
    /// gives an empty array, and a null typeList throws NullReferenceException on reading Count.
    /// </summary>
    public static object[] ToObjectArray(List<StiffenerBerthingImpactResult> typeList)
    {
        object[] outList = new object[typeList.Count];
        for (int i = 0; i < typeList.Count; ++i)
        {
            object entry = typeList[i];
            outList[i] = entry;
        }
        return outList;
    }
    
    /// <summary>
    /// Hands this list to the static overload, which takes it because the class derives from
    /// List&lt;StiffenerBerthingImpactResult&gt;.
    /// </summary>
    public object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }
    /// <summary>
    /// Created per list instance, so AddLocked on one list never waits on another list's lock.
    /// </summary>
    private object _addLock = new object();
}
}
