using System;
using System.Linq;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH;

namespace GALDALOR.Nauticus.Hull.HullGirderCalcComponent
{
    /// <summary>
    /// Data for one hull section element in the step-by-step ultimate strength calculation. It
    /// holds geometry, plate and stiffener scantlings, and per-step results. Every number defaults
    /// to zero until set.
    /// </summary>
    [Serializable]
    public class MultiStepElementInterface
	{
		/// <summary>
		/// Units follow the bracketed notes: coordinates and areas in metres, thicknesses and
		/// stiffener dimensions in millimetres. Mixing them without conversion scales results by
		/// powers of 1000.
		/// </summary>
		private double _XPos = 0;
		private string _PanelName;
		private double _yStartPoint = 0; //[m]
		private double _zStartPoint = 0;
		private double _yEndPoint = 0;
		private double _zEndPoint = 0;
		private CSRHMultiStepElementType _ElementType; // FLAT, STIFFENED, ULTIMATE
		private double _ElementWidth = 0;//[m]
		private double _Spacing = 0; //[m]
		private double _Span = 0;
		private double _NetPlateThickness = 0; //[mm]
		private double _R_eHp = 0;
		private double _AreaPlate = 0;
		private MEnumStiffenerGroup _StiffenerGroup;
		private double _hw_net50 = 0; //[mm]
		private double _tw_net50 = 0; //[mm]
		private double _bf_net50 = 0; //[mm]
		private double _tf_net50 = 0; //[mm]
		private double _AreaStiffener = 0;
		private double _R_eHs = 0;
		private double _l_pE = 0; //[mm]
		private double _l_sE = 0;
		private double _I_E = 0; //[mm4]
		private double _AreaFactor = 0;
		/// <summary>
		/// Area is plate net thickness times panel width in m2. With thickness in mm and width in
		/// m, a factor of 1/1000 is needed. For example, 15 mm by 2 m gives 0.03 m2.
		/// </summary>
		private double _Area = 0; //[m2]

		//////////////////////////////////////////////
		// New Parameter in Sep 2016
		//////////////////////////////////////////////
		private double _AreaTotalMu = 0; // [m2]

		////Step1p2p3//////////////////
		private double _z_i = 0; //[m]
		/// <summary>
		/// Free-text flag whose values are described as "0 M" or "1, 3, 4 S". Code that reads it
		/// must match those strings exactly.
		/// </summary>
		private string _HogOrSag; //"0 M"   or  "1, 3, 4 S" 
		/// <summary>
		/// The bracketed range notes give Chi_i and Epsilon_i an expected span of 0 to 1. Nothing
		/// here checks it.
		/// </summary>
		private double _Chi_i = 0; // [0.....1]
		/// <summary>
		/// z_i and z_NA are both global Z in metres, so their difference gives the element's lever
		/// arm about the neutral axis.
		/// </summary>
		private double _z_NA = 0; //[m]
		private double _Epsilon_i = 0; //[0.....1]
		/// <summary>
		/// Stress in MN/m2, which equals N/mm2, so it compares directly with the yield stresses
		/// R_eHp and R_eHs.
		/// </summary>
		private double _Sigma_i = 0; // [MN/m2]
		//////////////////////////////////////////////

		/// <summary>
		/// Position of the panel on  the Harmonized Ship, XPos ~ FrameNumber
		/// </summary>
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
		/// The panel name, example: DBottomStructure
		/// </summary>
		public string PanelName
		{
			get
			{
				return _PanelName;
			}

			set
			{
				_PanelName = value;
			}
		}

		/// <summary>
		/// The panel start point for the horizontal direction movint, step 1
		/// In the Y direction, starboard plate – Y &lt; 0 
		/// </summary>
		public double yStartPoint
		{
			get
			{
				return _yStartPoint;
			}

			set
			{
				_yStartPoint = value;
			}
		}

		/// <summary>
		/// The panel start point for the vertical direction movint, step 2
		/// In the Z direction, negative down 
		/// </summary>
		public double zStartPoint
		{
			get
			{
				return _zStartPoint;
			}

			set
			{
				_zStartPoint = value;
			}
		}

		/// <summary>
		/// The panel end point for the horizontal direction movint, step 1
		/// In the Y direction, starboard plate – Y &lt; 0 	
		/// </summary>
		public double yEndPoint
		{
			get
			{
				return _yEndPoint;
			}

			set
			{
				_yEndPoint = value;
			}
		}

