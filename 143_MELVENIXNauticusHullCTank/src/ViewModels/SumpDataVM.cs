/*
 * Holds the inputs for checking a sump built from a cylindrical shell and a dished end, and
 * exposes each check result as a property that is recomputed on every read rather than cached.
 * Input setters store through SetProperty and then raise change notifications for the derived
 * properties that read them, so a bound view re-reads and RuleCalc recomputes; a new dependency
 * must be added to those notification lists or the view keeps showing an old value. Most derived
 * results carry XmlIgnore, so XML serialization keeps mainly the inputs. Several check getters
 * also post red messages to FlowMessages, and the governing external pressure starts from the
 * tank's Ped read through MainVM.CurrentInstance.
 */
using MELVENIX.Nauticus.Hull.CTank.Rules;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Xml.Serialization;

namespace MELVENIX.Nauticus.Hull.CTank.ViewModels
{
    /// <summary>
    /// The view model for sump data
    /// </summary>
    public class SumpDataVM : BaseVM
    {
        /// <summary>
        /// Converts between a bound value and a choice given as the converter parameter: Convert
        /// reports whether the two are equal, and ConvertBack hands the parameter back when the
        /// control reports true, so each control bound this way stands for one value of a shared
        /// property.
        /// </summary>
        public class RadioConverter : IValueConverter
        {
            /// <summary>
            /// Uses object.Equals, so the parameter must have the same runtime type as the bound
            /// value: a boxed int 2 equals an int parameter 2 but not the string "2". The bound
            /// value must not be null, because Equals is called on it.
            /// </summary>
            public object Convert(object v, System.Type t, object p, CultureInfo culture) => v.Equals(p);
            /// <summary>
            /// System.Convert.ToBoolean turns a null value into false, so false or null yields null
            /// and only true yields the parameter; the target type and culture are not used.
            /// </summary>
            public object ConvertBack(object v, System.Type t, object p, CultureInfo culture) => System.Convert.ToBoolean(v) ? p : null;
        }

        /// <summary>
        /// The public parameterless constructor is what XmlSerializer needs to rebuild the object.
        /// All inputs start at their defaults, so MaterialType reads as 1, SumpEndShape as 2 and
        /// SumpEndDo as 1.0 through their getters.
        /// </summary>
        public SumpDataVM()
        {
        }

        public string Material
        {
            get { return _material; }
            set { SetProperty(ref _material, value); }
        }
        private string _material;

        /// <summary>
        /// Material category passed to RuleCalc for the allowable-stress factors and for the
        /// pressure-independent minimum thickness of shell and end; any integer can be stored, but
        /// readers only ever see 1, 2 or 3.
        /// </summary>
        public int MaterialType
        {
            // Out-of-range values fall back to 1: a stored 0 (the default) or 4 reads as 1, while
            // a stored 2 reads as 2.
            get { return _materialtype < 1 || _materialtype > 3 ? 1 : _materialtype; }
            set
            {
                // Dependents are notified only when SetProperty returns true, unlike the sigma
                // setters, which notify on every assignment; the list covers the results that read
                // MaterialType directly or through AllowableStressSigmaT, including the
                // external-side DishedEndTmin.
                if (SetProperty(ref _materialtype, value))
                {
                    OnPropertyChanged(nameof(AllowableStressSigmaT));
                    OnPropertyChanged(nameof(CylinderShellTmin1));
                    OnPropertyChanged(nameof(CylinderShellTmin1OK));
                    OnPropertyChanged(nameof(CylinderShellTmin2));
                    OnPropertyChanged(nameof(CylinderShellTmin2OK));
                    OnPropertyChanged(nameof(DishedEndBeta));
                    OnPropertyChanged(nameof(DishedEndTmin1));
                    OnPropertyChanged(nameof(DishedEndTmin1OK));
                    OnPropertyChanged(nameof(DishedEndTmin2));
                    OnPropertyChanged(nameof(DishedEndTmin2OK));
                    OnPropertyChanged(nameof(DimensionsOfHead_TReq));
                    OnPropertyChanged(nameof(DimensionsOfHead_SmallROK));
                    OnPropertyChanged(nameof(DimensionsOfHead_LOK));
                    OnPropertyChanged(nameof(DishedEndTmin));
                }
            }
        }
        private int _materialtype;

        /// <summary>
        /// Combines two material-dependent factors with the yield and tensile strengths: RuleCalc
        /// first supplies a and b for MaterialType, then a third RuleCalc call turns sigmaF,
        /// sigmaB, a and b into the allowable stress used by the working-pressure thickness checks
        /// and by DishedEndTmin.
        /// </summary>
        [XmlIgnore]
        public double AllowableStressSigmaT
        {
            get
            {
                RuleCalc.AllowableStressForPlasticDeformationTypeC_A(MaterialType, out double a);
                RuleCalc.AllowableStressForPlasticDeformationTypeC_B(MaterialType, out double b);
                // The order matters because a and b from the two preceding calls are inputs to
                // this call; its out value is returned unchanged.
                RuleCalc.AllowableStressForPlasticDeformationTypeC_OK(sigmaF, sigmaB, a, b, out double f);
                return f;
            }
            set { SetProperty(ref _allowablestresssigmat, value); }
        }
        private double _allowablestresssigmat;

        public double InternalR
        {
            get { return _internal_r; }
            set { SetProperty(ref _internal_r, value); }
        }
        private double _internal_r;

        public double Lcyl
        {
            get { return _lcyl; }
            set { SetProperty(ref _lcyl, value); }
        }
        private double _lcyl;

        /// <summary>
        /// Yield strength input; besides the allowable stress it is mirrored by CylinderShellSigmaF
        /// and TestSigmaF, so its setter also refreshes the external yield-pressure results and all
        /// test-pressure results.
        /// </summary>
        public double sigmaF
        {
            get { return _sigmaf; }
            set
            {
                // SetProperty's result is not checked here, so the notifications fire even when
                // the same value is assigned again.
                SetProperty(ref _sigmaf, value);

                OnPropertyChanged(nameof(AllowableStressSigmaT));
                OnPropertyChanged(nameof(CylinderShellTmin1));
                OnPropertyChanged(nameof(CylinderShellTmin1OK));
                OnPropertyChanged(nameof(CylinderShellTmin2));
                OnPropertyChanged(nameof(CylinderShellTmin2OK));
                OnPropertyChanged(nameof(DishedEndBeta));
                OnPropertyChanged(nameof(AllowableStressSigmaT));
                OnPropertyChanged(nameof(DishedEndTmin1));
                OnPropertyChanged(nameof(DishedEndTmin1OK));
                OnPropertyChanged(nameof(DishedEndTmin2));
                OnPropertyChanged(nameof(DishedEndTmin2OK));
                OnPropertyChanged(nameof(DimensionsOfHead_TReq));
                OnPropertyChanged(nameof(DimensionsOfHead_SmallROK));
                OnPropertyChanged(nameof(DimensionsOfHead_LOK));
                OnPropertyChanged(nameof(DishedEndTmin));
                OnPropertyChanged(nameof(TestTmin1Cylinder));
                OnPropertyChanged(nameof(TestTmin1CylinderOK));
                OnPropertyChanged(nameof(TestTmin2Cylinder));
                OnPropertyChanged(nameof(TestTmin2CylinderOK));
                OnPropertyChanged(nameof(TestTmin1DishedEnd));
                OnPropertyChanged(nameof(TestTmin1DishedEndOK));
                OnPropertyChanged(nameof(TestTmin2DishedEnd));
                OnPropertyChanged(nameof(TestTmin2DishedEndOK));
                OnPropertyChanged(nameof(CylinderShellSigmaF));
                OnPropertyChanged(nameof(CylinderShellPy));
                OnPropertyChanged(nameof(DishedEndPy));
                OnPropertyChanged(nameof(TestSigmaF));
                OnPropertyChanged(nameof(TestSigmaT1));
                OnPropertyChanged(nameof(TestSigmaT2));
                OnPropertyChanged(nameof(TestTmin1Cylinder));
                OnPropertyChanged(nameof(TestTmin1CylinderOK));
                OnPropertyChanged(nameof(TestTmin2Cylinder));
                OnPropertyChanged(nameof(TestTmin2CylinderOK));
                OnPropertyChanged(nameof(TestTmin1DishedEnd));
                OnPropertyChanged(nameof(TestTmin1DishedEndOK));
                OnPropertyChanged(nameof(TestTmin2DishedEnd));
                OnPropertyChanged(nameof(TestTmin2DishedEndOK));
            }
        }
        private double _sigmaf;

