/*
 * Holds one tank's input data as change-notifying properties for UI binding: the inner shell and
 * its ends, an optional separate aft end, an outer shell with fore and aft ends, external pressure
 * terms and collision acceleration settings. Geometry setters store the value through SetProperty
 * and then call TankGr.Update, so the TankGraphicsVM built in the constructor redraws after each
 * edit. Derived values are computed on every read from stored fields, RuleCalc and
 * MainVM.CurrentInstance's model, and are marked XmlIgnore so XmlSerializer writes only the raw
 * inputs. Input setters raise PropertyChanged for the derived names that read them, so bound views
 * re-query those getters. A lazily built command runs a RuleCalc test and reports exceptions to
 * FlowMessages, and a nested converter links radio buttons to one property.
 */
using System;
using System.Windows.Input;
using System.Windows.Data;
using System.Globalization;
using MELVENIX.Nauticus.Hull.CTank.Rules;

namespace MELVENIX.Nauticus.Hull.CTank.ViewModels
{
	/// <summary>Interface between viewmodel and ctank model for tank data</summary>
	public class TankDataVM : BaseVM
	{
		#region Member variables
		/// <summary>
		/// Raw selection codes as last set; the public getters map out-of-range values, including
		/// the default 0 of a fresh or partly loaded object, to 1 on read without changing these
		/// fields.
		/// </summary>
		int _tankshellshape;
		bool _canbevacuuminsulated;
		bool _isvacuuminsulated;
		bool _isverticallystacked;
		string _material;
		int _materialtype;

		double _volume;
		double _density;
		double _internal_r;
		double _excentricity;
		double _lcyl;
		double _sigmaf;
		double _sigmab;
		double _cogx;
		double _cogy;
		double _cogz;

		int _tankorientation;
		int _tankendshape;
		double _tankenddo;
		double _tankenddi;
		double _tankendhd;		//Minimum crown height of ellipsoidal or torospherical tank end
		bool _tankendhdOK;
		double _tankendl;				
		bool _tankendlOK;
		double _tankends;
		double _tankendkr;
		bool _tankendkrOK;
		double _tankendsr;
		bool _tankendsrOK;

		bool _twodifferentends;
		int _tankendshape_aft;
		double _tankenddi_aft;
		double _tankenddo_aft;
		double _tankendhd_aft;		
		double _tankendl_aft;				
		double _tankends_aft;
		double _tankendkr_aft;		
		double _tankendsr_aft;
		double _endradiuspointx_aft;
		double _endradiuspointy_aft;

		string _material_outer_shell;
		int _materialtype_outer_shell;
		double _sigmaf_outer_shell;
		double _sigmab_outer_shell;
		double _tc_outer_shell;

		double _lcyl_outer_shell;
		double _do_outer_shell;
		double _pvacuum;

		int _tankendshape_outer_shell;
		double _tankenddo_outer_shell;
		double _tankendhd_outer_shell;		//Minimum crown height of ellipsoidal or torospherical tank end				
		double _tankendl_outer_shell;				
		double _tankends_outer_shell;
		double _tankendkr_outer_shell;		
		double _tankendsr_outer_shell;

		int _tankendshape_outer_shell_aft;
		double _tankenddo_outer_shell_aft;
		double _tankendhd_outer_shell_aft;		//Minimum crown height of ellipsoidal or torospherical tank end				
		double _tankendl_outer_shell_aft;				
		double _tankends_outer_shell_aft;
		double _tankendkr_outer_shell_aft;		
		double _tankendsr_outer_shell_aft;
		double _endradiuspointx_outer_shell_aft;
		double _endradiuspointy_outer_shell_aft;

		double _p1;
		double _p2;
		double _p3;
		double _p4;
		double _ped;

		bool _useIGCcollisionacceleration;
		double _collisionacceleration_fwd;
		double _collisionacceleration_aft;

		double _endradiuspointx;
		double _endradiuspointy;

		double _endradiuspointx_outer_shell;
		double _endradiuspointy_outer_shell;

