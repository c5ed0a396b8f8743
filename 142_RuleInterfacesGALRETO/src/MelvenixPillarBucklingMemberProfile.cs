#pragma warning disable
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
  /// <summary>
  /// Field-based formatters record the m_ names, not the property names. Several differ
  /// (m_memberName/member_name, m_profileType/profile_type, m_diam/diameter,
  /// m_t_wall/wall_thickness), so renaming a field and renaming a property affect different kinds
  /// of serializer.
  /// </summary>
  [Serializable()]
  public class MelvenixPillarBucklingMemberProfile
	{
    /// <summary>
    /// Null until set; no uniqueness or format is enforced across profiles in the list.
    /// </summary>
    private string m_memberName;
    private int m_pos;
    /// <summary>
    /// Stored as a plain int with no range check, so any integer is accepted.
    /// </summary>
    private int m_profileType;
    /// <summary>
    /// diameter and wall_thickness sit beside the breadth, height and flange values with no switch
    /// between them, and every instance carries all of them.
    /// </summary>
    private double m_diam;
    private double m_t_wall;
    private double m_breadth;
    private double m_height;
    private double m_web_thickness;
    private double m_thickness;
    private double m_height_d;
    private double m_flange_width_top;
    private double m_flange_width_bottom;
    private double m_flange_thickness_top;
    private double m_flange_thickness_bottom;
    private double m_fillet_radius;
    private double m_eff_breadth_top;
    private double m_eff_breadth_bottom;
    private double m_c_web;
    private double m_c_flange;
    /// <summary>
    /// These values are stored independently of the dimensions above; changing height does not
    /// update section_area, It, Iy, Iz or the W values.
    /// </summary>
    private double m_section_area;
    private double m_It;
    private double m_Iy;
    private double m_Iz;
    private double m_Iyz;
    private double m_Wx_min;
    private double m_Wy_min;
    private double m_Wz_min;
    private double m_y_shear_cent;
    private double m_z_shear_cent;
    private double m_y_shear_area;
    private double m_z_shear_area;
    private double m_y_plastic_modulus;
    private double m_z_plastic_modulus;
    private double m_angle_to_primary;
    /// <summary>
    /// Material values are also plain storage; epsilon is not recomputed from fy or E_modulus when
    /// they change.
    /// </summary>
    private double m_E_modulus;
    private double m_fy;
    private double m_poisson;
    private double m_epsilon;

    public string member_name
    {
      get { return m_memberName; }
      set { m_memberName = value; }
    }

    public int pos
    {
      get { return m_pos; }
      set { m_pos = value; }
    }

    public int profile_type
    {
      get { return m_profileType; }
      set { m_profileType = value; }
    }

    public double diameter
    {
      get { return m_diam; }
      set { m_diam = value; }
    }

    public double wall_thickness
    {
      get { return m_t_wall; }
      set { m_t_wall = value; }
    }

    public double breadth
    {
      get { return m_breadth; }
      set { m_breadth = value; }
    }

    public double height
    {
      get { return m_height; }
      set { m_height = value; }
    }

    public double web_thickness
    {
      get { return m_web_thickness; }
      set { m_web_thickness = value; }
    }

    public double thickness
    {
      get { return m_thickness; }
      set { m_thickness = value; }
    }

    public double height_d
    {
      get { return m_height_d; }
      set { m_height_d = value; }
    }

    public double flange_width_top
    {
      get { return m_flange_width_top; }
      set { m_flange_width_top = value; }
    }

    public double flange_width_bottom
    {
      get { return m_flange_width_bottom; }
      set { m_flange_width_bottom = value; }
    }

    public double flange_thickness_top
    {
      get { return m_flange_thickness_top; }
      set { m_flange_thickness_top = value; }
    }

    public double flange_thickness_bottom
    {
      get { return m_flange_thickness_bottom; }
      set { m_flange_thickness_bottom = value; }
    }

    public double fillet_radius
    {
      get { return m_fillet_radius; }
      set { m_fillet_radius = value; }
    }

    public double eff_breadth_top
    {
      get { return m_eff_breadth_top; }
      set { m_eff_breadth_top = value; }
    }

    public double eff_breadth_bottom
    {
      get { return m_eff_breadth_bottom; }
      set { m_eff_breadth_bottom = value; }
    }

    public double c_web
    {
      get { return m_c_web; }
      set { m_c_web = value; }
    }

    public double c_flange
    {
      get { return m_c_flange; }
      set { m_c_flange = value; }
    }

    public double section_area
    {
      get { return m_section_area; }
      set { m_section_area = value; }
    }

    public double It
    {
      get { return m_It; }
      set { m_It = value; }
    }

    public double Iy
    {
      get { return m_Iy; }
      set { m_Iy = value; }
    }

    public double Iz
    {
      get { return m_Iz; }
      set { m_Iz = value; }
    }

    public double Iyz
    {
      get { return m_Iyz; }
      set { m_Iyz = value; }
    }

    public double Wx_min
    {
      get { return m_Wx_min; }
      set { m_Wx_min = value; }
    }

    public double Wy_min
    {
      get { return m_Wy_min; }
      set { m_Wy_min = value; }
    }

    public double Wz_min
    {
      get { return m_Wz_min; }
      set { m_Wz_min = value; }
    }

    public double y_shear_cent
    {
      get { return m_y_shear_cent; }
      set { m_y_shear_cent = value; }
    }

    public double z_shear_cent
    {
      get { return m_z_shear_cent; }
      set { m_z_shear_cent = value; }
    }

    public double y_shear_area
    {
      get { return m_y_shear_area; }
      set { m_y_shear_area = value; }
    }

    public double z_shear_area
    {
      get { return m_z_shear_area; }
      set { m_z_shear_area = value; }
    }

    public double y_plastic_modulus
    {
      get { return m_y_plastic_modulus; }
      set { m_y_plastic_modulus = value; }
    }

    public double z_plastic_modulus
    {
      get { return m_z_plastic_modulus; }
      set { m_z_plastic_modulus = value; }
    }

    public double angle_to_primary
    {
      get { return m_angle_to_primary; }
      set { m_angle_to_primary = value; }
    }

    public double E_modulus
    {
      get { return m_E_modulus; }
      set { m_E_modulus = value; }
    }

    public double fy
    {
      get { return m_fy; }
      set { m_fy = value; }
    }

    public double poisson
    {
      get { return m_poisson; }
      set { m_poisson = value; }
    }

    public double epsilon
    {
      get { return m_epsilon; }
      set { m_epsilon = value; }
    }

    /// <summary>
    /// Initialized false and never reassigned by this class's members, so IsMetaDataClass returns
    /// false for profiles created here.
    /// </summary>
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

  public class ListMelvenixPillarBucklingMemberProfile : List<MelvenixPillarBucklingMemberProfile>
  {
    private object _addLock = new object();
    /// <summary>
    /// The cast runs inside the lock, so an entry that is not a MelvenixPillarBucklingMemberProfile
    /// throws and the list keeps its previous contents.
    /// </summary>
    public void AddLocked(object objEntry)
    {
      lock (_addLock)
      {
        this.Add((MelvenixPillarBucklingMemberProfile)objEntry);
      }
    }
    /// <summary>
    /// Example: a List&lt;Object&gt; of two profiles gives a new list of two; a string among them
    /// throws at that element.
    /// </summary>
    public static ListMelvenixPillarBucklingMemberProfile FromObjectList(List<Object> objectList)
    {
      ListMelvenixPillarBucklingMemberProfile returnList = new ListMelvenixPillarBucklingMemberProfile();

      foreach (Object obj in objectList)
      {
        returnList.Add((MelvenixPillarBucklingMemberProfile)obj);
      }

      return returnList;
    }

    /// <summary>
    /// Appends after existing entries without taking _addLock; a failed cast stops the loop with
    /// earlier entries already added.
    /// </summary>
    public void AddObjectList(List<Object> objectList)
    {
      foreach (Object obj in objectList)
      {
        this.Add((MelvenixPillarBucklingMemberProfile)obj);
      }
    }

    /// <summary>
    /// The static form accepts any List&lt;MelvenixPillarBucklingMemberProfile&gt;; a null typeList
    /// throws at Count.
    /// </summary>
    public static Object[] ToObjectArray(List<MelvenixPillarBucklingMemberProfile> typeList)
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
      // Passes this to the static overload, so the result is built the same way.
      return ListMelvenixPillarBucklingMemberProfile.ToObjectArray(this);
    }
  }
}