        /// <summary>
        /// Tensile strength input; it reaches results only through AllowableStressSigmaT, so its
        /// setter refreshes the working-pressure thickness results and the head rules built on
        /// them, but not the test or external yield-pressure results.
        /// </summary>
        public double sigmaB
        {
            get { return _sigmab; }
            set
            {
                SetProperty(ref _sigmab, value);

                OnPropertyChanged(nameof(AllowableStressSigmaT));
                OnPropertyChanged(nameof(CylinderShellTmin1));
                OnPropertyChanged(nameof(CylinderShellTmin1OK));
                OnPropertyChanged(nameof(CylinderShellTmin2));
                OnPropertyChanged(nameof(CylinderShellTmin2OK));
                OnPropertyChanged(nameof(DishedEndBeta));
                OnPropertyChanged(nameof(AllowableStressSigmaT));
                OnPropertyChanged(nameof(DishedEndTmin1));
                OnPropertyChanged(nameof(DishedEndTmin1OK));
                OnPropertyChanged(nameof(DishedEndTmin2));
                OnPropertyChanged(nameof(DishedEndTmin2OK));
                OnPropertyChanged(nameof(DimensionsOfHead_TReq));
                OnPropertyChanged(nameof(DimensionsOfHead_SmallROK));
                OnPropertyChanged(nameof(DimensionsOfHead_LOK));
                OnPropertyChanged(nameof(DishedEndTmin));
            }
        }
        private double _sigmab;

        /// <summary>
        /// Shape code of the dished end that selects which head-dimension rules apply: the
        /// knuckle-radius rule runs only for shape 3, and the height rule uses 0.2·Do for shape 2
        /// and 0.18·Do otherwise.
        /// </summary>
        public int SumpEndShape
        {
            // Values outside 2..3, including the default 0, read as 2.
            get { return _sumpendshape < 2 || _sumpendshape > 3 ? 2 : _sumpendshape; }
            set
            {
                SetProperty(ref _sumpendshape, value);
                OnPropertyChanged(nameof(DimensionsOfHead_SumpEndShape));
                OnPropertyChanged(nameof(DimensionsOfHead_CrownROK));
                OnPropertyChanged(nameof(DimensionsOfHead_SmallROK));
                OnPropertyChanged(nameof(DimensionsOfHead_LOK));
                OnPropertyChanged(nameof(DimensionsOfHead_HOK));
            }
        }
        private int _sumpendshape;

        /// <summary>
        /// Outside diameter of the sump end, derived from the inside diameter plus two wall
        /// thicknesses; DishedEndD0 and DimensionsOfHead_Do mirror it.
        /// </summary>
        [XmlIgnore]
        public double SumpEndDo
        {
            // Floored at 1.0: Di 500 and S 10 give 520, while Di 0 and S 0 give 1.0, which keeps
            // the divisor of DishedEndHD0 and DishedEndTCD0 away from zero.
            get { return System.Math.Max(SumpendDi + 2.0 * SumpendS, 1.0); }
            set { SetProperty(ref _sumpenddo, value); }
        }
        private double _sumpenddo;

        /// <summary>
        /// Inside diameter of the sump end; it feeds SumpEndDo and through it every dished-end
        /// result that uses the outside diameter, which is why the setter refreshes that whole
        /// chain including the test-pressure dished-end results.
        /// </summary>
        public double SumpendDi
        {
            get { return _sumpenddi; }
            set
            {
                SetProperty(ref _sumpenddi, value);

                OnPropertyChanged(nameof(SumpEndDo));
                OnPropertyChanged(nameof(DishedEndD0));
                OnPropertyChanged(nameof(DimensionsOfHead_Do));
                OnPropertyChanged(nameof(DishedEndTmin));
                OnPropertyChanged(nameof(DishedEndTminOK));
                OnPropertyChanged(nameof(DishedEndDi));
                OnPropertyChanged(nameof(DimensionsOfHead_Di));
                OnPropertyChanged(nameof(DishedEndHD0));
                OnPropertyChanged(nameof(DishedEndTCD0));
                OnPropertyChanged(nameof(DishedEndBeta));
                OnPropertyChanged(nameof(DishedEndTmin1));
                OnPropertyChanged(nameof(DishedEndTmin1OK));
                OnPropertyChanged(nameof(DishedEndTmin2));
                OnPropertyChanged(nameof(DishedEndTmin2OK));
                OnPropertyChanged(nameof(DimensionsOfHead_TReq));
                OnPropertyChanged(nameof(DimensionsOfHead_SmallROK));
                OnPropertyChanged(nameof(DimensionsOfHead_LOK));
                OnPropertyChanged(nameof(TestTmin1DishedEnd));
                OnPropertyChanged(nameof(TestTmin1DishedEndOK));
                OnPropertyChanged(nameof(TestTmin2DishedEnd));
                OnPropertyChanged(nameof(TestTmin2DishedEndOK));
            }
        }
        private double _sumpenddi;

        /// <summary>
        /// Height of the dished end, mirrored by DishedEndH and DimensionsOfHead_H; it enters the
        /// dished-end RuleCalc calls, the H/D0 ratio and the height rule.
        /// </summary>
        public double SumpendHd
        {
            get { return _sumpendhd; }
            set
            {
                SetProperty(ref _sumpendhd, value);

                OnPropertyChanged(nameof(DishedEndH));
                OnPropertyChanged(nameof(DimensionsOfHead_H));
                OnPropertyChanged(nameof(DimensionsOfHead_HOK));
                OnPropertyChanged(nameof(DishedEndTmin));
                OnPropertyChanged(nameof(DishedEndHD0));
                OnPropertyChanged(nameof(DishedEndBeta));
                OnPropertyChanged(nameof(DishedEndTmin1));
                OnPropertyChanged(nameof(DishedEndTmin1OK));
                OnPropertyChanged(nameof(DimensionsOfHead_TReq));
                OnPropertyChanged(nameof(DimensionsOfHead_SmallROK));
                OnPropertyChanged(nameof(DimensionsOfHead_LOK));
                OnPropertyChanged(nameof(TestTmin1DishedEnd));
                OnPropertyChanged(nameof(TestTmin1DishedEndOK));
                OnPropertyChanged(nameof(TestTmin2DishedEnd));
                OnPropertyChanged(nameof(TestTmin2DishedEndOK));
            }
        }
        private double _sumpendhd;

        /// <summary>
        /// Length of the cylindrical part of the end, mirrored by DimensionsOfHead_L and checked
        /// against 3.5 times the required thickness in DimensionsOfHead_LOK.
        /// </summary>
        public double SumpendL
        {
            get { return _sumpendl; }
            set
            {
                SetProperty(ref _sumpendl, value);
                OnPropertyChanged(nameof(DimensionsOfHead_L));
                OnPropertyChanged(nameof(DimensionsOfHead_LOK));
            }
        }
        private double _sumpendl;

        /// <summary>
        /// Wall thickness of the sump end: it widens SumpEndDo and is mirrored by DishedEndT, the
        /// thickness the dished-end Tmin flags compare against, so its setter refreshes both the
        /// diameter chain and the pass/fail flags.
        /// </summary>
        public double SumpendS
        {
            get { return _sumpends; }
            set
            {
                SetProperty(ref _sumpends, value);

                OnPropertyChanged(nameof(SumpEndDo));
                OnPropertyChanged(nameof(DishedEndD0));
                OnPropertyChanged(nameof(DimensionsOfHead_Do));
                OnPropertyChanged(nameof(DishedEndTmin));
                OnPropertyChanged(nameof(DishedEndTminOK));
                OnPropertyChanged(nameof(DishedEndDi));
                OnPropertyChanged(nameof(DimensionsOfHead_Di));
                OnPropertyChanged(nameof(DishedEndHD0));
                OnPropertyChanged(nameof(DishedEndTCD0));
                OnPropertyChanged(nameof(DishedEndBeta));
                OnPropertyChanged(nameof(DishedEndTmin1));
                OnPropertyChanged(nameof(DishedEndTmin1OK));
                OnPropertyChanged(nameof(DishedEndTmin2));
                OnPropertyChanged(nameof(DishedEndTmin2OK));
                OnPropertyChanged(nameof(DimensionsOfHead_TReq));
                OnPropertyChanged(nameof(DimensionsOfHead_SmallROK));
                OnPropertyChanged(nameof(DimensionsOfHead_LOK));
                OnPropertyChanged(nameof(DimensionsOfHead_TCyl));
                OnPropertyChanged(nameof(DimensionsOfHead_TCylOK));
                OnPropertyChanged(nameof(TestTmin1DishedEnd));
                OnPropertyChanged(nameof(TestTmin1DishedEndOK));
                OnPropertyChanged(nameof(TestTmin2DishedEnd));
                OnPropertyChanged(nameof(TestTmin2DishedEndOK));
                OnPropertyChanged(nameof(DishedEndT));
            }
        }
        private double _sumpends;

        /// <summary>
        /// Knuckle radius, mirrored by DimensionsOfHead_SmallR; the only rule that reads it runs
        /// for shape 3.
        /// </summary>
        public double SumpendKr
        {
            get { return _sumpendkr; }
            set
            {
                SetProperty(ref _sumpendkr, value);
                OnPropertyChanged(nameof(DimensionsOfHead_SmallR));
                OnPropertyChanged(nameof(DimensionsOfHead_SmallROK));
            }
        }
        private double _sumpendkr;