		#endregion

		/// <summary>
		/// TankGr must be assigned here, before any setter runs, because the geometry setters call
		/// TankGr.Update; XmlSerializer calls this public parameterless constructor first and then
		/// the setters, so loading a file already has the graphics object in place.
		/// </summary>
		public TankDataVM()
        {
			TankGr = new TankGraphicsVM(this);
		}

		/// <summary>
		/// Get-only, so XmlSerializer skips it; each TankDataVM gets its own TankGraphicsVM, which
		/// receives this instance in its constructor.
		/// </summary>
		public TankGraphicsVM TankGr{get;}

		#region Properties: mainTank
        /// <summary>
        /// Valid codes are 1 and 2; any other stored value reads as 1. The follow-up work runs only
        /// when SetProperty returns true, and the three re-announced flags are re-announced because
        /// their getters all test this shape.
        /// </summary>
        public int TankShellShape { 
			get {
				int m = _tankshellshape;
				if (_tankshellshape < 1 || _tankshellshape > 2) m = 1; //Setting min and max limits
				return m; 
			}  
			set {
				if (SetProperty(ref _tankshellshape, value)) {
					TankGr.Update();
					OnPropertyChanged("CanBeVacuumInsulated");
					OnPropertyChanged("IsVacuumInsulated");
					OnPropertyChanged("IsBiLobe");
					OnPropertyChanged("IsVerticallyStacked");
				}
			} 
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool CanBeVacuumInsulated
		{
			get 
			{
				// Derived purely from the shell shape, so it is true for shape 1 and false for
				// shape 2 regardless of what the setter stored.
				if (this.TankShellShape == 1) return true;
				return false; 
			} 
			set { SetProperty(ref _canbevacuuminsulated, value); } 
		}

		public bool IsVacuumInsulated
		{
			// The stored choice survives a switch to shape 2 and reappears when the shape returns
			// to 1, because the shape is checked on read instead of clearing the field.
			get { return (CanBeVacuumInsulated && _isvacuuminsulated); }
			set 
			{ 
				SetProperty(ref _isvacuuminsulated, value);
				TankGr.Update();
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool IsBiLobe{ get{ return (this.TankShellShape == 2); }}
		
		public bool IsVerticallyStacked
		{
			get 
			{ 
				// Stacking is only meaningful for shape 2 (IsBiLobe); for shape 1 this reads false
				// while the stored choice is kept for a later switch back.
				if (!this.IsBiLobe) return false;
				return (_isverticallystacked); 
			} 
			set 
			{ 
				if (SetProperty(ref _isverticallystacked, value)) {
					TankGr.Update();
				}
			} 
		}
		
        public string Material { get { return _material; } set { SetProperty(ref _material, value); } }
        public int MaterialType { 
			get {
				int m = _materialtype;
				// Valid codes 1 to 3; 0 or anything outside reads as 1.
				if (_materialtype < 1 || _materialtype > 3) m = 1;   //Setting min and max limits
				return m; 
			} 
			set { SetProperty(ref _materialtype, value); } }

        public double Volume { get { return _volume; } set { SetProperty(ref _volume, value); } }
        public double Density { get { return _density; } set { SetProperty(ref _density, value); } }
        public double InternalR { get { return _internal_r; } 
			set { 
				// EndRadiusPointX and EndRadiusPointY pass InternalR to RuleCalc.EndRadiusPoint,
				// so bound views must re-read them after a radius change.
				SetProperty(ref _internal_r, value);
				OnPropertyChanged("EndRadiusPointX");
				OnPropertyChanged("EndRadiusPointY");
				TankGr.Update();
			} 
		}

		public double Excentricity { get { return _excentricity; } set { 
			SetProperty(ref _excentricity, value);
			TankGr.Update();
		} }

        public double Lcyl { get { return _lcyl; }
			set { 
				SetProperty(ref _lcyl, value);
				TankGr.Update();
			}
			} 
		
        public double sigmaF { get { return _sigmaf; } set { SetProperty(ref _sigmaf, value); } }
        public double sigmaB { get { return _sigmab; } set { SetProperty(ref _sigmab, value); } }
        public double CogX { get { return _cogx; } set { SetProperty(ref _cogx, value); } }
        public double CogY { get { return _cogy; } set { SetProperty(ref _cogy, value); } }
        public double CogZ { get { return _cogz; } set { SetProperty(ref _cogz, value); } }
		#endregion

		#region Properties: Tank ends
		public int TankOrientation
		{
			get {
				int m = _tankorientation;
				// Valid codes 1 and 2; anything else reads as 1.
				if (_tankorientation < 1 || _tankorientation > 2) m = 1;   //Setting min and max limits
				return m; 
			}
			set { 
				SetProperty(ref _tankorientation, value);
				TankGr.Update();
			} 
		}

        public int TankEndShape { 
			get {
				int m = _tankendshape;
				// Valid codes 1 to 3, anything else reads as 1; because of this clamp the check
				// properties below only ever see shapes 1, 2 or 3.
				if (_tankendshape < 1 || _tankendshape > 3) m = 1;   //Setting min and max limits
				return m; 
			} 
			set { 
				SetProperty(ref _tankendshape, value);
				// The shape is the first argument of RuleCalc.EndRadiusPoint, so the forward end
				// radius point changes with it.
				OnPropertyChanged("EndRadiusPointX");
				OnPropertyChanged("EndRadiusPointY");
				TankGr.Update();
			}
		}

		public double TankendDo { 
			get 
			{ 
				// Computed, not stored: inner diameter plus two end thicknesses. Example: Di 2.0
				// and S 0.025 give 2.05. The check properties compare against this derived value.
				return ((TankendDi + 2.0d * TankendS)); 
			} 
			set 
			{ 
				SetProperty(ref _tankenddo, value);
				TankGr.Update();				
			}
		}
		
		public double TankendDi { 
			get { 
				double di = _tankenddi;
				// Values below 0.001, including an unset 0, read as 1.0; e.g. an unset Di with S
				// 0.02 makes TankendDo 1.04.
				if (di < 0.001d) di = 1.0d; 
				return di; 
			} 
			set { 
				SetProperty(ref _tankenddi, value);
				TankGr.Update();
			} 
		}

		public double TankendHd { 
			get { 
				return _tankendhd; 
			} 
			set {
				SetProperty(ref _tankendhd, value);
				TankGr.Update();
			} 
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool TankendHdOK
		{
			get 
			{
				// Shape 1 always passes. Shape 2 needs Hd of at least 0.2 times TankendDo; the
				// else branch, which after clamping is shape 3, needs at least 0.18 times.
				// Example: TankendDo 2.05 with shape 2 needs Hd of at least 0.41, with shape 3 at
				// least 0.369.
				if (this.TankEndShape == 1) return true;
				else if (this.TankEndShape == 2){
					if (TankendHd >= (TankendDo * 0.2)) return true;
				}
				else {
					if (TankendHd >= (TankendDo * 0.18)) return true;
				}
				return false;
			} 
			set { SetProperty(ref _tankendhdOK, value); } 
		}

		public double TankendL { 
			get { 
				return _tankendl; 
			} 
			set {				
				SetProperty(ref _tankendl, value);
				TankGr.Update();
			} 
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool TankendLOK
		{
			get 
			{
				// Reads the end shape from MainVM.CurrentInstance.Model.TankData instead of this
				// object, so that instance and model must exist when a view reads this. For any
				// shape but 1, L must be at least 3.5 times S; e.g. S 0.02 requires L of at least
				// 0.07.
				if (MainVM.CurrentInstance.Model.TankData.TankEndShape == 1) return true;
				else if (TankendL >= (3.5 * TankendS) ) return true;

				return false;
			} 
			set { SetProperty(ref _tankendlOK, value); } 
		}		
		
		public double TankendS { 
			get { return _tankends; } 
			set {
				SetProperty(ref _tankends, value);
				TankGr.Update();				
			}
		}
		
		public double TankendKr { 
			get { 
				return _tankendkr; 
			} 
			set {				
				SetProperty(ref _tankendkr, value);
				OnPropertyChanged("EndRadiusPointX");
				OnPropertyChanged("EndRadiusPointY");
				TankGr.Update();
			} 
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public bool TankendKrOK 
		{
			get 
			{
				// Also reads the shape through MainVM.CurrentInstance. For shape 3 both bounds
				// must hold, so the larger one governs: TankendDo 2.05 and S 0.025 give 0.205 and
				// 0.075, so Kr needs at least 0.205.
				if (MainVM.CurrentInstance.Model.TankData.TankEndShape == 3) 
				{
					if ((TankendKr >= (0.1 * TankendDo)) && (TankendKr >= (3.0 * TankendS)))
						return true;
					else
						return false;
				}
				return true; //Only torospherical end shape needs OK check
			} 
			set { SetProperty(ref _tankendkrOK, value); } 
		}		

		public double TankendSR { 
			get { 
				return _tankendsr; 
			} 
			set {				
				SetProperty(ref _tankendsr, value);
				OnPropertyChanged("EndRadiusPointX");
				OnPropertyChanged("EndRadiusPointY");
				TankGr.Update();
			} 
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public bool TankendSROK 
		{
			get 
			{
				// For shape 3 the SR value may not exceed the derived TankendDo (for example at
				// most 2.05 with Di 2.0 and S 0.025); shapes 1 and 2 always pass.
				if (this.TankEndShape == 3) 
				{
					if (TankendSR <= TankendDo) 
						return true;
					else
						return false;
				}
				return true;
			} 
			set { SetProperty(ref _tankendsrOK, value); } 
		}		
		#endregion

		#region Properties: Two different tank ends
		public bool TwoDifferentEnds
		{
			get {return _twodifferentends;}
			set 
			{
				// Only stores the flag and redraws; the aft properties below keep their values
				// whichever way this is set.
				SetProperty(ref _twodifferentends, value);
				TankGr.Update();
			}
		}

		public int TankEndShape_aft
		{
			get {
				int m = _tankendshape_aft;
				// Same 1 to 3 clamp as the forward shape; the change re-announces only the aft
				// radius point pair, which is the one that reads this shape.
				if (_tankendshape_aft < 1 || _tankendshape_aft > 3) m = 1;   //Setting min and max limits
				return m; 
			} 
			set { 
				SetProperty(ref _tankendshape_aft, value);
				OnPropertyChanged("EndRadiusPointX_aft");
				OnPropertyChanged("EndRadiusPointY_aft");
				TankGr.Update();
			}
		}
		
		public double TankendDi_aft { 
			get { 
				double di_aft = _tankenddi_aft;
				// Same lower clamp as the forward end: below 0.001 reads as 1.0.
				if (di_aft < 0.001d) di_aft = 1.0d; 
				return di_aft; 
			} 
			set { 
				SetProperty(ref _tankenddi_aft, value);
				TankGr.Update();
			} 
		}

		public double TankendDo_aft { 
			get 
			{ 
				// Derived from the aft inner diameter and aft thickness only, e.g. Di_aft 1.8 and
				// S_aft 0.03 give 1.86, independent of the forward end values.
				return ((TankendDi_aft + 2.0d * TankendS_aft)); 
			} 
			set 
			{ 
				SetProperty(ref _tankenddo_aft, value);
				TankGr.Update();				
			}
		}

		public double TankendHd_aft { 
			get { 
				return _tankendhd_aft; 
			} 
			set {
				SetProperty(ref _tankendhd_aft, value);
				TankGr.Update();
			} 
		}
		
		public double TankendL_aft { 
			get { 
				return _tankendl_aft; 
			} 
			set {				
				SetProperty(ref _tankendl_aft, value);
				TankGr.Update();
			} 
		}
		
		public double TankendS_aft { 
			get { return _tankends_aft; } 
			set {
				SetProperty(ref _tankends_aft, value);
				TankGr.Update();				
			}
		}
		
		public double TankendKr_aft { 
			get { 
				return _tankendkr_aft; 
			} 
			set {				
				SetProperty(ref _tankendkr_aft, value);
				OnPropertyChanged("EndRadiusPointX_aft");
				OnPropertyChanged("EndRadiusPointY_aft");
				TankGr.Update();
			} 
		}
		
		public double TankendSR_aft { 
			get { 
				return _tankendsr_aft; 
			} 
			set {				
				SetProperty(ref _tankendsr_aft, value);
				OnPropertyChanged("EndRadiusPointX_aft");
				OnPropertyChanged("EndRadiusPointY_aft");
				TankGr.Update();
			} 
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public double EndRadiusPointX_aft
		{
			get {
				double rend_x_aft, rend_y_aft;
				// Uses the shared InternalR with the aft shape and radii; the X and Y getters each
				// call RuleCalc.EndRadiusPoint in full and keep only their own output.
				RuleCalc.EndRadiusPoint(this.TankEndShape_aft, this.InternalR, this.TankendKr_aft, this.TankendSR_aft, out rend_x_aft, out rend_y_aft);
				return rend_x_aft;
			}
			set {SetProperty(ref _endradiuspointx_aft, value);}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double EndRadiusPointY_aft
		{
			get {
				double rend_x_aft, rend_y_aft;
				RuleCalc.EndRadiusPoint(this.TankEndShape_aft, this.InternalR, this.TankendKr_aft, this.TankendSR_aft, out rend_x_aft, out rend_y_aft);
				return rend_y_aft;
			}
			set {SetProperty(ref _endradiuspointy_aft, value);}
		}
		#endregion

		#region Properties: outer_shell
		public string Material_outer_shell { get { return _material_outer_shell; } 
			set { 
				SetProperty(ref _material_outer_shell, value); 
			} 
		}

		public int MaterialType_outer_shell { 
			get {
				int m = _materialtype_outer_shell;
				// Valid codes 1 to 3; anything else reads as 1, as for the inner shell material
				// type.
				if (_materialtype_outer_shell < 1 || _materialtype_outer_shell > 3) m = 1;   //Setting min and max limits
				return m; 
			} 
			set { 
				SetProperty(ref _materialtype_outer_shell, value); 
			} 
		}
		
		public double sigmaF_outer_shell { get { return _sigmaf_outer_shell; } 
			set { 
				SetProperty(ref _sigmaf_outer_shell, value); 
			} 
		}
		
		public double sigmaB_outer_shell { get { return _sigmab_outer_shell; } 
			set { 
				SetProperty(ref _sigmab_outer_shell, value); 
			} 
		}

		public double TC_outer_shell { get { return _tc_outer_shell; } set { SetProperty(ref _tc_outer_shell, value); } }
        public double Lcyl_outer_shell { get { return _lcyl_outer_shell; } 
			set { 
				SetProperty(ref _lcyl_outer_shell, value);
				TankGr.Update();
			}
		}
		
		public double Do_outer_shell { get { return _do_outer_shell; } 
			set 
			{ 
				// Half of this diameter is the radius passed to RuleCalc.EndRadiusPoint for both
				// outer end radius points, so the forward outer pair is re-announced after the
				// change.
				SetProperty(ref _do_outer_shell, value);
				OnPropertyChanged("EndRadiusPointX_outer_shell");
				OnPropertyChanged("EndRadiusPointY_outer_shell");
				TankGr.Update();
			}
		}

		public double pVacuum { get { return _pvacuum; } set { 
			SetProperty(ref _pvacuum, value); 			
		} }

		public int TankEndShape_outer_shell { 
			get {
				int m = _tankendshape_outer_shell;
				// Valid codes 1 to 3; anything else reads as 1.
				if (_tankendshape_outer_shell < 1 || _tankendshape_outer_shell > 3) m = 1;   //Setting min and max limits
				return m; 
			} 
			set { 
				SetProperty(ref _tankendshape_outer_shell, value);
				OnPropertyChanged("EndRadiusPointX_outer_shell");
				OnPropertyChanged("EndRadiusPointY_outer_shell");
				TankGr.Update();
			}
		}
		
		public double TankendDo_outer_shell { 
			get { 
				// Unlike the inner TankendDo, the outer end diameter is stored and returned as
				// set, not derived from a thickness.
				return _tankenddo_outer_shell; 
			} 
			set { 
				SetProperty(ref _tankenddo_outer_shell, value);
				TankGr.Update();
			} 
		}

		public double TankendHd_outer_shell { 
			get { 
				return _tankendhd_outer_shell; 
			} 
			set {
				SetProperty(ref _tankendhd_outer_shell, value);
				TankGr.Update();
			} 
		}
		
		public double TankendL_outer_shell { 
			get { 
				return _tankendl_outer_shell; 
			} 
			set {				
				SetProperty(ref _tankendl_outer_shell, value);
				TankGr.Update();
			} 
		}
		
		public double TankendS_outer_shell { 
			get { return _tankends_outer_shell; } 
			set {
				SetProperty(ref _tankends_outer_shell, value);
				TankGr.Update();				
			}
		}
		
		public double TankendKr_outer_shell { 
			get { 
				return _tankendkr_outer_shell; 
			} 
			set {				
				SetProperty(ref _tankendkr_outer_shell, value);
				OnPropertyChanged("EndRadiusPointX_outer_shell");
				OnPropertyChanged("EndRadiusPointY_outer_shell");
				TankGr.Update();
			} 
		}
		
		public double TankendSR_outer_shell { 
			get { 
				return _tankendsr_outer_shell; 
			} 
			set {				
				SetProperty(ref _tankendsr_outer_shell, value);
				OnPropertyChanged("EndRadiusPointX_outer_shell");
				OnPropertyChanged("EndRadiusPointY_outer_shell");
				TankGr.Update();
			} 
		}

		public int TankEndShape_outer_shell_aft { 
			get {
				int m = _tankendshape_outer_shell_aft;
				// Valid codes 1 to 3; anything else reads as 1, and a change re-announces the
				// outer aft radius point pair.
				if (_tankendshape_outer_shell_aft < 1 || _tankendshape_outer_shell_aft > 3) m = 1;   //Setting min and max limits
				return m; 
			} 
			set { 
				SetProperty(ref _tankendshape_outer_shell_aft, value);
				OnPropertyChanged("EndRadiusPointX_outer_shell_aft");
				OnPropertyChanged("EndRadiusPointY_outer_shell_aft");
				TankGr.Update();
			}
		}
		
		public double TankendDo_outer_shell_aft { 
			get { 
				return _tankenddo_outer_shell_aft; 
			} 
			set { 
				SetProperty(ref _tankenddo_outer_shell_aft, value);
				TankGr.Update();
			} 
		}

		public double TankendHd_outer_shell_aft { 
			get { 
				return _tankendhd_outer_shell_aft; 
			} 
			set {
				SetProperty(ref _tankendhd_outer_shell_aft, value);
				TankGr.Update();
			} 
		}
		
		public double TankendL_outer_shell_aft { 
			get { 
				return _tankendl_outer_shell_aft; 
			} 
			set {				
				SetProperty(ref _tankendl_outer_shell_aft, value);
				TankGr.Update();
			} 
		}
		
		public double TankendS_outer_shell_aft { 
			get { return _tankends_outer_shell_aft; } 
			set {
				SetProperty(ref _tankends_outer_shell_aft, value);
				TankGr.Update();				
			}
		}
		
		public double TankendKr_outer_shell_aft { 
			get { 
				return _tankendkr_outer_shell_aft; 
			} 
			set {				
				SetProperty(ref _tankendkr_outer_shell_aft, value);
				OnPropertyChanged("EndRadiusPointX_outer_shell_aft");
				OnPropertyChanged("EndRadiusPointY_outer_shell_aft");
				TankGr.Update();
			} 
		}
		
		public double TankendSR_outer_shell_aft { 
			get { 
				return _tankendsr_outer_shell_aft; 
			} 
			set {				
				SetProperty(ref _tankendsr_outer_shell_aft, value);
				OnPropertyChanged("EndRadiusPointX_outer_shell_aft");
				OnPropertyChanged("EndRadiusPointY_outer_shell_aft");
				TankGr.Update();
			} 
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public double EndRadiusPointX_outer_shell_aft
		{
			get {
				double rend_x_outer_shell_aft, rend_y_outer_shell_aft;
				// Radius is half the outer shell diameter, e.g. Do_outer_shell 4.2 passes 2.1,
				// combined with the outer aft shape and radii.
				RuleCalc.EndRadiusPoint(this.TankEndShape_outer_shell_aft, this.Do_outer_shell/2.0d, this.TankendKr_outer_shell_aft, this.TankendSR_outer_shell_aft, out rend_x_outer_shell_aft, out rend_y_outer_shell_aft);
				return rend_x_outer_shell_aft;
			}
			set {SetProperty(ref _endradiuspointx_outer_shell_aft, value);}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double EndRadiusPointY_outer_shell_aft
		{
			get {
				double rend_x_outer_shell_aft, rend_y_outer_shell_aft;
				RuleCalc.EndRadiusPoint(this.TankEndShape_outer_shell_aft, this.Do_outer_shell/2.0d, this.TankendKr_outer_shell_aft, this.TankendSR_outer_shell_aft, out rend_x_outer_shell_aft, out rend_y_outer_shell_aft);
				return rend_y_outer_shell_aft;
			}
			set {SetProperty(ref _endradiuspointy_outer_shell_aft, value);}
		}
		#endregion

		#region Properties: external pressure
		public double p1{ 
			get { return _p1; } 
			set {
				SetProperty(ref _p1, value);
				// Ped is computed from p1 to p4, so each pressure setter announces it for bound
				// views.
				OnPropertyChanged("Ped");
			} 
		}

		public double p2{ 
			get { return _p2; } 
			set {
				SetProperty(ref _p2, value);
				OnPropertyChanged("Ped");
			} 
		}

		public double p3{ 
			get { return _p3; } 
			set {
				SetProperty(ref _p3, value);
				OnPropertyChanged("Ped");
			} 
		}
		
		public double p4{ 
			get { return _p4; } 
			set {
				SetProperty(ref _p4, value);
				OnPropertyChanged("Ped");
			} 
		}

		[System.Xml.Serialization.XmlIgnore]
		public double  Ped {
			get { 
				// Takes the larger of two three-term sums that share p2 and p3, so only p1 against
				// p4 decides the winner. Example: p1 1, p2 2, p3 3, p4 5 gives max(6, 10) = 10.
				return Math.Max(p1+p2+p3, p2+p3+p4); 
			}
			set {
				SetProperty(ref _ped, value);
			}
		}
		#endregion

		#region Properties: collision acceleration
		public bool UseIGCcollisionacceleration {
			get { return _useIGCcollisionacceleration; }
			set {
				SetProperty(ref _useIGCcollisionacceleration, value);
				// Both acceleration getters pass this flag to RuleCalc, so both must be re-read
				// after it changes.
				OnPropertyChanged("CollisionAcceleration_fwd");
				OnPropertyChanged("CollisionAcceleration_aft");
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double CollisionAcceleration_fwd
		{
			get 
			{ 
				double cfwd; 
				// Computed on every read from the flag and Lll in
				// MainVM.CurrentInstance.Model.ShipMainData, so that model must be loaded before a
				// view binds to this.
				RuleCalc.CollisionAcceleration(this.UseIGCcollisionacceleration, MainVM.CurrentInstance.Model.ShipMainData.Lll, out cfwd); 
				return cfwd; 
			}
			set {SetProperty(ref _collisionacceleration_fwd, value);}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double CollisionAcceleration_aft
		{
			get 
			{ 
				double cfwd; 
				RuleCalc.CollisionAcceleration(this.UseIGCcollisionacceleration, MainVM.CurrentInstance.Model.ShipMainData.Lll, out cfwd); 
				// Aft value is half the same RuleCalc result used forward, e.g. a forward value of
				// 3.0 gives 1.5.
				return cfwd / 2.0d; 
			}
			set {SetProperty(ref _collisionacceleration_aft, value);}
		}
		#endregion

		#region Properties: Calculated stuff
		[System.Xml.Serialization.XmlIgnore]
		public double EndRadiusPointX
		{
			get {
				double rend_x, rend_y;
				// Forward inner end: shape, InternalR, Kr and SR go to RuleCalc.EndRadiusPoint; Y
				// repeats the same call and returns the other output.
				RuleCalc.EndRadiusPoint(this.TankEndShape, this.InternalR, this.TankendKr, this.TankendSR, out rend_x, out rend_y);
				return rend_x;
			}
			set {SetProperty(ref _endradiuspointx, value);}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double EndRadiusPointY
		{
			get {
				double rend_x, rend_y;
				RuleCalc.EndRadiusPoint(this.TankEndShape, this.InternalR, this.TankendKr, this.TankendSR, out rend_x, out rend_y);
				return rend_y;
			}
			set {SetProperty(ref _endradiuspointy, value);}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double EndRadiusPointX_outer_shell
		{
			get {
				double rend_x_outer_shell, rend_y_outer_shell;
				// Forward outer end: same call as the inner one but with half the outer shell
				// diameter as the radius.
				RuleCalc.EndRadiusPoint(this.TankEndShape_outer_shell, this.Do_outer_shell/2.0d, this.TankendKr_outer_shell, this.TankendSR_outer_shell, out rend_x_outer_shell, out rend_y_outer_shell);
				return rend_x_outer_shell;
			}
			set {SetProperty(ref _endradiuspointx_outer_shell, value);}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double EndRadiusPointY_outer_shell
		{
			get {
				double rend_x_outer_shell, rend_y_outer_shell;
				RuleCalc.EndRadiusPoint(this.TankEndShape_outer_shell, this.Do_outer_shell/2.0d, this.TankendKr_outer_shell, this.TankendSR_outer_shell, out rend_x_outer_shell, out rend_y_outer_shell);
				return rend_y_outer_shell;
			}
			set {SetProperty(ref _endradiuspointy_outer_shell, value);}
		}
		#endregion

		#region CalculateCommand
		protected RelayCommand _calculateCommand;
		public ICommand CalculateCommand
		{
			get
			{
				// Built on first read and cached, so every binding gets the same command instance.
				if (_calculateCommand == null)
				{
					_calculateCommand = new RelayCommand(param => this.Calculate(param),
								param => this.CanCalculate(param));
				}
				return _calculateCommand;
			}
		}

		public bool CanCalculate(object parameter)
		{
			// Always true, so the command is never disabled by this check.
			return true;
		}

		public void Calculate(object parameter)
        {
			try
            {
				// Any exception from creating the rule object or running Test is caught and added
				// to FlowMessages.Instance instead of escaping into the command invocation.
				RuleCalc rule = new RuleCalc();
				rule.Test();
            }
			catch (Exception ex)
            {
				FlowMessages.Instance.Add(ex);
            }
		}
		#endregion


		#region -------------- Nested -----------------
		//Convenient way to apply one property to many radio buttons (that are linked to one)
		public class RadioConverter : IValueConverter
		{
			public object Convert(object v, Type t, object p, CultureInfo culture)
			{
				// A button shows checked when the bound value equals its parameter by the value's
				// own Equals, so the parameter must have the property's type, e.g. a boxed int 2
				// matches only a boxed int 2.
				return v.Equals(p);
			}

			public object ConvertBack(object v, Type t, object p, CultureInfo culture)
			{
				// Checking a button writes its parameter back as the property value; unchecking
				// returns null.
				return System.Convert.ToBoolean(v) ? p : null;
			}
		}
		#endregion ---------- Nested -----------------
	}
}
