/*
 * Holds one row of plate results from a berthing impact check, plus a list type that collects such
 * rows. The row class only stores values: each public property reads and writes one private field
 * with no checks. The attributes on each property attach display metadata: name, type, column
 * type, decimals, visibility and description. The list casts entries between plain object
 * collections and typed rows. It also offers an add method that takes a private lock.
 */
using System;
using System.Collections.Generic;
namespace RuleInterfaces.GALRETO
{
/// <summary>
/// Serializable covers every private field below, including the metadata flag and reference string.
/// </summary>
[System.Serializable()]
public class PlateBerthingImpactResult { 
#region Fields

 /// <summary>
 /// Until a setter runs, string fields hold null and double fields hold 0, so a row read before it
 /// is filled reports those defaults.
 /// </summary>
 private string _PanelScriptID ;

 private string _Panel ;

 private string _PlateScriptID ;

 private string _Name ;

 private double _XPos ;

 private double _StartY ;

 private double _StartZ ;

 private double _EndY ;

 private double _EndZ ;

 private double _b ;

 private string _Steel ;

 private double _R_eH ;

 private double _t_min_net ;

 private double _t_act_net ;

 /// <summary>
 /// isOK is text, not a bool. Its CustomFormat attribute pairs only the strings Yes and No! with
 /// colours.
 /// </summary>
 private string _isOK ;

/// <summary>
/// Nothing in this class assigns this flag after its initializer, so IsMetaDataClass returns false
/// for rows built here.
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
 // These accessors do no validation or trimming. The setter stores whatever reference it receives,
 // null included, and the getter returns it unchanged; the same holds for every property below.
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
/// Plate ID
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("PlateScriptID"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate ID")]

public  string PlateScriptID  
{ 
 get{return _PlateScriptID;} 
 set{_PlateScriptID = value;}
}

 
/// <summary>
/// Plate name
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("Name"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate name")]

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
 // XPos asks for zero decimals and column type 4 in its metadata, while the y and z coordinates
 // ask for one decimal. A value such as 12345.6 mm is still stored in full; only the display
 // metadata differs.
 get{return _XPos;} 
 set{_XPos = value;}
}

 
/// <summary>
/// Start y-coordinate [mm]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("StartY"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Start y-coordinate [mm]")]

public  double StartY  
{ 
 // StartY, StartZ, EndY and EndZ are kept exactly as set. Nothing orders them or checks that start
 // and end differ, so a plate from y 3000 to y 1000 keeps that direction.
 get{return _StartY;} 
 set{_StartY = value;}
}

 
/// <summary>
/// Start z-coordinate [mm]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("StartZ"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Start z-coordinate [mm]")]

public  double StartZ  
{ 
 get{return _StartZ;} 
 set{_StartZ = value;}
}

 
/// <summary>
/// End y-coordinate [mm]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("EndY"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("End y-coordinate [mm]")]

public  double EndY  
{ 
 get{return _EndY;} 
 set{_EndY = value;}
}

 
/// <summary>
/// End z-coordinate [mm]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("EndZ"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("End z-coordinate [mm]")]

public  double EndZ  
{ 
 get{return _EndZ;} 
 set{_EndZ = value;}
}

 
/// <summary>
/// Short side length of EPP [mm]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("b"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Short side length of EPP [mm]")]

public  double b  
{ 
 get{return _b;} 
 set{_b = value;}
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
 // There is no range check, so 0 or a negative yield stress is stored as is.
 get{return _R_eH;} 
 set{_R_eH = value;}
}

 
/// <summary>
/// Required net thickness of plate [mm]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_min_net"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("13"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Required net thickness of plate [mm]")]

public  double t_min_net  
{ 
 // This is the only property in the class whose TargetColumn is not -1. Its column type 3 is
 // shared only with isOK.
 get{return _t_min_net;} 
 set{_t_min_net = value;}
}

 
/// <summary>
/// Acutal net thickness of plate [mm]
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_act_net"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Acutal net thickness of plate [mm]")]

public  double t_act_net  
{ 
 // Nothing in this class compares this value with t_min_net. For example, 10.5 against a required
 // 11.2 still sits beside whatever isOK the caller set.
 get{return _t_act_net;} 
 set{_t_act_net = value;}
}

 
/// <summary>
/// Yes/No!
/// </summary>
 [GALDALOR.ShipRules.Common.Model.MetaData.Name("isOK"), GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3"), GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0"), GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1"), GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3"), GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!"), GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]

public  string isOK  
{ 
 // Returns the stored text; it is never derived from the thickness fields.
 get{return _isOK;} 
 set{_isOK = value;}
}


#endregion

#region MetaData
    /// <summary>
    /// These two are methods, not properties, so they are absent when the type's properties are
    /// enumerated.
    /// </summary>
    public bool IsMetaDataClass()
    {
        return _isMetaDataClass;
    }

    public string GetMetaDataReference()
    {
        // Returns the string from the field initializer below; nothing in the class changes it.
        return _metaDataReference;
    }

    /// <summary>
    /// reference to the all object properties metaData
    /// </summary>
    private string _metaDataReference = "RowMetaData";
#endregion

}

/// <summary>
/// Entries are cast, not copied, so the list holds the same row instances the caller passed in.
/// </summary>
public class ListPlateBerthingImpactResult : List<PlateBerthingImpactResult>
{
    /// <summary>
    /// Only calls made through AddLocked are serialized by this lock; Add, AddObjectList and reads
    /// do not take it. A wrong type throws InvalidCastException inside the lock, and the lock
    /// statement still releases it. A null entry is added as null.
    /// </summary>
    public void AddLocked(object objEntry)
    {
        lock (_addLock)
        {
            this.Add((PlateBerthingImpactResult)objEntry);
        }
    }

    /// <summary>
    /// Builds a new list in source order, so three rows in gives Count 3 holding those same
    /// instances. A null objectList throws when foreach starts. A wrong type throws
    /// InvalidCastException and discards the half-built list.
    /// </summary>
    public static ListPlateBerthingImpactResult FromObjectList(List<object> objectList)
    {
        ListPlateBerthingImpactResult list = new ListPlateBerthingImpactResult();
        foreach (object entry in objectList)
        {
            list.Add((PlateBerthingImpactResult)entry);
        }
        return list;
    }
    

    /// <summary>
    /// Appends without the lock. If the third of five entries has the wrong type, the first two
    /// stay added and the last two are never reached. base.Add is the same List.Add that this.Add
    /// would call.
    /// </summary>
    public void AddObjectList(List<object> objectList)
    {
        foreach (object entry in objectList)
        {
            base.Add((PlateBerthingImpactResult)entry);
        }
    }
    
    /// <summary>
    /// Sizes the array to Count and copies references by index. An empty list gives a zero-length
    /// array, and a null list throws NullReferenceException at typeList.Count.
    /// </summary>
    public static object[] ToObjectArray(List<PlateBerthingImpactResult> typeList)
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
    /// Passes this list to the static overload, which accepts it because this type derives from
    /// List&lt;PlateBerthingImpactResult&gt;.
    /// </summary>
    public object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }
    /// <summary>
    /// Each list instance has its own lock object, so AddLocked on two different lists never blocks
    /// across them.
    /// </summary>
    private object _addLock = new object();
}
}