        /// <summary>
        /// Crown radius: mirrored by DishedEndR and DimensionsOfHead_CrownR, and the base of
        /// DishedEndR_ext, so it also drives the external-pressure Pc and Py results of the dished
        /// end.
        /// </summary>
        public double SumpendSR
        {
            get { return _sumpendsr; }
            set
            {
                SetProperty(ref _sumpendsr, value);
                OnPropertyChanged(nameof(DishedEndR));
                OnPropertyChanged(nameof(DimensionsOfHead_CrownR));
                OnPropertyChanged(nameof(DimensionsOfHead_CrownROK));
                OnPropertyChanged(nameof(DishedEndR_ext));
                OnPropertyChanged(nameof(DishedEndPc));
                OnPropertyChanged(nameof(DishedEndPy));
                OnPropertyChanged(nameof(DishedEndPcOK));
                OnPropertyChanged(nameof(DishedEndPyOK));
                OnPropertyChanged(nameof(DishedEndPcUtilization));
                OnPropertyChanged(nameof(DishedEndPyUtilization));
            }
        }
        private double _sumpendsr;

        /// <summary>
        /// Working pressure for the internal-pressure thickness formulas of the cylinder and the
        /// dished end; the test results use TestP instead, and the external checks use the Ped
        /// values.
        /// </summary>
        public double Peq
        {
            get { return _peq; }
            set
            {
                SetProperty(ref _peq, value);

                OnPropertyChanged(nameof(CylinderShellTmin1));
                OnPropertyChanged(nameof(CylinderShellTmin1OK));
                OnPropertyChanged(nameof(DishedEndBeta));
                OnPropertyChanged(nameof(DishedEndTmin1));
                OnPropertyChanged(nameof(DishedEndTmin1OK));
                OnPropertyChanged(nameof(TestTmin1DishedEnd));
                OnPropertyChanged(nameof(TestTmin2DishedEnd));
                OnPropertyChanged(nameof(DimensionsOfHead_TReq));
                OnPropertyChanged(nameof(DimensionsOfHead_SmallROK));
                OnPropertyChanged(nameof(DimensionsOfHead_LOK));
            }
        }
        private double _peq;

        /// <summary>
        /// Inside diameter of the cylinder shell; with CylinderShellT it gives CylinderShellD0, the
        /// diameter used by the four cylinder thickness results for working and test pressure.
        /// </summary>
        public double CylinderShellDi
        {
            get { return _cylindershelldi; }
            set
            {
                SetProperty(ref _cylindershelldi, value);

                OnPropertyChanged(nameof(CylinderShellD0));
                OnPropertyChanged(nameof(CylinderShellTmin1));
                OnPropertyChanged(nameof(CylinderShellTmin1OK));
                OnPropertyChanged(nameof(CylinderShellTmin2));
                OnPropertyChanged(nameof(CylinderShellTmin2OK));
                OnPropertyChanged(nameof(TestTmin1Cylinder));
                OnPropertyChanged(nameof(TestTmin1CylinderOK));
                OnPropertyChanged(nameof(TestTmin2Cylinder));
                OnPropertyChanged(nameof(TestTmin2CylinderOK));
            }
        }
        private double _cylindershelldi;

        /// <summary>
        /// Passed to RuleCalc right after the stress in the cylinder and dished-end thickness
        /// formulas, for working and test pressure alike; the external-side checks use
        /// CylinderShellE_ext in its place.
        /// </summary>
        public double CylinderShellE
        {
            get { return _cylindershelle; }
            set
            {
                SetProperty(ref _cylindershelle, value);

                OnPropertyChanged(nameof(CylinderShellTmin1));
                OnPropertyChanged(nameof(CylinderShellTmin1OK));
                OnPropertyChanged(nameof(DimensionsOfHead_TReq));
                OnPropertyChanged(nameof(DimensionsOfHead_SmallROK));
                OnPropertyChanged(nameof(DimensionsOfHead_LOK));
                OnPropertyChanged(nameof(DishedEndTmin1));
                OnPropertyChanged(nameof(DishedEndTmin1OK));
                OnPropertyChanged(nameof(DishedEndBeta));
                OnPropertyChanged(nameof(TestTmin1Cylinder));
                OnPropertyChanged(nameof(TestTmin1CylinderOK));
                OnPropertyChanged(nameof(TestTmin2Cylinder));
                OnPropertyChanged(nameof(TestTmin2CylinderOK));
                OnPropertyChanged(nameof(TestTmin1DishedEnd));
                OnPropertyChanged(nameof(TestTmin1DishedEndOK));
                OnPropertyChanged(nameof(TestTmin2DishedEnd));
                OnPropertyChanged(nameof(TestTmin2DishedEndOK));
            }
        }
        private double _cylindershelle;

        /// <summary>
        /// Allowance shared by shell and end: it is passed to every thickness formula and
        /// subtracted from each _ext thickness before the N, Pc, Py and Ls formulas, which is why
        /// this setter refreshes most results in the class.
        /// </summary>
        public double CylinderShellC
        {
            get { return _cylindershellc; }
            set
            {
                SetProperty(ref _cylindershellc, value);

                OnPropertyChanged(nameof(CylinderShellTmin1));
                OnPropertyChanged(nameof(CylinderShellTmin1OK));
                OnPropertyChanged(nameof(CylinderShellTmin2));
                OnPropertyChanged(nameof(CylinderShellTmin2OK));
                OnPropertyChanged(nameof(DishedEndTmin1));
                OnPropertyChanged(nameof(DishedEndTmin1OK));
                OnPropertyChanged(nameof(DishedEndTmin2));
                OnPropertyChanged(nameof(DishedEndTmin2OK));
                OnPropertyChanged(nameof(DishedEndTCD0));
                OnPropertyChanged(nameof(DimensionsOfHead_TReq));
                OnPropertyChanged(nameof(DimensionsOfHead_SmallROK));
                OnPropertyChanged(nameof(DimensionsOfHead_LOK));
                OnPropertyChanged(nameof(TestTmin1Cylinder));
                OnPropertyChanged(nameof(TestTmin1CylinderOK));
                OnPropertyChanged(nameof(TestTmin2Cylinder));
                OnPropertyChanged(nameof(TestTmin2CylinderOK));
                OnPropertyChanged(nameof(TestTmin1DishedEnd));
                OnPropertyChanged(nameof(TestTmin1DishedEndOK));
                OnPropertyChanged(nameof(TestTmin2DishedEnd));
                OnPropertyChanged(nameof(TestTmin2DishedEndOK));
                OnPropertyChanged(nameof(CylinderShellPc));
                OnPropertyChanged(nameof(CylinderShellPcOK));
                OnPropertyChanged(nameof(CylinderShellPy));
                OnPropertyChanged(nameof(CylinderShellPyOK));
                OnPropertyChanged(nameof(CylinderShellPcUtilization));
                OnPropertyChanged(nameof(CylinderShellPyUtilization));
                OnPropertyChanged(nameof(DishedEndPc));
                OnPropertyChanged(nameof(DishedEndPy));
                OnPropertyChanged(nameof(DishedEndPcOK));
                OnPropertyChanged(nameof(DishedEndPyOK));
                OnPropertyChanged(nameof(DishedEndPcUtilization));
                OnPropertyChanged(nameof(DishedEndPyUtilization));
            }
        }
        private double _cylindershellc;

        /// <summary>
        /// Nominal cylinder wall thickness: it widens CylinderShellD0 and is the value the working
        /// and test Tmin1 and Tmin2 results of the cylinder are compared against.
        /// </summary>
        public double CylinderShellT
        {
            get { return _cylindershellt; }
            set
            {
                SetProperty(ref _cylindershellt, value);

                // Raising CylinderShellD0 lets views refresh the outside diameter alongside the
                // thickness-dependent results.
                OnPropertyChanged(nameof(CylinderShellD0));
                OnPropertyChanged(nameof(CylinderShellTmin1));
                OnPropertyChanged(nameof(CylinderShellTmin1OK));
                OnPropertyChanged(nameof(CylinderShellTmin2));
                OnPropertyChanged(nameof(CylinderShellTmin2OK));
                OnPropertyChanged(nameof(TestTmin1Cylinder));
                OnPropertyChanged(nameof(TestTmin1CylinderOK));
                OnPropertyChanged(nameof(TestTmin2Cylinder));
                OnPropertyChanged(nameof(TestTmin2CylinderOK));
            }
        }
        private double _cylindershellt;

