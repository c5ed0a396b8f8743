/*
 * Holds one plate buckling intermediate result, made of panel and plate identifiers, start and end
 * Y/Z coordinates at an X position, load scenario, condition and case labels, and two sigma and
 * two tau values, each behind a plain get/set property. A list type collects these records and
 * converts them to and from untyped object lists and arrays. Only one of its add paths takes a
 * lock.
 */
#pragma warning disable IDE0059

using System;
using System.Collections.Generic;

namespace RuleInterfaces.RU_NAV;

[Serializable]
public class PlateBucklingIntermediateResult
{
    private string _PanelScriptId = default!;
    private string _PanelName = default!;
    private string _PlateScriptId = default!;
    private string _PlateName = default!;
    private string _EppScriptId = default!;
    private double _XPos = default!;
    private double _StartY = default!;
    private double _StartZ = default!;
    private double _EndY = default!;
    private double _EndZ = default!;
    private string _loadScenario = default!;
    private string _loadCondition = default!;
    private string _loadCase = default!;
    private string _SagHog = default!;
    private string _PosNeg = default!;
    private double _sigma_hg1 = default!;
    private double _sigma_hg2 = default!;
    private double _tau_hg1 = default!;
    private double _tau_hg2 = default!;
    /// <summary>
    /// No member here sets this flag, so IsMetaDataClass returns its default false unless something
    /// outside the shown members changes the field.
    /// </summary>
    private bool _isMetaDataClass;

    /// <summary>
    /// Readonly and set at construction, so GetMetaDataReference returns the same value for every
    /// instance.
    /// </summary>
    private readonly string _metaDataReference = "";

    public string PanelScriptId
    {
        get => _PanelScriptId;
        set => _PanelScriptId = value;
    }

    public string PanelName
    {
        get => _PanelName;
        set => _PanelName = value;
    }

    public string PlateScriptId
    {
        get => _PlateScriptId;
        set => _PlateScriptId = value;
    }

    public string PlateName
    {
        get => _PlateName;
        set => _PlateName = value;
    }

    public string EppScriptId
    {
        get => _EppScriptId;
        set => _EppScriptId = value;
    }

    public double XPos
    {
        get => _XPos;
        set => _XPos = value;
    }

    public double StartY
    {
        get => _StartY;
        set => _StartY = value;
    }

    public double StartZ
    {
        get => _StartZ;
        set => _StartZ = value;
    }

    public double EndY
    {
        get => _EndY;
        set => _EndY = value;
    }

    public double EndZ
    {
        get => _EndZ;
        set => _EndZ = value;
    }

    public string loadScenario
    {
        get => _loadScenario;
        set => _loadScenario = value;
    }

    public string loadCondition
    {
        get => _loadCondition;
        set => _loadCondition = value;
    }

    public string loadCase
    {
        get => _loadCase;
        set => _loadCase = value;
    }

    public string SagHog
    {
        get => _SagHog;
        set => _SagHog = value;
    }
    public string PosNeg
    {
        get => _PosNeg;
        set => _PosNeg = value;
    }
    public double sigma_hg1
    {
        get => _sigma_hg1;
        set => _sigma_hg1 = value;
    }
    public double sigma_hg2
    {
        get => _sigma_hg2;
        set => _sigma_hg2 = value;
    }
    public double tau_hg1
    {
        get => _tau_hg1;
        set => _tau_hg1 = value;
    }
    public double tau_hg2
    {
        get => _tau_hg2;
        set => _tau_hg2 = value;
    }

    public bool IsMetaDataClass()
    {
        return _isMetaDataClass;
    }

    public string GetMetaDataReference()
    {
        return _metaDataReference;
    }
}

public class ListPlateBucklingIntermediateResult : List<PlateBucklingIntermediateResult>
{
    /// <summary>
    /// The lock is private and only AddLocked takes it, so Add, AddObjectList and FromObjectList do
    /// not wait on AddLocked callers.
    /// </summary>
    private readonly object _addLock = new();

    /// <summary>
    /// The cast runs inside the lock, so an object of another type throws InvalidCastException and
    /// nothing is added. A null passes the cast and is stored as a null entry.
    /// </summary>
    public void AddLocked(object objEntry)
    {
        lock (_addLock)
        {
            Add((PlateBucklingIntermediateResult)objEntry);
        }
    }

    /// <summary>
    /// Items keep their input order. The first item of a wrong type throws, and the partly built
    /// list is not returned.
    /// </summary>
    public static ListPlateBucklingIntermediateResult FromObjectList(List<object> objectList)
    {
        var res = new ListPlateBucklingIntermediateResult();

        foreach (var item in objectList)
        {
            res.Add((PlateBucklingIntermediateResult)item);
        }

        return res;
    }

    /// <summary>
    /// Appends after the existing entries. If an item fails its cast, the items before it stay
    /// added.
    /// </summary>
    public void AddObjectList(List<object> objectList)
    {
        foreach (var item in objectList)
        {
            Add((PlateBucklingIntermediateResult)item);
        }
    }

    /// <summary>
    /// Copies references one to one in the same order. For example, a list of 3 entries gives an
    /// array of length 3 whose slots hold the same objects.
    /// </summary>
    public static object[] ToObjectArray(List<PlateBucklingIntermediateResult> typeList)
    {
        var res = new object[typeList.Count];

        for (var i = 0; i < typeList.Count; i++)
        {
            var objEntry = typeList[i];
            res[i] = objEntry;
        }

        return res;
    }

    /// <summary>
    /// Works because this class derives from List&lt;PlateBucklingIntermediateResult&gt;, so it can
    /// be passed to the static overload.
    /// </summary>
    public object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }
}
