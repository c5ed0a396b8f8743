/*
 * Holds a serializable set of plain get/set values with no logic of its own: an x position, a
 * panel identifier, start and end points as y/z pairs and as curve distances, and an integer
 * damage factor.
 */
namespace GALDALOR.Nauticus.Hull.HullGirderCalcComponent
{
    using System;

    /// <summary>
    /// [Serializable] makes runtime serialization write every private field, including the metadata
    /// flag and reference, so renaming or retyping a field changes the serialized shape.
    /// </summary>
    [Serializable]
    public class HgDamageInterface
    {
        #region Getter/Setters
        private double _XPos;
        private string _PanelScriptID;
        private double _yStart;
        private double _zStart;
        private double _yEnd;
        private double _zEnd;
        private double _CurveDistanceStart;
        private double _CurveDistanceEnd;
        private int _DamageFactor;

        private bool _isMetaDataClass;

        public double XPos { get => _XPos; set => _XPos = value; }

        public string PanelScriptID { get => _PanelScriptID; set => _PanelScriptID = value; }

        public double yStart { get => _yStart; set => _yStart = value; }

        public double zStart { get => _zStart; set => _zStart = value; }

        public double yEnd { get => _yEnd; set => _yEnd = value; }

        public double zEnd { get => _zEnd; set => _zEnd = value; }

        public double CurveDistanceStart { get => _CurveDistanceStart; set => _CurveDistanceStart = value; }

        public double CurveDistanceEnd { get => _CurveDistanceEnd; set => _CurveDistanceEnd = value; }

        public int DamageFactor { get => _DamageFactor; set => _DamageFactor = value; }
        #endregion Getter/Setters

        /// <summary>
        /// No member of this class assigns _isMetaDataClass, so a newly constructed instance
        /// reports false.
        /// </summary>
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
}