        /// <summary>
        /// Outside diameter recomputed from inputs on each read: Di 1000 and T 12 give 1024. Unlike
        /// SumpEndDo there is no floor, so zero inputs give 0.
        /// </summary>
        [XmlIgnore]
        public double CylinderShellD0
        {
            get { return CylinderShellDi + 2.0 * CylinderShellT; }
            // Assigning it raises notifications for the cylinder thickness results, while the
            // getter keeps returning Di + 2T.
            set
            {
                SetProperty(ref _cylindershelld0, value);

                OnPropertyChanged(nameof(CylinderShellTmin1));
                OnPropertyChanged(nameof(CylinderShellTmin1OK));
                OnPropertyChanged(nameof(CylinderShellTmin2));
                OnPropertyChanged(nameof(CylinderShellTmin2OK));
                OnPropertyChanged(nameof(TestTmin1Cylinder));
                OnPropertyChanged(nameof(TestTmin1CylinderOK));
                OnPropertyChanged(nameof(TestTmin2Cylinder));
                OnPropertyChanged(nameof(TestTmin2CylinderOK));
            }
        }
        private double _cylindershelld0;

        /// <summary>
        /// Required cylinder thickness at working pressure: RuleCalc receives Peq, the outside
        /// diameter, the allowable stress, E and C, and its out value is returned unchanged.
        /// </summary>
        [XmlIgnore]
        public double CylinderShellTmin1
        {
            get
            {
                RuleCalc.CylindricalShellsTmin_OK(Peq, CylinderShellD0, AllowableStressSigmaT, CylinderShellE, CylinderShellC, out double f);
                return f;
            }
            set { SetProperty(ref _cylindershelltmin1, value); }
        }
        private double _cylindershelltmin1;

        [XmlIgnore]
        public bool CylinderShellTmin1OK
        {
            // Equality passes: a required 12 against an actual 12 gives true, a required 12.1
            // gives false.
            get { return CylinderShellTmin1 <= CylinderShellT ? true : false; }
            set { SetProperty(ref _cylindershelltmin1OK, value); }
        }
        private bool _cylindershelltmin1OK;

        /// <summary>
        /// Second minimum that depends only on material category, outside diameter and C, not on
        /// pressure or stress, which is why the Peq setter does not refresh it.
        /// </summary>
        [XmlIgnore]
        public double CylinderShellTmin2
        {
            get
            {
                RuleCalc.ShellsAndDishedEndsTmin_OK(MaterialType, CylinderShellD0, CylinderShellC, out double f);
                return f;
            }
            set { SetProperty(ref _cylindershelltmin2, value); }
        }
        private double _cylindershelltmin2;

        [XmlIgnore]
        public bool CylinderShellTmin2OK
        {
            get { return CylinderShellTmin2 <= CylinderShellT ? true : false; }
            set { SetProperty(ref _cylindershelltmin2OK, value); }
        }
        private bool _cylindershelltmin2OK;

        /// <summary>
        /// Mirror of SumpEndDo under the dished-end name. It has no XmlIgnore, so XmlSerializer
        /// writes it out and reading it back goes through the setter, which raises notifications
        /// while the getter stays tied to SumpEndDo.
        /// </summary>
        public double DishedEndD0
        {
            get { return SumpEndDo; }
            set
            {
                SetProperty(ref _dishedendd0, value);

                OnPropertyChanged(nameof(DishedEndHD0));
                OnPropertyChanged(nameof(DishedEndTCD0));
                OnPropertyChanged(nameof(DishedEndTmin1));
                OnPropertyChanged(nameof(DishedEndTmin1OK));
                OnPropertyChanged(nameof(DishedEndTmin2));
                OnPropertyChanged(nameof(DishedEndTmin2OK));
                OnPropertyChanged(nameof(TestTmin1DishedEnd));
                OnPropertyChanged(nameof(TestTmin2DishedEnd));
            }
        }
        private double _dishedendd0;

        /// <summary>
        /// Mirror of SumpendDi; like DishedEndD0 it is serialized, and its setter only raises
        /// notifications.
        /// </summary>
        public double DishedEndDi
        {
            get { return SumpendDi; }
            set
            {
                SetProperty(ref _dishedenddi, value);

                OnPropertyChanged(nameof(DishedEndHD0));
                OnPropertyChanged(nameof(DishedEndTCD0));
                OnPropertyChanged(nameof(DishedEndTmin1));
                OnPropertyChanged(nameof(DishedEndTmin1OK));
                OnPropertyChanged(nameof(DishedEndTmin2));
                OnPropertyChanged(nameof(DishedEndTmin2OK));
                OnPropertyChanged(nameof(TestTmin1DishedEnd));
                OnPropertyChanged(nameof(TestTmin2DishedEnd));
            }
        }
        private double _dishedenddi;
                             
        /// <summary>
        /// Stored input, unlike the mirrors around it; among the getters here it enters only the
        /// ratio DishedEndTCD0.
        /// </summary>
        public double DishedEndTreq
        {
            get { return _dishedendtreq; }
            set
            {
                SetProperty(ref _dishedendtreq, value);

                OnPropertyChanged(nameof(DishedEndTmin1));
                OnPropertyChanged(nameof(DishedEndTCD0));
            }
        }
        private double _dishedendtreq;

        /// <summary>
        /// Mirror of SumpendHd used as the height argument in the dished-end RuleCalc calls and in
        /// DishedEndHD0.
        /// </summary>
        public double DishedEndH
        {
            get { return SumpendHd; }
            set
            {
                SetProperty(ref _dishedendh, value);

                OnPropertyChanged(nameof(DishedEndTmin1));
                OnPropertyChanged(nameof(DishedEndHD0));
            }
        }
        private double _dishedendh;

        [XmlIgnore]
        public double DishedEndHD0
        {
            // Height-to-diameter ratio: H 200 with D0 1000 gives 0.2. D0 comes from SumpEndDo and
            // is floored at 1.0, so the divisor does not reach zero.
            get { return DishedEndH / DishedEndD0; }
            set { SetProperty(ref _dishedendhd0, value); }
        }
        private double _dishedendhd0;

        [XmlIgnore]
        public double DishedEndTCD0
        {
            // (Treq − C) / D0: Treq 12, C 2 and D0 1000 give 0.01; the ratio turns negative when C
            // exceeds Treq.
            get { return (DishedEndTreq - CylinderShellC) / DishedEndD0; }
            set { SetProperty(ref _dishedendtcd0, value); }
        }
        private double _dishedendtcd0;

        /// <summary>
        /// Same RuleCalc routine and arguments as DishedEndTmin1 except that the first flag is
        /// false, and this property returns the first out value where the thickness properties
        /// return the second. The second flag is true only when SumpEndShape reads 1.
        /// </summary>
        [XmlIgnore]
        public double DishedEndBeta
        {
            get
            {
                RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(false, SumpEndShape == 1, DishedEndT, CylinderShellC, DishedEndD0, DishedEndH, Peq, AllowableStressSigmaT, CylinderShellE, out double b, out double c);
                return b;
            }
            set
            {
                SetProperty(ref _dishedendbeta, value);

                OnPropertyChanged(nameof(DishedEndTmin1));
                OnPropertyChanged(nameof(DishedEndTmin1OK));
                OnPropertyChanged(nameof(TestTmin1DishedEnd));
                OnPropertyChanged(nameof(TestTmin2DishedEnd));
                OnPropertyChanged(nameof(DimensionsOfHead_TReq));
                OnPropertyChanged(nameof(DimensionsOfHead_SmallROK));
                OnPropertyChanged(nameof(DimensionsOfHead_LOK));
            }
        }
        private double _dishedendbeta;

        /// <summary>
        /// Mirror of SumpendSR, recomputed on each read.
        /// </summary>
        [XmlIgnore]
        public double DishedEndR
        {
            get { return SumpendSR; }
            set { SetProperty(ref _dishedendr, value); }
        }
        private double _dishedendr;

        /// <summary>
        /// Mirror of SumpendS, the actual dished-end thickness: it is passed into the dished-end
        /// RuleCalc calls and is what the Tmin1, Tmin2 and test flags of the end compare against.
        /// It has no XmlIgnore, so it is serialized like DishedEndD0.
        /// </summary>
        public double DishedEndT
        {
            get { return SumpendS; }
            set
            {
                SetProperty(ref _dishedendt, value);

                OnPropertyChanged(nameof(DishedEndTmin1));
                OnPropertyChanged(nameof(DishedEndTmin1OK));
                OnPropertyChanged(nameof(DishedEndTmin2));
                OnPropertyChanged(nameof(DishedEndTmin2OK));
            }
        }
        double _dishedendt;

        /// <summary>
        /// Required dished-end thickness at working pressure, taken as the second out value of the
        /// RuleCalc call with the first flag true; DimensionsOfHead_TReq makes the identical call
        /// with identical arguments.
        /// </summary>
        [XmlIgnore]
        public double DishedEndTmin1
        {
            get
            {
                RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(true, SumpEndShape == 1, DishedEndT, CylinderShellC, DishedEndD0, DishedEndH, Peq, AllowableStressSigmaT, CylinderShellE, out double b, out double c);
                return c;
            }
            set { SetProperty(ref _dishedendtmin1, value); }
        }
        private double _dishedendtmin1;

