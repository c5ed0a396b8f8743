/*
 * Holds one result record with a Status_combined string and doubles including n_LCF, R_eH, N_k,
 * D_LCF, D_HCF, D_F_combined, T_F_combined and two delta_sigma_k values. A list type handles
 * untyped transfer. No member computes anything: D_F_combined is not summed from D_LCF and D_HCF
 * here, and Status_combined is not derived from any number, so any consistency between them
 * depends on whoever sets them. Values added through the list methods are cast to
 * FEMLowCycleFatigue, and a wrong type throws.
 */
#pragma warning disable
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
  [Serializable()]
  public class FEMLowCycleFatigue
	{
    private double _n_LCF;
    private double _R_eH;
    private double _delta_sigma_k_comb;
    private double _delta_sigma_k_eff;
    private double _N_k;
    private double _D_LCF;
    private double _D_HCF;
    private double _D_F_combined;
    private double _T_F_combined;
    /// <summary>
    /// Free-form string with no fixed set of values enforced here; null until assigned.
    /// </summary>
    private string _Status_combined;

    public double n_LCF
    {
      get { return _n_LCF; }
      set { _n_LCF = value; }
    }
    public double R_eH
    {
      get { return _R_eH; }
      set { _R_eH = value; }
    }
    public double delta_sigma_k_comb
    {
      get { return _delta_sigma_k_comb; }
      set { _delta_sigma_k_comb = value; }
    }
    public double delta_sigma_k_eff
    {
      get { return _delta_sigma_k_eff; }
      set { _delta_sigma_k_eff = value; }
    }
    public double N_k
    {
      get { return _N_k; }
      set { _N_k = value; }
    }
    public double D_LCF
    {
      get { return _D_LCF; }
      set { _D_LCF = value; }
    }
    public double D_HCF
    {
      get { return _D_HCF; }
      set { _D_HCF = value; }
    }
    public double D_F_combined
    {
      get { return _D_F_combined; }
      set { _D_F_combined = value; }
    }
    public double T_F_combined
    {
      get { return _T_F_combined; }
      set { _T_F_combined = value; }
    }
    public string Status_combined
    {
      get { return _Status_combined; }
      set { _Status_combined = value; }
    }

    private bool _isMetaDataClass = false;
    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }
    private string _metaDataReference = "";
  }

  public class ListFEMLowCycleFatigue : List<FEMLowCycleFatigue>
  {
    private object _addLock = new object();
    /// <summary>
    /// Only AddLocked takes _addLock, so two threads adding through it are serialized, but one
    /// using Add or AddObjectList meanwhile is not.
    /// </summary>
    public void AddLocked(object objEntry)
    {
      lock (_addLock)
      {
        this.Add((FEMLowCycleFatigue)objEntry);
      }
    }
    public static ListFEMLowCycleFatigue FromObjectList(List<Object> objectList)
    {
      ListFEMLowCycleFatigue returnList = new ListFEMLowCycleFatigue();

      foreach (Object obj in objectList)
      {
        returnList.Add((FEMLowCycleFatigue)obj);
      }

      return returnList;
    }

    public void AddObjectList(List<Object> objectList)
    {
      foreach (Object obj in objectList)
      {
        this.Add((FEMLowCycleFatigue)obj);
      }
    }

    /// <summary>
    /// Example: for a list holding records A, B, C the result is an object array {A, B, C} of
    /// length 3 with the same instances.
    /// </summary>
    public static Object[] ToObjectArray(List<FEMLowCycleFatigue> typeList)
    {
      Object[] returnArray = new Object[typeList.Count];
      for (int iIndex = 0; iIndex < typeList.Count; iIndex++)
      {
        Object tempEntry = typeList[iIndex];
        returnArray[iIndex] = tempEntry;
      }
      return returnArray;
    }

    /// <summary>
    /// Convert typed list to array of objects.
    /// </summary>
    /// <returns>Array of objects.</returns>
    public Object[] ToObjectArray()
    {
      return ListFEMLowCycleFatigue.ToObjectArray(this);
    }
  }
}
