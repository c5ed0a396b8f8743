/*
 * Holds one status row per x-position and frame: the position, a frame label, and three Yes/No!
 * flags for the intact, grounding and collision cases. Properties are plain get/set over private
 * fields and carry MetaData attribute strings. Unlike the other row types, the flags declare
 * CustomFormat "Status" instead of an explicit Yes/No! list.
 */
using System;
using GALDALOR.ShipRules.Common.Model;

namespace RuleInterfaces.CSRH
{
    [Serializable]
    public class PositionULSSummary
    {

        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Unlike the coordinate columns of the other row types, XPos here has no NumberOfDecimals
        /// attribute. Its description also gives no unit.
        /// </summary>
        private double _XPos = 0.0;
        /// <summary>
        /// x position
        /// </summary>
        [MetaData.ColumnType("4")]
        [MetaData.Name("XPos")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("x position")]
        public double XPos
        {
            get 
            {
                return _XPos;
            }
            set 
            {
                _XPos = value;
            }
        }


        /// <summary>
        /// The frame label is free text, and nothing ties it to XPos.
        /// </summary>
        private string _Frame;
        /// <summary>
        /// Frame [#]
        /// </summary>
        [MetaData.ColumnType("0")]
        [MetaData.Name("Frame")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Frame [#]")]
        public string Frame
        {
            get 
            {
                return _Frame;
            }
            set 
            {
                _Frame = value;
            }
        }


        /// <summary>
        /// The three flags share ColumnType 3, ColumnVisible 0 and CustomFormat "Status", and they
        /// carry no TargetColumn attribute. Their descriptions name Yes and No! as the expected
        /// texts.
        /// </summary>
        private string _IntactOK;
        /// <summary>
        /// Yes/No!
        /// </summary>
        [MetaData.ColumnType("3")]
        [MetaData.Name("Intact OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat("Status")]
        [MetaData.Description("Yes/No!")]
        public string IntactOK
        {
            get 
            {
                return _IntactOK;
            }
            set 
            {
                _IntactOK = value;
            }
        }


        private string _GroundingOK;
        /// <summary>
        /// Yes/No!
        /// </summary>
        [MetaData.ColumnType("3")]
        [MetaData.Name("Grounding OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat("Status")]
        [MetaData.Description("Yes/No!")]
        public string GroundingOK
        {
            get 
            {
                return _GroundingOK;
            }
            set 
            {
                _GroundingOK = value;
            }
        }


        private string _CollisionOK;
        /// <summary>
        /// Yes/No!
        /// </summary>
        [MetaData.ColumnType("3")]
        [MetaData.Name("Collision OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat("Status")]
        [MetaData.Description("Yes/No!")]
        public string CollisionOK
        {
            get 
            {
                return _CollisionOK;
            }
            set 
            {
                _CollisionOK = value;
            }
        }

        /// <summary>
        /// No member assigns this bool, so a new row reports false through IsMetaDataClass.
        /// </summary>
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
