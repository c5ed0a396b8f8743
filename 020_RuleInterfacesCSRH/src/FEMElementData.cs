/*
 * Holds one record of element data as a serializable value bag: two int identifiers (ElNo,
 * elOrder), twenty-four doubles and a pair of metadata members. Each public property reads or
 * writes its own private field, with no validation, conversion or logic that links one field to
 * another, so a caller may fill and read them in any order. A new instance starts with every
 * number at zero, and ListFEMElementData collects these records in bulk.
 */
using System;
using RuleInterfaces;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Binary serialization of a [Serializable] type stores private fields by name, so renaming or
	/// retyping any underscore field breaks reading instances saved earlier.
	/// </summary>
	[Serializable]
	public class FEMElementData
	{
		private int _ElNo;

		private int _elOrder;

		/// <summary>
		/// Xpos, Ypos and Zpos are not computed from the indexed X, Y and Z values; for example, X1
		/// to X4 set to 0, 2, 2, 0 still leave Xpos at zero until it is assigned.
		/// </summary>
		private double _Xpos;

		private double _Ypos;

		private double _Zpos;

		/// <summary>
		/// The twelve indexed doubles X1 to Z4 are separate fields; nothing ties X1 to Y1 or Z1, so
		/// a caller changing one set must update the matching ones itself.
		/// </summary>
		private double _X1;

		private double _X2;

		private double _X3;

		private double _X4;

		private double _Y1;

		private double _Y2;

		private double _Y3;

		private double _Y4;

		private double _Z1;

		private double _Z2;

		private double _Z3;

		private double _Z4;

		private double _t_net;

		/// <summary>
		/// Values from sigX to tauXYmemb are kept exactly as assigned, with no unit, sign or range
		/// check.
		/// </summary>
		private double _sigX;

		private double _sigY;

		private double _tauXY;

		private double _tauXZ;

		private double _tauYZ;

		private double _sigXmemb;

		private double _sigYmemb;

		private double _tauXYmemb;

		/// <summary>
		/// Starts false and no member here assigns it; IsMetaDataClass only reports it.
		/// </summary>
		private bool _isMetaDataClass = false;

		/// <summary>
		/// Starts as an empty string rather than null, so GetMetaDataReference returns an empty
		/// string on a fresh instance.
		/// </summary>
		private string _metaDataReference = "";

		public int ElNo
		{
			get
			{
				return _ElNo;
			}
			set
			{
				_ElNo = value;
			}
		}

		public int elOrder
		{
			get
			{
				return _elOrder;
			}
			set
			{
				_elOrder = value;
			}
		}

		public double Xpos
		{
			get
			{
				return _Xpos;
			}
			set
			{
				_Xpos = value;
			}
		}

		public double Ypos
		{
			get
			{
				return _Ypos;
			}
			set
			{
				_Ypos = value;
			}
		}

		public double Zpos
		{
			get
			{
				return _Zpos;
			}
			set
			{
				_Zpos = value;
			}
		}

		public double X1
		{
			get
			{
				return _X1;
			}
			set
			{
				_X1 = value;
			}
		}

		public double X2
		{
			get
			{
				return _X2;
			}
			set
			{
				_X2 = value;
			}
		}

		public double X3
		{
			get
			{
				return _X3;
			}
			set
			{
				_X3 = value;
			}
		}

		public double X4
		{
			get
			{
				return _X4;
			}
			set
			{
				_X4 = value;
			}
		}

		public double Y1
		{
			get
			{
				return _Y1;
			}
			set
			{
				_Y1 = value;
			}
		}

		public double Y2
		{
			get
			{
				return _Y2;
			}
			set
			{
				_Y2 = value;
			}
		}

		public double Y3
		{
			get
			{
				return _Y3;
			}
			set
			{
				_Y3 = value;
			}
		}

		public double Y4
		{
			get
			{
				return _Y4;
			}
			set
			{
				_Y4 = value;
			}
		}

		public double Z1
		{
			get
			{
				return _Z1;
			}
			set
			{
				_Z1 = value;
			}
		}

		public double Z2
		{
			get
			{
				return _Z2;
			}
			set
			{
				_Z2 = value;
			}
		}

		public double Z3
		{
			get
			{
				return _Z3;
			}
			set
			{
				_Z3 = value;
			}
		}

		public double Z4
		{
			get
			{
				return _Z4;
			}
			set
			{
				_Z4 = value;
			}
		}

		public double t_net
		{
			get
			{
				return _t_net;
			}
			set
			{
				_t_net = value;
			}
		}

		public double sigX
		{
			get
			{
				return _sigX;
			}
			set
			{
				_sigX = value;
			}
		}

		public double sigY
		{
			get
			{
				return _sigY;
			}
			set
			{
				_sigY = value;
			}
		}

		public double tauXY
		{
			get
			{
				return _tauXY;
			}
			set
			{
				_tauXY = value;
			}
		}

		public double tauXZ
		{
			get
			{
				return _tauXZ;
			}
			set
			{
				_tauXZ = value;
			}
		}

		public double tauYZ
		{
			get
			{
				return _tauYZ;
			}
			set
			{
				_tauYZ = value;
			}
		}

		public double sigXmemb
		{
			get
			{
				return _sigXmemb;
			}
			set
			{
				_sigXmemb = value;
			}
		}

		public double sigYmemb
		{
			get
			{
				return _sigYmemb;
			}
			set
			{
				_sigYmemb = value;
			}
		}

		public double tauXYmemb
		{
			get
			{
				return _tauXYmemb;
			}
			set
			{
				_tauXYmemb = value;
			}
		}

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
