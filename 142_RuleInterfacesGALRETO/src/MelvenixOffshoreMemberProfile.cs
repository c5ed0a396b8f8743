//dbg+
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// A serializable record of one member profile, holding its name, position, type, dimensions,
    /// section properties and material values. Every property reads and writes its own field with
    /// no validation, and no property is computed from another.
    /// </summary>
    [Serializable]
    public class MelvenixOffshoreMemberProfile
    {
        //! member_name char(32)
        private string m_memberName;
        /// <summary>
        /// member_name starts as null on a new instance and is stored without any length check.
        /// </summary>
        public string member_name
        {
            get { return m_memberName; }
            set { m_memberName = value; }
        }

        //! pos  int identity not null
        private int m_pos;
        /// <summary>
        /// pos is stored as given; nothing in this class assigns it or checks it for uniqueness.
        /// </summary>
        public int pos
        {
            get { return m_pos; }
            set { m_pos = value; }
        }

        //! profile_type int	not null
        private int m_profileType;
        /// <summary>
        /// profile_type is a plain int. Nothing here links it to which dimension fields are filled,
        /// so any combination of dimensions can be stored with any type.
        /// </summary>
        public int profile_type
        {
            get { return m_profileType; }
            set { m_profileType = value; }
        }

        //! diam float
        private double m_diam;
        /// <summary>
        /// diameter and wall_thickness are independent fields; setting them does not update
        /// section_area or any other property.
        /// </summary>
        public double diameter
        {
            get { return m_diam; }
            set { m_diam = value; }
        }

        //! t_wall float
        private double m_t_wall;
        public double wall_thickness
        {
            get { return m_t_wall; }
            set { m_t_wall = value; }
        }

        //! breadth float
        private double m_breadth;
        /// <summary>
        /// breadth and height are stored as given, so zero or negative values are accepted
        /// unchanged.
        /// </summary>
        public double breadth
        {
            get { return m_breadth; }
            set { m_breadth = value; }
        }

        //! height float
        private double m_height;
        public double height
        {
            get { return m_height; }
            set { m_height = value; }
        }

        //! web_thickness float
        private double m_web_thickness;
        public double web_thickness
        {
            get { return m_web_thickness; }
            set { m_web_thickness = value; }
        }

        //! thickness	float
        private double m_thickness;
        public double thickness
        {
            get { return m_thickness; }
            set { m_thickness = value; }
        }

        //! height_d	float
        private double m_height_d;
        /// <summary>
        /// height_d is a separate field from height, and neither is derived from the other.
        /// </summary>
        public double height_d
        {
            get { return m_height_d; }
            set { m_height_d = value; }
        }

        //! flange_width_top float
        private double m_flange_width_top;
        /// <summary>
        /// The top and bottom flange widths and thicknesses are four separate fields, so an
        /// asymmetric section keeps distinct values for each side.
        /// </summary>
        public double flange_width_top
        {
            get { return m_flange_width_top; }
            set { m_flange_width_top = value; }
        }

        //! flange_width_bottom
        private double m_flange_width_bottom;
        public double flange_width_bottom
        {
            get { return m_flange_width_bottom; }
            set { m_flange_width_bottom = value; }
        }

        //! flange_thickness_top
        private double m_flange_thickness_top;
        public double flange_thickness_top
        {
            get { return m_flange_thickness_top; }
            set { m_flange_thickness_top = value; }
        }

        //! flange_thickness_bottom	
        private double m_flange_thickness_bottom;
        public double flange_thickness_bottom
        {
            get { return m_flange_thickness_bottom; }
            set { m_flange_thickness_bottom = value; }
        }


        //! fillet_radius	
        private double m_fillet_radius;
        public double fillet_radius
        {
            get { return m_fillet_radius; }
            set { m_fillet_radius = value; }
        }

        //! eff_breadth_top	float
        private double m_eff_breadth_top;
        /// <summary>
        /// The effective breadths are stored values, not computed from the flange widths or from
        /// the spacing options held per member.
        /// </summary>
        public double eff_breadth_top
        {
            get { return m_eff_breadth_top; }
            set { m_eff_breadth_top = value; }
        }

        //! eff_breadth_bottom
        private double m_eff_breadth_bottom;
        public double eff_breadth_bottom
        {
            get { return m_eff_breadth_bottom; }
            set { m_eff_breadth_bottom = value; }
        }

        //! c_web	
        private double m_c_web;
        /// <summary>
        /// c_web and c_flange are stored as given with no link to the web or flange dimensions.
        /// </summary>
        public double c_web
        {
            get { return m_c_web; }
            set { m_c_web = value; }
        }

        //! c_flange
        private double m_c_flange;
        public double c_flange
        {
            get { return m_c_flange; }
            set { m_c_flange = value; }
        }

        //! section_area	float
        private double m_section_area;
        /// <summary>
        /// section_area and the inertia values below are stored results, not computed from the
        /// dimensions. Changing breadth or height leaves them as they were, so callers must set
        /// them consistently.
        /// </summary>
        public double section_area
        {
            get { return m_section_area; }
            set { m_section_area = value; }
        }

        //! It	
        private double m_It;
        /// <summary>
        /// It is kept apart from Iy, Iz and Iyz; each of the four is set on its own.
        /// </summary>
        public double It
        {
            get { return m_It; }
            set { m_It = value; }
        }

        //! Iy 	float
        private double m_Iy;
        public double Iy
        {
            get { return m_Iy; }
            set { m_Iy = value; }
        }

        //! Iz
        private double m_Iz;
        public double Iz
        {
            get { return m_Iz; }
            set { m_Iz = value; }
        }

        //! Iyz	float
        private double m_Iyz;
        public double Iyz
        {
            get { return m_Iyz; }
            set { m_Iyz = value; }
        }

        //! Wx_min	
        private double m_Wx_min;
        /// <summary>
        /// The three minimum section moduli are independent doubles that start at 0 until set.
        /// </summary>
        public double Wx_min
        {
            get { return m_Wx_min; }
            set { m_Wx_min = value; }
        }

        //! Wy_min	
        private double m_Wy_min;
        public double Wy_min
        {
            get { return m_Wy_min; }
            set { m_Wy_min = value; }
        }

        //! Wz_min	
        private double m_Wz_min;
        public double Wz_min
        {
            get { return m_Wz_min; }
            set { m_Wz_min = value; }
        }

        //! y_shear_cent	
        private double m_y_shear_cent;
        /// <summary>
        /// The shear-centre coordinates are stored per axis and start at 0 on a new instance.
        /// </summary>
        public double y_shear_cent
        {
            get { return m_y_shear_cent; }
            set { m_y_shear_cent = value; }
        }

        //! z_shear_cent
        private double m_z_shear_cent;
        public double z_shear_cent
        {
            get { return m_z_shear_cent; }
            set { m_z_shear_cent = value; }
        }

        //! y_shear_area	
        private double m_y_shear_area;
        /// <summary>
        /// The shear areas are held per axis and kept apart from section_area, so neither is
        /// derived from the other.
        /// </summary>
        public double y_shear_area
        {
            get { return m_y_shear_area; }
            set { m_y_shear_area = value; }
        }

        //! z_shear_area	
        private double m_z_shear_area;
        public double z_shear_area
        {
            get { return m_z_shear_area; }
            set { m_z_shear_area = value; }
        }

        //! y_plastic_modulus	
        private double m_y_plastic_modulus;
        /// <summary>
        /// The plastic moduli are stored per axis and are not computed from the elastic values
        /// Wy_min and Wz_min.
        /// </summary>
        public double y_plastic_modulus
        {
            get { return m_y_plastic_modulus; }
            set { m_y_plastic_modulus = value; }
        }

        //! z_plastic_modulus	
        private double m_z_plastic_modulus;
        public double z_plastic_modulus
        {
            get { return m_z_plastic_modulus; }
            set { m_z_plastic_modulus = value; }
        }

        //! angle_to_primary	float
        private double m_angle_to_primary;
        /// <summary>
        /// angle_to_primary is stored as given, with no normalisation of its range.
        /// </summary>
        public double angle_to_primary
        {
            get { return m_angle_to_primary; }
            set { m_angle_to_primary = value; }
        }

        //! E_modulus	
        private double m_E_modulus;
        /// <summary>
        /// E_modulus, fy and epsilon are three separate fields. Setting fy does not recompute
        /// epsilon here.
        /// </summary>
        public double E_modulus
        {
            get { return m_E_modulus; }
            set { m_E_modulus = value; }
        }

        //! fy	
        private double m_fy;
        public double fy
        {
            get { return m_fy; }
            set { m_fy = value; }
        }

        //! epsilon	
        private double m_epsilon;
        public double epsilon
        {
            get { return m_epsilon; }
            set { m_epsilon = value; }
        }

        //! flag to specify if this object is a MetaData class.
        private bool _isMetaDataClass;

        /// <summary>
        /// No member of the class assigns _isMetaDataClass, so a new instance returns false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        //! Reference to the meta data driving this class and its structure.
        private string _metaDataReference = "";

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }


    }

    public class ListMelvenixOffshoreMemberProfile : System.Collections.Generic.List<
        MelvenixOffshoreMemberProfile>
    {
        //! a private lock to lock the insertion of objects in this list.
        private object _addLock = new object();

        /// <summary>
        /// The entry is cast before adding. A wrong type throws InvalidCastException, while null is
        /// added as a null entry. The lock is held only by callers of this method.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
                this.Add((MelvenixOffshoreMemberProfile)objEntry);
        }

        /// <summary>
        /// This builds a new list in input order; an element of the wrong type throws partway
        /// through the loop.
        /// </summary>
        public static ListMelvenixOffshoreMemberProfile FromObjectList(
            System.Collections.Generic.List<object> objectList)
        {
            ListMelvenixOffshoreMemberProfile res = new ListMelvenixOffshoreMemberProfile();
            foreach (object obj in objectList)
            {
                res.Add((MelvenixOffshoreMemberProfile)obj);
            }

            return res;
        }

        /// <summary>
        /// Elements are appended in order, and those added before a failing cast stay in the list.
        /// </summary>
        public void AddObjectList(
            System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                this.Add((MelvenixOffshoreMemberProfile)obj);
            }
        }

        /// <summary>
        /// References, not copies, go into a same-length array in the same order; an empty list
        /// gives a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(
            System.Collections.Generic.List<MelvenixOffshoreMemberProfile> typeList)
        {
            object[] aRes = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = (object)typeList[i];
                aRes[i] = obj;
            }

            return aRes;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }


    }
}
//dbg-