        [XmlIgnore]
        public bool DishedEndTmin1OK
        {
            get { return DishedEndTmin1 <= DishedEndT ? true : false; }
            set { SetProperty(ref _dishedendtmin1OK, value); }
        }
        private bool _dishedendtmin1OK;

        /// <summary>
        /// Applies the material-and-diameter rule of CylinderShellTmin2 to the end's outside
        /// diameter, with C taken from the cylinder.
        /// </summary>
        [XmlIgnore]
        public double DishedEndTmin2
        {
            get
            {
                RuleCalc.ShellsAndDishedEndsTmin_OK(MaterialType, DishedEndD0, CylinderShellC, out double f);
                return f;
            }
            set { SetProperty(ref _dishedendtmin2, value); }
        }
        private double _dishedendtmin2;

        [XmlIgnore]
        public bool DishedEndTmin2OK
        {
            get { return DishedEndTmin2 <= DishedEndT ? true : false; }
            set { SetProperty(ref _dishedendtmin2OK, value); }
        }
        private bool _dishedendtmin2OK;

        /// <summary>
        /// Mirror of SumpEndDo for the head-dimension rules, so it reads at least 1.0.
        /// </summary>
        [XmlIgnore]
        public double DimensionsOfHead_Do
        {
            get { return SumpEndDo; }
            set { SetProperty(ref _dimensionsofhead_do, value); }
        }
        private double _dimensionsofhead_do;

        [XmlIgnore]
        public double DimensionsOfHead_Di
        {
            get { return SumpendDi; }
            set { SetProperty(ref _dimensionsofhead_di, value); }
        }
        private double _dimensionsofhead_di;

        /// <summary>
        /// Mirror of SumpEndShape, so it reads 2 or 3.
        /// </summary>
        [XmlIgnore]
        public int DimensionsOfHead_SumpEndShape
        {
            get { return SumpEndShape; }
            set { SetProperty(ref _dimensionsofhead_sumpendshape, value); }
        }
        private int _dimensionsofhead_sumpendshape;

        [XmlIgnore]
        public double DimensionsOfHead_CrownR
        {
            get { return SumpendSR; }
            set { SetProperty(ref _dimensionsofhead_crownr, value); }
        }
        private double _dimensionsofhead_crownr;

        /// <summary>
        /// Crown-radius rule: passes when R is at most Do, so R 900 with Do 1000 passes and R 1100
        /// fails. A failing read posts a red FlowMessages entry every time the getter is evaluated,
        /// so each refresh of a binding while the rule fails adds another message.
        /// </summary>
        [XmlIgnore]
        public bool DimensionsOfHead_CrownROK
        {
            get
            {
                if (SumpEndShape != 1)
                {
                    if (DimensionsOfHead_CrownR <= DimensionsOfHead_Do)
                        return true;
                    else
                        FlowMessages.Instance.Add("The radius R of the dished " +
                            "end shall not exceed the outside diameter Do of the endplate.", System.Windows.Media.Brushes.Red);
                }
                else
                    return true;
                return false;
            }
            set { SetProperty(ref _dimensionsofhead_crownrOK, value); }
        }
        private bool _dimensionsofhead_crownrOK;

        [XmlIgnore]
        public double DimensionsOfHead_SmallR
        {
            get { return SumpendKr; }
            set { SetProperty(ref _dimensionsofhead_smallr, value); }
        }
        private double _dimensionsofhead_smallr;

        /// <summary>
        /// For shape 3 the knuckle radius must reach both 0.1·Do and 3·TReq: with Do 1000 and TReq
        /// 10 the limits are 100 and 30, so r must be at least 100. Other shapes pass without a
        /// check, and a failing read posts a red message on each evaluation.
        /// </summary>
        [XmlIgnore]
        public bool DimensionsOfHead_SmallROK
        {
            get
            {
                if (SumpEndShape == 3)
                {
                    if (DimensionsOfHead_SmallR >= 0.1 * DimensionsOfHead_Do && DimensionsOfHead_SmallR >= 3.0 * DimensionsOfHead_TReq)
                        return true;
                    else
                        FlowMessages.Instance.Add("The inside knuckle radius r shall be at least 0.1 times the outside diameter Do and 3 times the required thickness.", System.Windows.Media.Brushes.Red);
                }
                else
                    return true;
                return false;
            }
            set { SetProperty(ref _dimensionsofhead_smallrOK, value); }
        }
        private bool _dimensionsofhead_smallrOK;

        [XmlIgnore]
        public double DimensionsOfHead_L
        {
            get { return SumpendL; }
            set
            {
                SetProperty(ref _dimensionsofhead_l, value);
                OnPropertyChanged(nameof(DimensionsOfHead_LOK));
            }
        }
        private double _dimensionsofhead_l;

        /// <summary>
        /// Length rule: L must be at least 3.5·TReq, so TReq 10 needs L of 35 or more, equality
        /// passing. A failing read posts a red message on each evaluation.
        /// </summary>
        [XmlIgnore]
        public bool DimensionsOfHead_LOK
        {
            get
            {
                if (SumpEndShape != 1)
                {
                    if (DimensionsOfHead_L >= 3.5 * DimensionsOfHead_TReq)
                        return true;
                    else
                        FlowMessages.Instance.Add("The length of the cylindrical part of the end L shall be at least 3.5 times the required thickness.", System.Windows.Media.Brushes.Red);
                }
                else
                    return true;
                return false;
            }
            set { SetProperty(ref _dimensionsofhead_lOK, value); }
        }
        private bool _dimensionsofhead_lOK;

        [XmlIgnore]
        public double DimensionsOfHead_H
        {
            get { return SumpendHd; }
            set { SetProperty(ref _dimensionsofhead_h, value); }
        }
        private double _dimensionsofhead_h;

        /// <summary>
        /// Height rule chosen by shape: shape 2 needs H at least 0.2·Do and the else branch,
        /// reached by shape 3, needs 0.18·Do; with Do 1000 that is 200 and 180. A failing read
        /// posts the matching red message and returns false.
        /// </summary>
        [XmlIgnore]
        public bool DimensionsOfHead_HOK
        {
            get
            {
                if (SumpEndShape == 1) return true;
                else if (SumpEndShape == 2)
                {
                    if (DimensionsOfHead_H >= 0.2 * DimensionsOfHead_Do)
                        return true;
                    else
                        FlowMessages.Instance.Add("The outside height of curvature of dished end Hd shall be at least 0.2 times the outside diameter Do.", System.Windows.Media.Brushes.Red);
                }
                else 
                {
                    if (DimensionsOfHead_H >= 0.18 * DimensionsOfHead_Do)
                        return true;
                    else
                        FlowMessages.Instance.Add("The outside height of curvature of dished end Hd shall be at least 0.18 times the outside diameter Do.", System.Windows.Media.Brushes.Red);
                }
                return false;
            }
            set { SetProperty(ref _dimensionsofhead_hOK, value); }
        }
        private bool _dimensionsofhead_hOK;

        /// <summary>
        /// Required thickness read by the knuckle-radius and length rules; it makes the same call
        /// as DishedEndTmin1, which is why setters that refresh DishedEndTmin1 also list TReq and
        /// the two rules that read it.
        /// </summary>
        [XmlIgnore]
        public double DimensionsOfHead_TReq
        {
            get
            {
                RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(true, SumpEndShape == 1, DishedEndT, CylinderShellC, DishedEndD0, DishedEndH, Peq, AllowableStressSigmaT, CylinderShellE, out double b, out double c);
                return c;
            }
            set { SetProperty(ref _dimensionsofhead_treq, value); }
        }
        private double _dimensionsofhead_treq;

        /// <summary>
        /// Thickness a plain cylinder of the end's outside diameter would need at working pressure,
        /// from the routine behind CylinderShellTmin1 but with DishedEndD0.
        /// </summary>
        [XmlIgnore]
        public double DimensionsOfHead_TCyl
        {
            get
            {
                RuleCalc.CylindricalShellsTmin_OK(Peq, DishedEndD0, AllowableStressSigmaT, CylinderShellE, CylinderShellC, out double f);
                // The getter itself posts the red message when this thickness exceeds DishedEndT
                // for shapes above 1, so the message appears on each read, whether or not
                // DimensionsOfHead_TCylOK is shown.
                if (f > DishedEndT && SumpEndShape > 1)
                    FlowMessages.Instance.Add("The thickness of dished end shall not be less than the thickness required for a seamless, un-pierced, cylindrical shell of the same diameter and material.", System.Windows.Media.Brushes.Red);
                return f;
            }
            set { SetProperty(ref _dimensionsofhead_tcyl, value); }
        }
        private double _dimensionsofhead_tcyl;

        /// <summary>
        /// Passes when the end thickness is at least TCyl; reading TCyl here can post its message
        /// as well.
        /// </summary>
        [XmlIgnore]
        public bool DimensionsOfHead_TCylOK
        {
            get
            {
                if (DishedEndT >= DimensionsOfHead_TCyl) return true;
                return false;
            }
            set { SetProperty(ref _dimensionsofhead_tcylOK, value); }
        }
        private bool _dimensionsofhead_tcylOK;

