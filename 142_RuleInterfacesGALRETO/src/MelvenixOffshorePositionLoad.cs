//dbg+
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// A serializable load record for one member position under one load case. It holds identifying
    /// fields, three force and three moment components, and wPres, each in a plain field with no
    /// checks.
    /// </summary>
    [Serializable]
    public class MelvenixOffshorePositionLoad
    {
        #region Private members

        //! par	float A dummy for external rules.	
        private double _memberParameter;

        //! PhaseAngle	float
        private double _phaseAngle;

        //! LoadCaseName	char(32)
        private string _loadCaseName;

        //! MemberName	char(32)
        private string _memberName;

        //! NXX	float
        private double _nxx;

        //! NXY	float
        private double _nxy;

        //! NXZ	float
        private double _nxz;

        //! MXX	float
        private double _mxx;

        //! MXY	float
        private double _mxy;

        //! MXZ	float
        private double _mxz;

        //! Wpres	float
        private double _wPres;

        //! flag to specify if this object is a MetaData class.
        private bool _isMetaDataClass;

        #endregion Private members

        #region Getters and setters
        /// <summary>
        /// par reads and writes _memberParameter, so the public name and the field name differ.
        /// Formatter-based serialization keys on the field name.
        /// </summary>
        public double par
        {
            get { return _memberParameter; }
            set { _memberParameter = value; }
        }

        public double phaseAngle
        {
            get { return _phaseAngle; }
            set { _phaseAngle = value; }
        }

        /// <summary>
        /// LoadCase backs _loadCaseName and Member backs _memberName. Both start as null and are
        /// stored without any length check.
        /// </summary>
        public string LoadCase
        {
            get { return _loadCaseName; }
            set { _loadCaseName = value; }
        }

        public string Member
        {
            get { return _memberName; }
            set { _memberName = value; }
        }

        /// <summary>
        /// nxx and the other five components each have their own field, so setting one never
        /// changes another.
        /// </summary>
        public double nxx
        {
            get { return _nxx; }
            set { _nxx = value; }
        }

        public double nxy
        {
            get { return _nxy; }
            set { _nxy = value; }
        }

        public double nxz
        {
            get { return _nxz; }
            set { _nxz = value; }
        }

        public double mxx
        {
            get { return _mxx; }
            set { _mxx = value; }
        }

        public double mxy
        {
            get { return _mxy; }
            set { _mxy = value; }
        }

        public double mxz
        {
            get { return _mxz; }
            set { _mxz = value; }
        }

        /// <summary>
        /// wPres is stored next to the force and moment components but independently of them.
        /// </summary>
        public double wPres
        {
            get { return _wPres; }
            set { _wPres = value; }
        }

        #endregion Getters and setters

        /// <summary>
        /// No member of the class assigns _isMetaDataClass, so a new instance returns false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// This field is never reassigned in the class, so GetMetaDataReference returns its
        /// initializer value on any new instance.
        /// </summary>
        private string _metaDataReference = "";

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }


    public class ListMelvenixOffshorePositionLoads : System.Collections.Generic.List<
        MelvenixOffshorePositionLoad>
    {
        //! a private lock to lock the insertion of objects in this list.
        private object _addLock = new object();

        /// <summary>
        /// The entry is cast before adding. A wrong type throws InvalidCastException, and null is
        /// stored as a null entry. Only callers of this method are serialized by _addLock.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
                this.Add((MelvenixOffshorePositionLoad)objEntry);
        }

        /// <summary>
        /// This builds a new list in input order and leaves objectList unchanged.
        /// </summary>
        public static ListMelvenixOffshorePositionLoads FromObjectList(
            System.Collections.Generic.List<object> objectList)
        {
            ListMelvenixOffshorePositionLoads res = new ListMelvenixOffshorePositionLoads();
            foreach (object obj in objectList)
            {
                res.Add((MelvenixOffshorePositionLoad)obj);
            }

            return res;
        }

        /// <summary>
        /// If a cast fails partway through, the elements already appended stay in the list.
        /// </summary>
        public void AddObjectList(
            System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                this.Add((MelvenixOffshorePositionLoad)obj);
            }
        }

        /// <summary>
        /// References are copied into an array of the same length and order.
        /// </summary>
        public static object[] ToObjectArray(
            System.Collections.Generic.List<MelvenixOffshorePositionLoad> typeList)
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
