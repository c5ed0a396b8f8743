/*
 * Groups one MStiffener, three MEndConnection values and six doubles into a single record. Each
 * value sits behind a get/set property, and the class neither reads nor combines them. Instances
 * are collected in ListIBendSpan. Because the class is [Serializable], binary serialization also
 * walks the referenced stiffener and end-connection fields.
 */
using System;
using GALDALOR.Nauticus.Hull.CrossSection;

namespace RuleInterfaces.CSRH
{
    [Serializable]
    public class IBendSpan
    {
        /// <summary>
        /// These four fields keep their default value until assigned. Binary serialization needs
        /// their types to be serializable as well.
        /// </summary>
        private MStiffener _theStiffener;
        private MEndConnection _EndConnectionAft;
        private MEndConnection _EndConnection;
        private MEndConnection _EndConnectionFwd;
        /// <summary>
        /// The six doubles come in pairs tagged HS1 and HS2. Nothing here checks or pairs them, so
        /// setting one leaves its partner unchanged.
        /// </summary>
        private double _Lbdg_HS1;
        private double _X_HS1;
        private double _Lbdg_HS2;
        private double _X_HS2;
        private double _Lf_HS1;
        private double _Lf_HS2;

        public MStiffener theStiffener { get => _theStiffener; set => _theStiffener = value; }
        public MEndConnection EndConnectionAft { get => _EndConnectionAft; set => _EndConnectionAft = value; }
        public MEndConnection EndConnection { get => _EndConnection; set => _EndConnection = value; }
        public MEndConnection EndConnectionFwd { get => _EndConnectionFwd; set => _EndConnectionFwd = value; }
        public double Lbdg_HS1 { get => _Lbdg_HS1; set => _Lbdg_HS1 = value; }
        public double X_HS1 { get => _X_HS1; set => _X_HS1 = value; }
        public double Lbdg_HS2 { get => _Lbdg_HS2; set => _Lbdg_HS2 = value; }
        public double X_HS2 { get => _X_HS2; set => _X_HS2 = value; }
        public double Lf_HS1 { get => _Lf_HS1; set => _Lf_HS1 = value; }
        public double Lf_HS2 { get => _Lf_HS2; set => _Lf_HS2 = value; }

        /// <summary>
        /// Never assigned by this class, so IsMetaDataClass reports false on a new instance.
        /// </summary>
        private bool _isMetaDataClass;
        private string _metaDataReference = "";

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
