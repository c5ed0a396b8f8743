/*
 * Describes one row of minimum requirements as five string properties, each tagged with metadata
 * attributes giving parameter type, decimals, visibility, display name and description, plus a
 * list that converts to and from untyped object lists and arrays. The values are held as strings
 * even where the attributes declare System.Double, so for four of the five properties the declared
 * parameter type and the property type differ.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace BriraTor.Interfaces
{
    [Serializable]
    public class MinHullGirderSectionReqRep
    {
    private string _SteelGrade ;
    private string _MinMomOfInertia ;
    private string _MinSectMod ;
    private string _MinYield ;
    private string _MaterialFactor ;
private readonly bool _isMetaDataClass = false;
/// <summary>
/// Unlike the other classes in this set, this record names "RowMetaData" here, and
/// GetMetaDataReference returns it for every instance, while IsMetaDataClass still returns false.
/// </summary>
private readonly string _metaDataReference = "RowMetaData";

/// <summary>
/// All attribute arguments are passed as strings, even numeric ones such as NumberOfDecimals, and
/// SteelGrade differs from the four numeric columns in both its ParameterType and its ColumnVisible
/// value.
/// </summary>
[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
[GALDALOR.ShipRules.Common.Model.MetaData.Name("Steel grade")]
[GALDALOR.ShipRules.Common.Model.MetaData.Description("Steel grade")]public string  SteelGrade
{
	get { return _SteelGrade ; }
	set { _SteelGrade  = value ; }
}

/// <summary>
/// Declared as System.Double with two decimals but held as a string, so a value such as "12.3456"
/// is stored exactly as given and nothing here rounds it to two places.
/// </summary>
[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
[GALDALOR.ShipRules.Common.Model.MetaData.Name("Iy R gr")]
[GALDALOR.ShipRules.Common.Model.MetaData.Description("Gross minimum moment of inertia [m^4]")]public string  MinMomOfInertia
{
	get { return _MinMomOfInertia ; }
	set { _MinMomOfInertia  = value ; }
}
[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
[GALDALOR.ShipRules.Common.Model.MetaData.Name("Z R gr")]
[GALDALOR.ShipRules.Common.Model.MetaData.Description("Gross minimum section modulus [m^3]")]public string  MinSectMod
{
	get { return _MinSectMod ; }
	set { _MinSectMod  = value ; }
}
/// <summary>
/// Differs from the other numeric columns by asking for zero decimals.
/// </summary>
[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
[GALDALOR.ShipRules.Common.Model.MetaData.Name("ReH")]
[GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum yield stress [N/mm^2]")]public string  MinYield
{
	get { return _MinYield ; }
	set { _MinYield  = value ; }
}
/// <summary>
/// Uses the same attribute set as the Iy and Z columns, with two decimals, but its description
/// gives no unit.
/// </summary>
[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
[GALDALOR.ShipRules.Common.Model.MetaData.Name("k")]
[GALDALOR.ShipRules.Common.Model.MetaData.Description("Material factor")]public string  MaterialFactor
{
	get { return _MaterialFactor ; }
	set { _MaterialFactor  = value ; }
}

public bool  IsMetaDataClass()
{	return _isMetaDataClass;}
public string  GetMetaDataReference()
{	return _metaDataReference;}
    }
public class ListMinHullGirderSectionReqRep: List<MinHullGirderSectionReqRep>
  {
/// <summary>
/// Casts to MinHullGirderSectionReqRep inside the lock; a wrong-typed object throws and nothing is
/// added.
/// </summary>
public  void AddLocked(Object objEntry)
{	lock(_addLock) {	Add((MinHullGirderSectionReqRep)objEntry);	}}
public  static  ListMinHullGirderSectionReqRep  FromObjectList(List< object>  objectList)
{	ListMinHullGirderSectionReqRep objList= new ListMinHullGirderSectionReqRep();	foreach (object objEntry in objectList)	{	objList.Add((MinHullGirderSectionReqRep)objEntry);	}
	return objList;}
public  void AddObjectList(List< object>  objectList)
{	foreach (object objEntry in objectList)	{	Add((MinHullGirderSectionReqRep)objEntry);	}}
/// <summary>
/// The returned array and the list share the same row instances, so editing a row through either
/// shows in both.
/// </summary>
public  static  object[]  ToObjectArray(List<MinHullGirderSectionReqRep>  typeList)
{	object[] objArray = new object[typeList.Count];	for (int i=0; i <typeList.Count; i++)	{	object objEntry = typeList[i];	objArray[i] = objEntry;	}
	return objArray;}
public  object[]  ToObjectArray()
{	return  ToObjectArray(this);}
private readonly Object _addLock = new Object();

  }
}