        /// <summary>
        /// Mirror of sigmaF for the test section; both test stresses scale from it.
        /// </summary>
        [XmlIgnore]
        public double TestSigmaF
        {
            get { return sigmaF; }
            set { SetProperty(ref _testsigmaf, value); }
        }
        private double _testsigmaf;

        /// <summary>
        /// Test pressure, used in place of Peq by the four test thickness results.
        /// </summary>
        public double TestP
        {
            get { return _testp; }
            set
            {
                SetProperty(ref _testp, value);

                OnPropertyChanged(nameof(TestTmin1Cylinder));
                OnPropertyChanged(nameof(TestTmin1CylinderOK));
                OnPropertyChanged(nameof(TestTmin2Cylinder));
                OnPropertyChanged(nameof(TestTmin2CylinderOK));
                OnPropertyChanged(nameof(TestTmin1DishedEnd));
                OnPropertyChanged(nameof(TestTmin1DishedEndOK));
                OnPropertyChanged(nameof(TestTmin2DishedEnd));
                OnPropertyChanged(nameof(TestTmin2DishedEndOK));
            }
        }
        private double _testp;

        [XmlIgnore]
        public double TestSigmaT1
        {
            // 0.9 times the yield strength: sigmaF 355 gives 319.5.
            get { return 0.9 * TestSigmaF; }
            set { SetProperty(ref _testsigmat1, value); }
        }
        private double _testsigmat1;

        [XmlIgnore]
        public double TestSigmaT2
        {
            // 0.75 times the yield strength: sigmaF 355 gives 266.25.
            get { return 0.75 * TestSigmaF; }
            set { SetProperty(ref _testsigmat2, value); }
        }
        private double _testsigmat2;

        /// <summary>
        /// Cylinder thickness at test pressure from the same routine as the working-pressure check,
        /// with TestP and TestSigmaT1 swapped in for Peq and the allowable stress.
        /// </summary>
        [XmlIgnore]
        public double TestTmin1Cylinder
        {
            get
            {
                RuleCalc.CylindricalShellsTmin_OK(TestP, CylinderShellD0, TestSigmaT1, CylinderShellE, CylinderShellC, out double f);
                return f;
            }
            set { SetProperty(ref _testtmin1cylinder, value); }
        }
        private double _testtmin1cylinder;

        /// <summary>
        /// Equality passes, as in the working-pressure flags.
        /// </summary>
        [XmlIgnore]
        public bool TestTmin1CylinderOK
        {
            get { return TestTmin1Cylinder <= CylinderShellT ? true : false; }
            set { SetProperty(ref _testtmin1cylinderOK, value); }
        }
        private bool _testtmin1cylinderOK;

        /// <summary>
        /// Same as TestTmin1Cylinder but with the 0.75 stress TestSigmaT2.
        /// </summary>
        [XmlIgnore]
        public double TestTmin2Cylinder
        {
            get
            {
                RuleCalc.CylindricalShellsTmin_OK(TestP, CylinderShellD0, TestSigmaT2, CylinderShellE, CylinderShellC, out double f);
                return f;
            }
            set { SetProperty(ref _testtmin2cylinder, value); }
        }
        private double _testtmin2cylinder;

        [XmlIgnore]
        public bool TestTmin2CylinderOK
        {
            get { return TestTmin2Cylinder <= CylinderShellT ? true : false; }
            set { SetProperty(ref _testtmin2cylinderOK, value); }
        }
        private bool _testtmin2cylinderOK;

        /// <summary>
        /// Dished-end thickness at test pressure: the DishedEndTmin1 call with TestP and
        /// TestSigmaT1 in place of Peq and the allowable stress, returning the second out value.
        /// </summary>
        [XmlIgnore]
        public double TestTmin1DishedEnd
        {
            get
            {
                RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(true, SumpEndShape == 1, DishedEndT, CylinderShellC, DishedEndD0, DishedEndH, TestP, TestSigmaT1, CylinderShellE, out double b, out double c);
                return c;
            }
            set { SetProperty(ref _testtmin1dishedend, value); }
        }
        private double _testtmin1dishedend;

        [XmlIgnore]
        public bool TestTmin1DishedEndOK
        {
            get { return TestTmin1DishedEnd <= DishedEndT ? true : false; }
            set { SetProperty(ref _testtmin1dishedendOK, value); }
        }
        private bool _testtmin1dishedendOK;

        /// <summary>
        /// Same as TestTmin1DishedEnd but with TestSigmaT2.
        /// </summary>
        [XmlIgnore]
        public double TestTmin2DishedEnd
        {
            get
            {
                RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(true, SumpEndShape == 1, DishedEndT, CylinderShellC, DishedEndD0, DishedEndH, TestP, TestSigmaT2, CylinderShellE, out double b, out double c);
                return c;
            }
            set { SetProperty(ref _testtmin2dishedend, value); }
        }
        private double _testtmin2dishedend;

        [XmlIgnore]
        public bool TestTmin2DishedEndOK
        {
            get { return TestTmin2DishedEnd <= DishedEndT ? true : false; }
            set { SetProperty(ref _testtmin2dishedendOK, value); }
        }
        private bool _testtmin2dishedendOK;

        /// <summary>
        /// Get-only and created with the instance, so the same collection object lives as long as
        /// the view model; XmlIgnore keeps it out of serialization, and raising its name from the
        /// external-side setters asks bindings to re-read it.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<Results_SearchN> SearchNResults { get; } = new ObservableCollection<Results_SearchN>();

        /// <summary>
        /// Reads the tank's Ped from the shared MainVM.CurrentInstance on every access, so
        /// CurrentInstance and its Model.TankData must exist before this or any governing-pressure
        /// result is read. It has no XmlIgnore, so XML serialization reads it too and needs the
        /// same state.
        /// </summary>
        public double CylinderShellPed
        {
            get { return MainVM.CurrentInstance.Model.TankData.Ped; }
            set { SetProperty(ref _cylindershellped, value); }
        }
        private double _cylindershellped;

        /// <summary>
        /// User-entered pressure floored at the tank's Ped: with Ped 50, a stored 30 reads as 50
        /// and a stored 70 reads as 70. The external checks take Max(Ped, PedUser) as the governing
        /// pressure.
        /// </summary>
        public double CylinderShellPedUser
        {
            get { return _cylindershellpeduser < CylinderShellPed ? CylinderShellPed : _cylindershellpeduser; }
            set
            {
                SetProperty(ref _cylindershellpeduser, value);

                OnPropertyChanged(nameof(CylinderShellPcOK));
                OnPropertyChanged(nameof(CylinderShellPyOK));
                OnPropertyChanged(nameof(CylinderShellPcUtilization));
                OnPropertyChanged(nameof(CylinderShellPyUtilization));
                OnPropertyChanged(nameof(StiffenerIxReq));
                OnPropertyChanged(nameof(StiffenerIxReqOK));
                OnPropertyChanged(nameof(DishedEndPcOK));
                OnPropertyChanged(nameof(DishedEndPyOK));
            }
        }
        private double _cylindershellpeduser;

        /// <summary>
        /// Input for the external side passed to RuleCalc for N, the cylinder Pc, the stiffener
        /// requirement, the dished-end Pc and DishedEndTmin, in place of CylinderShellE.
        /// </summary>
        public double CylinderShellE_ext
        {
            get { return _cylindershelle_ext; }
            set
            {
                SetProperty(ref _cylindershelle_ext, value);

                OnPropertyChanged(nameof(CylinderShellN));
                OnPropertyChanged(nameof(SearchNResults));
                OnPropertyChanged(nameof(CylinderShellPc));
                OnPropertyChanged(nameof(CylinderShellPcOK));
                OnPropertyChanged(nameof(CylinderShellPy));
                OnPropertyChanged(nameof(CylinderShellPyOK));
                OnPropertyChanged(nameof(CylinderShellPcUtilization));
                OnPropertyChanged(nameof(CylinderShellPyUtilization));
                OnPropertyChanged(nameof(StiffenerIxReq));
                OnPropertyChanged(nameof(StiffenerIxReqOK));
                OnPropertyChanged(nameof(DishedEndPc));
                OnPropertyChanged(nameof(DishedEndPcOK));
            }
        }
        private double _cylindershelle_ext;

        /// <summary>
        /// Passed to RuleCalc only for CylinderShellN and CylinderShellPc.
        /// </summary>
        public double CylinderShellNu
        {
            get { return _cylindershellnu; }
            set
            {
                SetProperty(ref _cylindershellnu, value);

                OnPropertyChanged(nameof(CylinderShellN));
                OnPropertyChanged(nameof(SearchNResults));
                OnPropertyChanged(nameof(CylinderShellPc));
                OnPropertyChanged(nameof(CylinderShellPcOK));
                OnPropertyChanged(nameof(CylinderShellPcUtilization));
                OnPropertyChanged(nameof(CylinderShellPyUtilization));
            }
        }
        private double _cylindershellnu;