		/// <summary>
		/// The panel end point for the vertical direction movint, step 2
		/// In the Z direction, negative down 	
		/// </summary>
		public double zEndPoint
		{
			get
			{
				return _zEndPoint;
			}

			set
			{
				_zEndPoint = value;
			}
		}

		public CSRHMultiStepElementType ElementType
		{
			get
			{
				return _ElementType;
			}

			set
			{
				_ElementType = value;
			}
		}


		public double ElementWidth
		{
			get
			{
				return _ElementWidth;
			}

			set
			{
				_ElementWidth = value;
			}
		}

		public double Spacing
		{
			get
			{
				return _Spacing;
			}

			set
			{
				_Spacing = value;
			}
		}

		public double Span
		{
			get
			{
				return _Span;
			}

			set
			{
				_Span = value;
			}
		}

		public double NetPlateThickness
		{
			get
			{
				return _NetPlateThickness;
			}

			set
			{
				_NetPlateThickness = value;
			}
		}

		public double R_eHp
		{
			get
			{
				return _R_eHp;
			}

			set
			{
				_R_eHp = value;
			}
		}

		public double AreaPlate
		{
			get
			{
				return _AreaPlate;
			}

			set
			{
				_AreaPlate = value;
			}
		}

		public MEnumStiffenerGroup StiffenerGroup
		{
			get
			{
				return _StiffenerGroup;
			}

			set
			{
				_StiffenerGroup = value;
			}
		}

		public double hw_net50
		{
			get
			{
				return _hw_net50;
			}

			set
			{
				_hw_net50 = value;
			}
		}

		public double tw_net50
		{
			get
			{
				return _tw_net50;
			}

			set
			{
				_tw_net50 = value;
			}
		}

		public double bf_net50
		{
			get
			{
				return _bf_net50;
			}

			set
			{
				_bf_net50 = value;
			}
		}

		public double tf_net50
		{
			get
			{
				return _tf_net50;
			}

			set
			{
				_tf_net50 = value;
			}
		}

		public double AreaStiffener
		{
			get
			{
				return _AreaStiffener;
			}

			set
			{
				_AreaStiffener = value;
			}
		}

		public double R_eHs
		{
			get
			{
				return _R_eHs;
			}

			set
			{
				_R_eHs = value;
			}
		}

		public double l_pE
		{
			get
			{
				return _l_pE;
			}

			set
			{
				_l_pE = value;
			}
		}

		public double l_sE
		{
			get
			{
				return _l_sE;
			}

			set
			{
				_l_sE = value;
			}
		}

		public double I_E
		{
			get
			{
				return _I_E;
			}

			set
			{
				_I_E = value;
			}
		}

		public double AreaFactor
		{
			get
			{
				return _AreaFactor;
			}

			set
			{
				_AreaFactor = value;
			}
		}

		/// <summary>
		/// Panel Net x Panel Width
		/// </summary>
		public double Area
		{
			get
			{
				return _Area;
			}

			set
			{
				_Area = value;
			}
		}

		public double AreaTotalMu
		{
			get
			{
				return _AreaTotalMu;
			}

			set
			{
				_AreaTotalMu = value;
			}
		}

		/// <summary>
		/// Global Z
		/// </summary>
		public double z_i
		{
			get
			{
				return _z_i;
			}

			set
			{
				_z_i = value;
			}
		}

		public string HogOrSag
		{
			get
			{
				return _HogOrSag;
			}

			set
			{
				_HogOrSag = value;
			}
		}

		public double Chi_i
		{
			get
			{
				return _Chi_i;
			}

			set
			{
				_Chi_i = value;
			}
		}

		/// <summary>
		/// Global Z
		/// </summary>
		public double z_NA
		{
			get
			{
				return _z_NA;
			}

			set
			{
				_z_NA = value;
			}
		}

		public double Epsilon_i
		{
			get
			{
				return _Epsilon_i;
			}

			set
			{
				_Epsilon_i = value;
			}
		}

		public double Sigma_i
		{
			get
			{
				return _Sigma_i;
			}

			set
			{
				_Sigma_i = value;
			}
		}

		//******************************//
		//Doing overloading methods to check that the current instance is from the MetaData (i.e. Dat-file in Cloud)
		private bool _isMetaDataClass = false;
		/// <summary>
		/// Nothing in this class sets these two fields. They keep false and an empty string unless
		/// they are filled through serialization.
		/// </summary>
		private string _metaDataReference = "";

		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
		//******************************//
	}
}
