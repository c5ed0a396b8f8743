/*
 * Holds one stiffener record for reporting as plain serializable properties over private fields.
 * Identifiers and descriptions are text and two sizes are numbers, with no metadata attributes,
 * validation or logic.
 */
using System;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    [Serializable]
    public class StiffenerData
    {
        private string _metaDataReference = "";

        /// <summary>
        /// FirstIdNumber and LastIdNumber are strings, so no numeric ordering between them is
        /// checked here.
        /// </summary>
        private string _FirstIdNumber;
        public string FirstIdNumber { get { return _FirstIdNumber; } set { _FirstIdNumber = value; } }
        private string _LastIdNumber;
        public string LastIdNumber { get { return _LastIdNumber; } set { _LastIdNumber = value; } }
        private string _Type;
        public string Type { get { return _Type; } set { _Type = value; } }
        private string _Dimension;
        public string Dimension { get { return _Dimension; } set { _Dimension = value; } }
        private string _Material;
        public string Material { get { return _Material; } set { _Material = value; } }
        private string _ElementType;
        public string ElementType { get { return _ElementType; } set { _ElementType = value; } }
        /// <summary>
        /// Span and Spacing read 0 when unset and carry no unit in this class.
        /// </summary>
        private double _Span;
        public double Span { get { return _Span; } set { _Span = value; } }
        private double _Spacing;
        public double Spacing { get { return _Spacing; } set { _Spacing = value; } }

        private bool _isMetaDataClass;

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