        /// <summary>
        /// Mirror of sigmaF used as the stress for both yield-pressure results, CylinderShellPy and
        /// DishedEndPy.
        /// </summary>
        [XmlIgnore]
        public double CylinderShellSigmaF
        {
            get { return sigmaF; }
            set
            {
                SetProperty(ref _cylindershellsigmaf, value);
                OnPropertyChanged(nameof(CylinderShellPy));
            }
        }
        private double _cylindershellsigmaf;

        /// <summary>
        /// Cylinder thickness for the external checks: C is subtracted from it before it reaches
        /// RuleCalc, and it also widens CylinderShellD.
        /// </summary>
        public double CylinderShellT_ext
        {
            get { return _cylindershellt_ext; }
            set
            {
                SetProperty(ref _cylindershellt_ext, value);

                OnPropertyChanged(nameof(CylinderShellD));
                OnPropertyChanged(nameof(CylinderShellN));
                OnPropertyChanged(nameof(SearchNResults));
                OnPropertyChanged(nameof(CylinderShellPc));
                OnPropertyChanged(nameof(CylinderShellPcOK));
                OnPropertyChanged(nameof(CylinderShellPy));
                OnPropertyChanged(nameof(CylinderShellPyOK));
                OnPropertyChanged(nameof(StiffenerLs));
                OnPropertyChanged(nameof(StiffenerIxReqOK));
                OnPropertyChanged(nameof(CylinderShellPcUtilization));
                OnPropertyChanged(nameof(CylinderShellPyUtilization));
            }
        }
        private double _cylindershellt_ext;

        public double CylinderShellDi_ext
        {
            get { return _cylindershelldi_ext; }
            set
            {
                SetProperty(ref _cylindershelldi_ext, value);

                OnPropertyChanged(nameof(CylinderShellD));
                OnPropertyChanged(nameof(CylinderShellZ));
                OnPropertyChanged(nameof(CylinderShellN));
                OnPropertyChanged(nameof(SearchNResults));
                OnPropertyChanged(nameof(CylinderShellPc));
                OnPropertyChanged(nameof(CylinderShellPcOK));
                OnPropertyChanged(nameof(CylinderShellPy));
                OnPropertyChanged(nameof(CylinderShellPyOK));
                OnPropertyChanged(nameof(CylinderShellPcUtilization));
                OnPropertyChanged(nameof(CylinderShellPyUtilization));
                OnPropertyChanged(nameof(StiffenerLs));
                OnPropertyChanged(nameof(StiffenerIxReq));
                OnPropertyChanged(nameof(StiffenerIxReqOK));
            }
        }
        private double _cylindershelldi_ext;

        /// <summary>
        /// External-side outside diameter recomputed as Di_ext + 2·T_ext: 2000 and 15 give 2030. It
        /// feeds Z, N, Pc, Py, Ls and the stiffener requirement.
        /// </summary>
        [XmlIgnore]
        public double CylinderShellD
        {
            get { return CylinderShellDi_ext + 2.0 * CylinderShellT_ext; }
            set
            {
                SetProperty(ref _cylindershelld, value);

                OnPropertyChanged(nameof(CylinderShellZ));
                OnPropertyChanged(nameof(CylinderShellN));
                OnPropertyChanged(nameof(SearchNResults));
                OnPropertyChanged(nameof(CylinderShellPc));
                OnPropertyChanged(nameof(CylinderShellPcOK));
                OnPropertyChanged(nameof(CylinderShellPy));
                OnPropertyChanged(nameof(CylinderShellPyOK));
                OnPropertyChanged(nameof(CylinderShellPcUtilization));
                OnPropertyChanged(nameof(CylinderShellPyUtilization));
                OnPropertyChanged(nameof(StiffenerLs));
                OnPropertyChanged(nameof(StiffenerIxReq));
                OnPropertyChanged(nameof(StiffenerIxReqOK));
            }
        }
        private double _cylindershelld;

        /// <summary>
        /// Length passed with the diameter to Z, N, Pc and the stiffener requirement; the yield
        /// pressure Py does not take it, so its setter leaves Py alone.
        /// </summary>
        public double CylinderShellL
        {
            get { return _cylindershelll; }
            set
            {
                SetProperty(ref _cylindershelll, value);

                OnPropertyChanged(nameof(CylinderShellZ));
                OnPropertyChanged(nameof(CylinderShellN));
                OnPropertyChanged(nameof(SearchNResults));
                OnPropertyChanged(nameof(CylinderShellPc));
                OnPropertyChanged(nameof(CylinderShellPcOK));
                OnPropertyChanged(nameof(CylinderShellPcUtilization));
                OnPropertyChanged(nameof(StiffenerIxReq));
                OnPropertyChanged(nameof(StiffenerIxReqOK));
            }
        }
        private double _cylindershelll;

        /// <summary>
        /// Computed by RuleCalc from diameter and length alone; N and Pc read it, so it is
        /// evaluated again inside each of their getters.
        /// </summary>
        [XmlIgnore]
        public double CylinderShellZ
        {
            get {
                RuleCalc.Pc_cylindrical_shell_Z_OK(CylinderShellD, CylinderShellL, out double f);
                return f;
            }
            set { SetProperty(ref _cylindershellz, value); }
        }
        private double _cylindershellz;

        [XmlIgnore]
        public int CylinderShellN
        {
            get
            {
                // The local named corrosion_allowance holds T_ext minus C, the thickness left
                // after the allowance, and that is what RuleCalc receives; Pc, Py and StiffenerLs
                // repeat the same subtraction.
                double corrosion_allowance = CylinderShellT_ext - CylinderShellC;
                // Integer result that Pc takes as an input, so each Pc read evaluates Z and N
                // first; the leading 3 is a fixed argument of the RuleCalc routine.
                RuleCalc.Pc_cylindrical_shell_n_OK(3, CylinderShellD, corrosion_allowance, CylinderShellE_ext, CylinderShellZ, CylinderShellL, CylinderShellNu, out int f);
                return f;
            }
            set
            {
                SetProperty(ref _cylindershelln, value);

                OnPropertyChanged(nameof(CylinderShellPc));
                OnPropertyChanged(nameof(CylinderShellPcOK));
                OnPropertyChanged(nameof(CylinderShellPcUtilization));
            }
        }
        private int _cylindershelln;

        [XmlIgnore]
        public double CylinderShellPc
        {
            get
            {
                // Inputs are recomputed in order on each read: D, then Z and N through their
                // getters, then this call; the out value is then scaled by ten.
                double corrosion_allowance = CylinderShellT_ext - CylinderShellC;
                RuleCalc.Pc_cylindrical_shell_OK(CylinderShellD, corrosion_allowance, CylinderShellE_ext, CylinderShellN, CylinderShellZ, CylinderShellL, CylinderShellNu, out double f);
                f *= 10.0; // Convert to [kPa]
                return f;
            }
            set { SetProperty(ref _cylindershellpc, value); }
        }
        private double _cylindershellpc;

        [XmlIgnore]
        public bool CylinderShellPcOK
        {
            get
            {
                // Requires a margin of four on Pc over the governing pressure, strictly: Pc 400
                // gives 100, which passes against 50 but fails against exactly 100.
                if (CylinderShellPc / 4.0 > System.Math.Max(CylinderShellPed, CylinderShellPedUser))
                    return true;
                else
                    return false;
            }
            set { SetProperty(ref _cylindershellpcOK, value); }
        }
        private bool _cylindershellpcOK;

        [XmlIgnore]
        public double CylinderShellPcUtilization
        {
            // Share of the reduced capacity in percent: Pc 400 and governing 50 give 100·50/100 =
            // 50. A Pc of zero makes the double division return infinity, or NaN if the pressure
            // is also zero, rather than throwing.
            get { return  100 * System.Math.Max(CylinderShellPed, CylinderShellPedUser) / (CylinderShellPc / 4.0); }
            set { SetProperty(ref _cylindershellpcutilization, value); }
        }
        private double _cylindershellpcutilization;

        [XmlIgnore]
        public double CylinderShellPy
        {
            get
            {
                double corrosion_allowance = CylinderShellT_ext - CylinderShellC;
                // Passes the radius, half of CylinderShellD, with the T_ext-minus-C thickness and
                // the yield strength; the out value is scaled by ten like Pc.
                RuleCalc.Py_cylindrical_shell_OK(CylinderShellSigmaF, corrosion_allowance, CylinderShellD / 2.0, out double f);
                f *= 10.0; // Convert to [kPa]
                return f;
            }
            set { SetProperty(ref _cylindershellpy, value); }
        }
        private double _cylindershellpy;

