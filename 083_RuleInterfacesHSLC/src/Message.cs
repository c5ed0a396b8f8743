/*
 * Holds one message row: a position, the name of a calculation module, a type, and two text
 * fields, all plain settable properties without logic. Text and Description carry attributes
 * setting a 200-character size and UTF-8 encoding for HDF5 storage, while the other properties
 * carry none. It reports the same fixed RowMetaData reference as ISlendernessStiffener.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// Serializable lets the runtime serializer write all five attribute fields and the two
    /// metadata fields.
    /// </summary>
    [Serializable]
    public class Message
    {
        //Meta Data References
        private string _metaDataReference = "RowMetaData";

        //Attributes
        private double _XPos;
        private string _CalculationModuleName;
        private string _Type;
        private string _Text;
        private string _Description;

        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }
        public string CalculationModuleName
        {
            get { return _CalculationModuleName; }
            set { _CalculationModuleName = value; }
        }
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Both text properties declare the same HDF5 size and encoding attributes.
        /// </summary>
        [NumberCharactersInHDF5(200)]
        [UseUTF8EncodingInHDF5(true)]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
        [NumberCharactersInHDF5(200)]
        [UseUTF8EncodingInHDF5(true)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        // IsMetaDataClass
        private bool _isMetaDataClass = false;
        /// <summary>
        /// _isMetaDataClass starts false and no member reassigns it, so this returns false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        // GetMetaDataReferences
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