        [XmlIgnore]
        public bool CylinderShellPyOK
        {
            get
            {
                // Margin of three, strictly: Py 600 gives 200, passing against 150 and failing
                // against 200.
                if (CylinderShellPy / 3.0 > System.Math.Max(CylinderShellPed, CylinderShellPedUser))
                    return true;
                else
                    return false;
            }
            set { SetProperty(ref _cylindershellpyOK, value); }
        }
        private bool _cylindershellpyOK;

        [XmlIgnore]
        public double CylinderShellPyUtilization
        {
            // Py 600 and governing 150 give 100·150/200 = 75.
            get { return 100 * System.Math.Max(CylinderShellPed, CylinderShellPedUser) / (CylinderShellPy / 3.0); }
            set { SetProperty(ref _cylindershellpyutilization, value); }
        }
        private double _cylindershellpyutilization;

        public bool StiffeningRingsPresent
        {
            get { return _stiffeningringspresent == false ? false : true; }
            set { SetProperty(ref _stiffeningringspresent, value); }
        }
        private bool _stiffeningringspresent;

        [XmlIgnore]
        public double StiffenerLs
        {
            get
            {
                // Computed by RuleCalc from the external diameter and the T_ext-minus-C thickness.
                double corrosion_allowance = CylinderShellT_ext - CylinderShellC;
                RuleCalc.Ix_stiffening_rings_Ls_OK(CylinderShellD, corrosion_allowance, out double f);
                return f;
            }
            set { SetProperty(ref _stiffenerls, value); }
        }
        private double _stiffenerls;

        /// <summary>
        /// Stiffener input passed to the required-inertia calculation.
        /// </summary>
        public double StiffenerDs
        {
            get { return _stiffenerds; }
            set
            {
                SetProperty(ref _stiffenerds, value);
                OnPropertyChanged(nameof(StiffenerIxReq));
                OnPropertyChanged(nameof(StiffenerIxReqOK));
            }
        }
        private double _stiffenerds;

        [XmlIgnore]
        public double StiffenerIxReq
        {
            get
            {
                // The governing pressure is divided by ten before the call, the inverse of the
                // scaling applied to Pc and Py.
                RuleCalc.Ix_stiffening_rings_OK(CylinderShellD, System.Math.Max(CylinderShellPed, CylinderShellPedUser) / 10.0, CylinderShellL, StiffenerDs, CylinderShellE_ext, out double f);
                // The out value is divided by 10000, so StiffenerIxAct must be entered on the same
                // scale as this result: an out value of 250000 compares as 25.
                return f / 10000.0;
            }
            set { SetProperty(ref _stiffenerixreq, value); }
        }
        private double _stiffenerixreq;

        [XmlIgnore]
        public bool StiffenerIxReqOK
        {
            // Passes unless the requirement exceeds the actual value, so equality passes;
            // StiffenerIxAct starts at zero, so any positive requirement fails until it is
            // entered.
            get { return StiffenerIxReq > StiffenerIxAct ? false : true; }
            set { SetProperty(ref _stiffenerixreqOK, value); }
        }

        private bool _stiffenerixreqOK;
        public double StiffenerIxAct
        {
            get { return _stiffenerixact; }
            set
            {
                SetProperty(ref _stiffenerixact, value);
                OnPropertyChanged(nameof(StiffenerIxReqOK));
            }
        }
        private double _stiffenerixact;

        /// <summary>
        /// Dished-end thickness for the external checks: C is subtracted from it for Pc and Py, it
        /// is added to the crown radius in DishedEndR_ext, and it is passed unreduced to
        /// DishedEndTmin.
        /// </summary>
        public double DishedEndT_ext
        {
            get { return _dishedendt_ext; }
            set
            {
                SetProperty(ref _dishedendt_ext, value);

                OnPropertyChanged(nameof(DishedEndR_ext));
                OnPropertyChanged(nameof(DishedEndPc));
                OnPropertyChanged(nameof(DishedEndPy));
                OnPropertyChanged(nameof(DishedEndPcOK));
                OnPropertyChanged(nameof(DishedEndPyOK));
                OnPropertyChanged(nameof(DishedEndPcUtilization));
                OnPropertyChanged(nameof(DishedEndPyUtilization));
            }
        }
        private double _dishedendt_ext;

        public double DishedEndR_ext
        {
            // SR plus the external thickness: SR 800 and T_ext 10 give 810. It has no XmlIgnore,
            // so it is serialized, and its setter only raises notifications.
            get { return SumpendSR + DishedEndT_ext; }
            set
            {
                SetProperty(ref _dishedendr_ext, value);
                OnPropertyChanged(nameof(DishedEndPc));
                OnPropertyChanged(nameof(DishedEndPy));
                OnPropertyChanged(nameof(DishedEndPcOK));
                OnPropertyChanged(nameof(DishedEndPyOK));
                OnPropertyChanged(nameof(DishedEndPcUtilization));
                OnPropertyChanged(nameof(DishedEndPyUtilization));
            }
        }
        private double _dishedendr_ext;

        [XmlIgnore]
        public double DishedEndPc
        {
            get
            {
                // Crown-side critical pressure from E_ext, the T_ext-minus-C thickness and R_ext;
                // the out value is scaled by ten after the call.
                double corrosion_allowance = DishedEndT_ext - CylinderShellC;
                RuleCalc.Pc_dished_end_OK(CylinderShellE_ext, corrosion_allowance, DishedEndR_ext, out double f);
                f *= 10.0; // Convert to [kPa]
                return f;
            }
            set { SetProperty(ref _dishedendpc, value); }
        }
        private double _dishedendpc;

        [XmlIgnore]
        public bool DishedEndPcOK
        {
            get
            {
                // Uses a margin of three, not the four of the cylinder Pc check: DishedEndPc 300
                // gives 100, passing against 90.
                if (DishedEndPc / 3.0 > System.Math.Max(CylinderShellPed, CylinderShellPedUser))
                    return true;
                else
                    return false;
            }
            set { SetProperty(ref _dishedendpcOK, value); }
        }
        private bool _dishedendpcOK;

        [XmlIgnore]
        public double DishedEndPcUtilization
        {
            // DishedEndPc 300 and governing 90 give 100·90/100 = 90.
            get { return 100 * System.Math.Max(CylinderShellPed, CylinderShellPedUser) / (DishedEndPc / 3.0); }
            set { SetProperty(ref _dishedendpcutilization, value); }
        }
        private double _dishedendpcutilization;

        [XmlIgnore]
        public double DishedEndPy
        {
            get
            {
                double corrosion_allowance = DishedEndT_ext - CylinderShellC;
                // Uses the yield-strength mirror of CylinderShellPy, with R_ext in place of half
                // the diameter.
                RuleCalc.Py_dished_end_OK(CylinderShellSigmaF, corrosion_allowance, DishedEndR_ext, out double f);
                f *= 10.0; // Convert to [kPa]
                return f;
            }
            set { SetProperty(ref _dishedendpy, value); }
        }
        private double _dishedendpy;

        [XmlIgnore]
        public bool DishedEndPyOK
        {
            get
            {
                if (DishedEndPy / 3.0 > System.Math.Max(CylinderShellPed, CylinderShellPedUser))
                    return true;
                else
                    return false;
            }
            set { SetProperty(ref _dishedendpyOK, value); }
        }
        private bool _dishedendpyOK;

        [XmlIgnore]
        public double DishedEndPyUtilization
        {
            get { return 100 * System.Math.Max(CylinderShellPed, CylinderShellPedUser) / (DishedEndPy / 3.0); }
            set { SetProperty(ref _dishedendpyutilization, value); }
        }
        private double _dishedendpyutilization;

        [XmlIgnore]
        public double DishedEndTmin
        {
            get
            {
                // Reuses the dished-end RuleCalc routine with external-side inputs: T_ext,
                // SumpEndDo, SumpendHd, the governing pressure Max(Ped, PedUser) and E_ext,
                // keeping both out values.
                RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(true, SumpEndShape == 1, DishedEndT_ext, CylinderShellC, SumpEndDo, SumpendHd, System.Math.Max(CylinderShellPed, CylinderShellPedUser), AllowableStressSigmaT, CylinderShellE_ext, out double beta, out double tmin);
                // A beta of 999 or more sets tmin to zero, which then makes DishedEndTminOK fail.
                if (beta >= 999.0)
                    tmin = 0.0;
                // Returns 1.2 times tmin: tmin 8 gives 9.6, and a zeroed tmin gives 0.
                return 1.2 * tmin;
            }
            set { SetProperty(ref _dishedendtmin, value); }
        }
        private double _dishedendtmin;

        [XmlIgnore]
        public bool DishedEndTminOK
        {
            // Fails when the requirement exceeds T_ext or is zero or less, so a zero from the beta
            // branch fails rather than passing: Tmin 9.6 with T_ext 10 passes, Tmin 0 fails.
            get { if (DishedEndTmin > DishedEndT_ext || DishedEndTmin <= 0)
                    return false;
                else
                    return true;
            }
            set { SetProperty(ref _dishedendtminOK, value); }
        }
        private bool _dishedendtminOK;
    }
}
