/*
 * Works as a bindable view model that holds the inputs for a tank's cylindrical shell, dished end
 * and stiffening rings, and the rule checks built on them. Input properties keep their values in
 * backing fields. When an input is set, it raises change notifications for every derived property
 * that reads it. Derived properties recompute on each read by calling RuleCalc with the current
 * inputs, so no result is cached and the UI refreshes through those notifications. Check
 * properties compare a computed requirement with a supplied thickness, pressure or inertia, and
 * several geometry checks add a red message to FlowMessages.Instance when they fail. Most derived
 * properties carry XmlIgnore, so XmlSerializer writes mainly the inputs.
 */
using MELVENIX.Nauticus.Hull.CTank.Rules;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using System.Windows.Media;
using System.Xml.Serialization;

namespace MELVENIX.Nauticus.Hull.CTank.ViewModels
{
    /// <summary>
    /// SetProperty and OnPropertyChanged come from BaseVM. SetProperty's bool result gates the
    /// extra notifications only in sigmaF, sigmaB and DomeEndShape. Every other input setter raises
    /// its dependent notifications on each write, even when the value is unchanged.
    /// </summary>
    public class DomeDataVM : BaseVM
    {
        public DomeDataVM()
        {
           
        }

        /// <summary>
        /// Lets a group of radio buttons bind to one property, with each button passing its own
        /// value as the converter parameter.
        /// </summary>
        public class RadioConverter : IValueConverter
        {
            public object Convert(object v, Type t, object p, CultureInfo culture)
            {
                // A button shows as checked when the bound value equals its parameter, as decided
                // by the bound value's Equals. For example, a bound value of 2 with parameter 2
                // gives true, and with parameter 3 gives false.
                return v.Equals(p);
            }
            public object ConvertBack(object v, Type t, object p, CultureInfo culture)
            {
                // A checked button writes its parameter back to the source unchanged. An unchecked
                // button returns null, so only the button being checked supplies a value.
                if (false == System.Convert.ToBoolean(v))
                    return null;
                return p;
            }
        }

        string _material;

        public string Material { get { return _material; } set { SetProperty(ref _material, value); } }

        int _materialtype;

        /// <summary>
        /// Reads map any stored value outside 1..3 to 1, so a stored 0 or 5 reads as 1 and a stored
        /// 2 reads as 2. Setting it notifies the allowable stress and every thickness and head
        /// check that depends on it.
        /// </summary>
        public int MaterialType { get { if (_materialtype < 1 || _materialtype > 3) return 1; else return _materialtype; } set { SetProperty(ref _materialtype, value); OnPropertyChanged(nameof(AllowableStressSigmaT)); OnPropertyChanged(nameof(CylinderShellTmin1)); OnPropertyChanged(nameof(CylinderShellTmin1OK)); OnPropertyChanged(nameof(CylinderShellTmin2)); OnPropertyChanged(nameof(CylinderShellTmin2OK)); OnPropertyChanged(nameof(DishedEndBeta)); OnPropertyChanged(nameof(AllowableStressSigmaT)); OnPropertyChanged(nameof(DishedEndTmin1)); OnPropertyChanged(nameof(DishedEndTmin1OK)); OnPropertyChanged(nameof(DishedEndTmin2)); OnPropertyChanged(nameof(DishedEndTmin2OK)); OnPropertyChanged(nameof(DimensionsOfHead_TReq)); OnPropertyChanged(nameof(DimensionsOfHead_SmallROK)); OnPropertyChanged(nameof(DimensionsOfHead_LOK)); OnPropertyChanged(nameof(DishedEndTmin)); } }

        double _allowablestresssigmat;

        [XmlIgnore]
        public double AllowableStressSigmaT
        {
            get
            {
                // The allowable stress is built in three steps. Two material-dependent values are
                // fetched for the current MaterialType, then combined with the sigmaF and sigmaB
                // inputs into the single sigmaT that the internal-pressure thickness rules use.
                RuleCalc.AllowableStressForPlasticDeformationTypeC_A(MaterialType, out double sigma_A);
                RuleCalc.AllowableStressForPlasticDeformationTypeC_B(MaterialType, out double sigma_B);
                RuleCalc.AllowableStressForPlasticDeformationTypeC_OK(sigmaF, sigmaB, sigma_A, sigma_B, out double sigmaT);
                return sigmaT;
            }
            set
            {
                SetProperty(ref _allowablestresssigmat, value);
            }
        }

        /// <summary>
        /// The collection is created once with the object and is never replaced, so bindings keep
        /// the same instance. The external-pressure inputs raise a notification for it when they
        /// change.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<Results_SearchN> SearchNResults { get; } = new ObservableCollection<Results_SearchN>();

        double _internal_r;

        public double InternalR { get { return _internal_r; } set { SetProperty(ref _internal_r, value); } }

        double _lcyl;

        public double Lcyl { get { return _lcyl; } set { SetProperty(ref _lcyl, value); } }

        double _sigmaf;

        /// <summary>
        /// sigmaF reaches further than sigmaB. Besides the allowable stress and the thickness
        /// checks, it is the source of TestSigmaF, CylinderShellSigmaF and the test stresses, so
        /// the pressure-test and yield-pressure results are notified as well.
        /// </summary>
        public double sigmaF { get { return _sigmaf; } set { if (SetProperty(ref _sigmaf, value)) { OnPropertyChanged(nameof(AllowableStressSigmaT)); OnPropertyChanged(nameof(CylinderShellTmin1)); OnPropertyChanged(nameof(CylinderShellTmin1OK)); OnPropertyChanged(nameof(CylinderShellTmin2)); OnPropertyChanged(nameof(CylinderShellTmin2OK)); OnPropertyChanged(nameof(DishedEndBeta)); OnPropertyChanged(nameof(DishedEndTmin1)); OnPropertyChanged(nameof(DishedEndTmin1OK)); OnPropertyChanged(nameof(DishedEndTmin2)); OnPropertyChanged(nameof(DishedEndTmin2OK)); OnPropertyChanged(nameof(DimensionsOfHead_TReq)); OnPropertyChanged(nameof(DimensionsOfHead_SmallROK)); OnPropertyChanged(nameof(DimensionsOfHead_LOK)); OnPropertyChanged(nameof(DishedEndTmin)); OnPropertyChanged(nameof(TestTmin1Cylinder)); OnPropertyChanged(nameof(TestTmin1CylinderOK)); OnPropertyChanged(nameof(TestTmin2Cylinder)); OnPropertyChanged(nameof(TestTmin2CylinderOK)); OnPropertyChanged(nameof(TestTmin1DishedEnd)); OnPropertyChanged(nameof(TestTmin1DishedEndOK)); OnPropertyChanged(nameof(TestTmin2DishedEnd)); OnPropertyChanged(nameof(TestTmin2DishedEndOK)); OnPropertyChanged(nameof(CylinderShellSigmaF)); OnPropertyChanged(nameof(CylinderShellPy)); OnPropertyChanged(nameof(DishedEndPy)); OnPropertyChanged(nameof(TestSigmaF)); OnPropertyChanged(nameof(TestSigmaT1)); OnPropertyChanged(nameof(TestSigmaT2)); } } }

        double _sigmab;

        /// <summary>
        /// sigmaB enters only through AllowableStressSigmaT, so its setter notifies only the values
        /// downstream of that stress.
        /// </summary>
        public double sigmaB { get { return _sigmab; } set { if (SetProperty(ref _sigmab, value)) { OnPropertyChanged(nameof(AllowableStressSigmaT)); OnPropertyChanged(nameof(CylinderShellTmin1)); OnPropertyChanged(nameof(CylinderShellTmin1OK)); OnPropertyChanged(nameof(CylinderShellTmin2)); OnPropertyChanged(nameof(CylinderShellTmin2OK)); OnPropertyChanged(nameof(DishedEndBeta)); OnPropertyChanged(nameof(DishedEndTmin1)); OnPropertyChanged(nameof(DishedEndTmin1OK)); OnPropertyChanged(nameof(DishedEndTmin2)); OnPropertyChanged(nameof(DishedEndTmin2OK)); OnPropertyChanged(nameof(DimensionsOfHead_TReq)); OnPropertyChanged(nameof(DimensionsOfHead_SmallROK)); OnPropertyChanged(nameof(DimensionsOfHead_LOK)); OnPropertyChanged(nameof(DishedEndTmin)); } } }

        int _domeendshape;

        /// <summary>
        /// Reads map any stored value outside 2..3 to 2, so a stored 0, 1 or 4 reads as 2 and a
        /// stored 3 reads as 3. The head-dimension checks branch on this value.
        /// </summary>
        public int DomeEndShape { get { if (_domeendshape < 2 || _domeendshape > 3) return 2; else return _domeendshape; } set { if (SetProperty(ref _domeendshape, value)) { OnPropertyChanged(nameof(DimensionsOfHead_DomeEndShape)); OnPropertyChanged(nameof(DimensionsOfHead_CrownROK)); OnPropertyChanged(nameof(DimensionsOfHead_SmallROK)); OnPropertyChanged(nameof(DimensionsOfHead_LOK)); OnPropertyChanged(nameof(DimensionsOfHead_HOK)); } } }

        double _domeenddo;

        /// <summary>
        /// The outside diameter is the inside diameter plus two wall thicknesses, floored at 1. For
        /// example, Di 1000 and S 10 give 1020, while Di 0 and S 0 give 1. The floor keeps later
        /// divisions by this diameter, such as DishedEndHD0, away from zero.
        /// </summary>
        [XmlIgnore]
        public double DomeEndDo { get { return Math.Max(DomeendDi + 2 * DomeendS, 1); } set { SetProperty(ref _domeenddo, value); } } //DO / D0

        double _domeenddi;

        /// <summary>
        /// The dished-end inside diameter is the input behind DishedEndDi and DimensionsOfHead_Di.
        /// Through DomeEndDo it also drives DishedEndD0, the ratios and every dished-end thickness
        /// result, which is why it notifies so many names.
        /// </summary>
        public double DomeendDi { get { return _domeenddi; } set { SetProperty(ref _domeenddi, value); OnPropertyChanged(nameof(DomeEndDo)); OnPropertyChanged(nameof(DishedEndD0)); OnPropertyChanged(nameof(DimensionsOfHead_Do)); OnPropertyChanged(nameof(DishedEndTmin)); OnPropertyChanged(nameof(DishedEndTminOK)); OnPropertyChanged(nameof(DishedEndDi)); OnPropertyChanged(nameof(DimensionsOfHead_Di)); OnPropertyChanged(nameof(DishedEndHD0)); OnPropertyChanged(nameof(DishedEndTCD0)); OnPropertyChanged(nameof(DishedEndBeta)); OnPropertyChanged(nameof(DishedEndTmin1)); OnPropertyChanged(nameof(DishedEndTmin1OK)); OnPropertyChanged(nameof(DishedEndTmin2)); OnPropertyChanged(nameof(DishedEndTmin2OK)); OnPropertyChanged(nameof(DimensionsOfHead_TReq)); OnPropertyChanged(nameof(DimensionsOfHead_SmallROK)); OnPropertyChanged(nameof(DimensionsOfHead_LOK)); OnPropertyChanged(nameof(TestTmin1DishedEnd)); OnPropertyChanged(nameof(TestTmin1DishedEndOK)); OnPropertyChanged(nameof(TestTmin2DishedEnd)); OnPropertyChanged(nameof(TestTmin2DishedEndOK)); } }//DI

        double _domeendhd;

        /// <summary>
        /// Hd feeds DishedEndH and DimensionsOfHead_H. Through them it feeds the height check, the
        /// h/D0 ratio and the dished-end thickness rule.
        /// </summary>
        public double DomeendHd { get { return _domeendhd; } set { SetProperty(ref _domeendhd, value); OnPropertyChanged(nameof(DishedEndH)); OnPropertyChanged(nameof(DimensionsOfHead_H)); OnPropertyChanged(nameof(DimensionsOfHead_HOK)); OnPropertyChanged(nameof(DishedEndTmin)); OnPropertyChanged(nameof(DishedEndHD0)); OnPropertyChanged(nameof(DishedEndBeta)); OnPropertyChanged(nameof(DishedEndTmin1)); OnPropertyChanged(nameof(DishedEndTmin1OK)); OnPropertyChanged(nameof(DimensionsOfHead_TReq)); OnPropertyChanged(nameof(DimensionsOfHead_SmallROK)); OnPropertyChanged(nameof(DimensionsOfHead_LOK)); OnPropertyChanged(nameof(TestTmin1DishedEnd)); OnPropertyChanged(nameof(TestTmin1DishedEndOK)); OnPropertyChanged(nameof(TestTmin2DishedEnd)); OnPropertyChanged(nameof(TestTmin2DishedEndOK)); } }//HD

        double _domeendl;

        /// <summary>
        /// L is read only by the head check that compares it with 3.5 times the required thickness.
        /// </summary>
        public double DomeendL { get { return _domeendl; } set { SetProperty(ref _domeendl, value); OnPropertyChanged(nameof(DimensionsOfHead_L)); OnPropertyChanged(nameof(DimensionsOfHead_LOK)); } }

        double _domeends;

        /// <summary>
        /// S plays two roles. It is the wall thickness added twice into DomeEndDo, and through
        /// DishedEndT it is the actual thickness compared against every internal-pressure
        /// dished-end minimum. A change therefore moves both the requirement and the value it is
        /// checked against.
        /// </summary>
        public double DomeendS { get { return _domeends; } set { SetProperty(ref _domeends, value); OnPropertyChanged(nameof(DomeEndDo)); OnPropertyChanged(nameof(DishedEndD0)); OnPropertyChanged(nameof(DimensionsOfHead_Do)); OnPropertyChanged(nameof(DishedEndTmin)); OnPropertyChanged(nameof(DishedEndTminOK)); OnPropertyChanged(nameof(DishedEndDi)); OnPropertyChanged(nameof(DimensionsOfHead_Di)); OnPropertyChanged(nameof(DishedEndHD0)); OnPropertyChanged(nameof(DishedEndTCD0)); OnPropertyChanged(nameof(DishedEndBeta)); OnPropertyChanged(nameof(DishedEndTmin1)); OnPropertyChanged(nameof(DishedEndTmin1OK)); OnPropertyChanged(nameof(DishedEndTmin2)); OnPropertyChanged(nameof(DishedEndTmin2OK)); OnPropertyChanged(nameof(DimensionsOfHead_TReq)); OnPropertyChanged(nameof(DimensionsOfHead_SmallROK)); OnPropertyChanged(nameof(DimensionsOfHead_LOK)); OnPropertyChanged(nameof(DimensionsOfHead_TCyl)); OnPropertyChanged(nameof(DimensionsOfHead_TCylOK)); OnPropertyChanged(nameof(TestTmin1DishedEnd)); OnPropertyChanged(nameof(TestTmin1DishedEndOK)); OnPropertyChanged(nameof(TestTmin2DishedEnd)); OnPropertyChanged(nameof(TestTmin2DishedEndOK)); OnPropertyChanged(nameof(DishedEndT)); } }//T

        double _domeendkr;

        /// <summary>
        /// The knuckle radius is used only by the knuckle-radius head check.
        /// </summary>
        public double DomeendKr { get { return _domeendkr; } set { SetProperty(ref _domeendkr, value); OnPropertyChanged(nameof(DimensionsOfHead_SmallR)); OnPropertyChanged(nameof(DimensionsOfHead_SmallROK)); } }

        double _domeendsr;

        /// <summary>
        /// SR is the crown radius, read as DishedEndR and DimensionsOfHead_CrownR. DishedEndR_ext
        /// adds the external thickness to it, so it also drives the external-pressure dished-end
        /// results.
        /// </summary>
        public double DomeendSR { get { return _domeendsr; } set { SetProperty(ref _domeendsr, value); OnPropertyChanged(nameof(DishedEndR)); OnPropertyChanged(nameof(DimensionsOfHead_CrownR)); OnPropertyChanged(nameof(DimensionsOfHead_CrownROK)); OnPropertyChanged(nameof(DishedEndR_ext)); OnPropertyChanged(nameof(DishedEndPc)); OnPropertyChanged(nameof(DishedEndPy)); OnPropertyChanged(nameof(DishedEndPcOK)); OnPropertyChanged(nameof(DishedEndPyOK)); OnPropertyChanged(nameof(DishedEndPcUtilization)); OnPropertyChanged(nameof(DishedEndPyUtilization)); } }//R

        #region Common shell values 

        /// <summary>
        /// Peq is the working pressure for the internal-pressure thickness rules of both shell and
        /// dished end. The pressure-test properties use TestP in its place.
        /// </summary>
        double _peq;

        /// <summary>
        /// Peq
        /// </summary>
        public double Peq { get { return _peq; } set { SetProperty(ref _peq, value); OnPropertyChanged(nameof(CylinderShellTmin1)); OnPropertyChanged(nameof(CylinderShellTmin1OK)); OnPropertyChanged(nameof(DishedEndBeta)); OnPropertyChanged(nameof(DishedEndTmin1)); OnPropertyChanged(nameof(DishedEndTmin1OK)); OnPropertyChanged(nameof(TestTmin1DishedEnd)); OnPropertyChanged(nameof(TestTmin2DishedEnd)); OnPropertyChanged(nameof(DimensionsOfHead_TReq)); OnPropertyChanged(nameof(DimensionsOfHead_SmallROK)); OnPropertyChanged(nameof(DimensionsOfHead_LOK)); } }

        /// <summary>
        /// The cylinder's inside diameter; together with CylinderShellT it gives CylinderShellD0.
        /// </summary>
        double _cylindershelldi;

        /// <summary>
        /// Di
        /// </summary>
        public double CylinderShellDi { get { return _cylindershelldi; } set { SetProperty(ref _cylindershelldi, value); OnPropertyChanged(nameof(CylinderShellD0)); OnPropertyChanged(nameof(CylinderShellTmin1)); OnPropertyChanged(nameof(CylinderShellTmin1OK)); OnPropertyChanged(nameof(CylinderShellTmin2)); OnPropertyChanged(nameof(CylinderShellTmin2OK)); OnPropertyChanged(nameof(TestTmin1Cylinder)); OnPropertyChanged(nameof(TestTmin1CylinderOK)); OnPropertyChanged(nameof(TestTmin2Cylinder)); OnPropertyChanged(nameof(TestTmin2CylinderOK)); } }//Di

        /// <summary>
        /// E is passed unchanged into both the cylinder and dished-end thickness rules and the beta
        /// calculation.
        /// </summary>
        double _cylindershelle;

        /// <summary>
        /// E
        /// </summary>
        public double CylinderShellE { get { return _cylindershelle; } set { SetProperty(ref _cylindershelle, value); OnPropertyChanged(nameof(CylinderShellTmin1)); OnPropertyChanged(nameof(CylinderShellTmin1OK)); OnPropertyChanged(nameof(DimensionsOfHead_TReq)); OnPropertyChanged(nameof(DimensionsOfHead_SmallROK)); OnPropertyChanged(nameof(DimensionsOfHead_LOK)); OnPropertyChanged(nameof(DishedEndTmin1)); OnPropertyChanged(nameof(DishedEndTmin1OK)); OnPropertyChanged(nameof(DishedEndBeta)); OnPropertyChanged(nameof(TestTmin1Cylinder)); OnPropertyChanged(nameof(TestTmin1CylinderOK)); OnPropertyChanged(nameof(TestTmin2Cylinder)); OnPropertyChanged(nameof(TestTmin2CylinderOK)); OnPropertyChanged(nameof(TestTmin1DishedEnd)); OnPropertyChanged(nameof(TestTmin1DishedEndOK)); OnPropertyChanged(nameof(TestTmin2DishedEnd)); OnPropertyChanged(nameof(TestTmin2DishedEndOK)); } }//E

        /// <summary>
        /// C is the allowance shared by every check. The internal thickness rules receive it
        /// directly. The external-pressure rules subtract it from CylinderShellT_ext or
        /// DishedEndT_ext before use. This is why its setter notifies nearly every derived value in
        /// the class.
        /// </summary>
        double _cylindershellc;

        /// <summary>
        /// c
        /// </summary>
        public double CylinderShellC { get { return _cylindershellc; } set { SetProperty(ref _cylindershellc, value); OnPropertyChanged(nameof(CylinderShellTmin1)); OnPropertyChanged(nameof(CylinderShellTmin1OK)); OnPropertyChanged(nameof(CylinderShellTmin2)); OnPropertyChanged(nameof(CylinderShellTmin2OK)); OnPropertyChanged(nameof(DishedEndTmin1)); OnPropertyChanged(nameof(DishedEndTmin1OK)); OnPropertyChanged(nameof(DishedEndTmin2)); OnPropertyChanged(nameof(DishedEndTmin2OK)); OnPropertyChanged(nameof(DishedEndTCD0)); OnPropertyChanged(nameof(DimensionsOfHead_TReq)); OnPropertyChanged(nameof(DimensionsOfHead_SmallROK)); OnPropertyChanged(nameof(DimensionsOfHead_LOK)); OnPropertyChanged(nameof(TestTmin1Cylinder)); OnPropertyChanged(nameof(TestTmin1CylinderOK)); OnPropertyChanged(nameof(TestTmin2Cylinder)); OnPropertyChanged(nameof(TestTmin2CylinderOK)); OnPropertyChanged(nameof(TestTmin1DishedEnd)); OnPropertyChanged(nameof(TestTmin1DishedEndOK)); OnPropertyChanged(nameof(TestTmin2DishedEnd)); OnPropertyChanged(nameof(TestTmin2DishedEndOK)); OnPropertyChanged(nameof(CylinderShellPc)); OnPropertyChanged(nameof(CylinderShellPcOK)); OnPropertyChanged(nameof(CylinderShellPy)); OnPropertyChanged(nameof(CylinderShellPyOK)); OnPropertyChanged(nameof(CylinderShellPcUtilization)); OnPropertyChanged(nameof(CylinderShellPyUtilization)); OnPropertyChanged(nameof(DishedEndPc)); OnPropertyChanged(nameof(DishedEndPy)); OnPropertyChanged(nameof(DishedEndPcOK)); OnPropertyChanged(nameof(DishedEndPyOK)); OnPropertyChanged(nameof(DishedEndPcUtilization)); OnPropertyChanged(nameof(DishedEndPyUtilization)); } }//c

        /// <summary>
        /// t is both an input to CylinderShellD0 and the thickness each cylinder minimum is
        /// compared against.
        /// </summary>
        double _cylindershellt;

        /// <summary>
        /// t
        /// </summary>
        public double CylinderShellT { get { return _cylindershellt; } set { SetProperty(ref _cylindershellt, value); OnPropertyChanged(nameof(CylinderShellDi)); OnPropertyChanged(nameof(CylinderShellD0)); OnPropertyChanged(nameof(CylinderShellTmin1)); OnPropertyChanged(nameof(CylinderShellTmin1OK)); OnPropertyChanged(nameof(CylinderShellTmin2)); OnPropertyChanged(nameof(CylinderShellTmin2OK)); OnPropertyChanged(nameof(TestTmin1Cylinder)); OnPropertyChanged(nameof(TestTmin1CylinderOK)); OnPropertyChanged(nameof(TestTmin2Cylinder)); OnPropertyChanged(nameof(TestTmin2CylinderOK));} }//t

        /// <summary>
        /// D0 is Di plus two thicknesses with no floor; for example, 2000 and 12 give 2024. Both
        /// cylinder minimum-thickness rules and both cylinder test checks take this outside
        /// diameter.
        /// </summary>
        double _cylindershelld0;

        /// <summary>
        /// DO
        /// </summary>
        [XmlIgnore]
        public double CylinderShellD0 { get { return CylinderShellDi + 2 * CylinderShellT; } set { SetProperty(ref _cylindershelld0, value); OnPropertyChanged(nameof(CylinderShellTmin1)); OnPropertyChanged(nameof(CylinderShellTmin1OK)); OnPropertyChanged(nameof(CylinderShellTmin2)); OnPropertyChanged(nameof(CylinderShellTmin2OK)); OnPropertyChanged(nameof(TestTmin1Cylinder)); OnPropertyChanged(nameof(TestTmin1CylinderOK)); OnPropertyChanged(nameof(TestTmin2Cylinder)); OnPropertyChanged(nameof(TestTmin2CylinderOK)); } }//D0

        /// <summary>
        /// Reads the minimum thickness from the cylindrical-shell rule using the working pressure,
        /// outside diameter, allowable stress, E and the allowance.
        /// </summary>
        double _cylindershelltmin1;

        /// <summary>
        /// tmin1
        /// </summary>
        [XmlIgnore]
        public double CylinderShellTmin1 { get { RuleCalc.CylindricalShellsTmin_OK(Peq, CylinderShellD0, AllowableStressSigmaT, CylinderShellE, CylinderShellC, out double value); return value; } set { SetProperty(ref _cylindershelltmin1, value); } }//min1

        /// <summary>
        /// Passes when the requirement does not exceed the actual thickness. For example, tmin1
        /// 11.5 or 12.0 with t 12 passes, and 12.1 fails.
        /// </summary>
        bool _cylindershelltmin1OK;

        /// <summary>
        /// tmin1OK
        /// </summary>
        [XmlIgnore]
        public bool CylinderShellTmin1OK { get { if (CylinderShellTmin1 > CylinderShellT) return false; else return true; } set { SetProperty(ref _cylindershelltmin1OK, value); } }//min1OK

        /// <summary>
        /// This second minimum uses only material type, outside diameter and allowance, so pressure
        /// and stress changes do not move it.
        /// </summary>
        double _cylindershelltmin2;

        /// <summary>
        /// tmin2
        /// </summary>
        [XmlIgnore]
        public double CylinderShellTmin2 { get { RuleCalc.ShellsAndDishedEndsTmin_OK(MaterialType, CylinderShellD0, CylinderShellC, out double value); return value; } set { SetProperty(ref _cylindershelltmin2, value); } }//min2

        bool _cylindershelltmin2OK;

        /// <summary>
        /// tmin2OK
        /// </summary>
        [XmlIgnore]
        public bool CylinderShellTmin2OK { get { if (CylinderShellTmin2 > CylinderShellT) return false; else return true; } set { SetProperty(ref _cylindershelltmin2OK, value); } }//min2OK

        #endregion Common shell values

        #region DishedEnd

        /// <summary>
        /// DishedEndD0 reads DomeEndDo. It has no XmlIgnore, so XmlSerializer writes it and calls
        /// this setter on load, while reads still come from DomeEndDo.
        /// </summary>
        double _dishedendd0;
        /// <summary>
        /// D0
        /// </summary>
        public double DishedEndD0 { get { return DomeEndDo; } set { SetProperty(ref _dishedendd0, value); OnPropertyChanged(nameof(DishedEndHD0)); OnPropertyChanged(nameof(DishedEndTCD0)); OnPropertyChanged(nameof(DishedEndTmin1)); OnPropertyChanged(nameof(DishedEndTmin1OK)); OnPropertyChanged(nameof(DishedEndTmin2)); OnPropertyChanged(nameof(DishedEndTmin2OK)); OnPropertyChanged(nameof(TestTmin1DishedEnd)); OnPropertyChanged(nameof(TestTmin2DishedEnd)); } }//D0

        /// <summary>
        /// Mirrors DomeendDi on reads, like the other DishedEnd pass-through properties.
        /// </summary>
        double _dishedenddi;
        /// <summary>
        /// DI
        /// </summary>
        public double DishedEndDi { get { return DomeendDi; } set { SetProperty(ref _dishedenddi, value); OnPropertyChanged(nameof(DishedEndHD0)); OnPropertyChanged(nameof(DishedEndTCD0)); OnPropertyChanged(nameof(DishedEndTmin1)); OnPropertyChanged(nameof(DishedEndTmin1OK)); OnPropertyChanged(nameof(DishedEndTmin2)); OnPropertyChanged(nameof(DishedEndTmin2OK)); OnPropertyChanged(nameof(TestTmin1DishedEnd)); OnPropertyChanged(nameof(TestTmin2DishedEnd)); } }//DI

        /// <summary>
        /// Treq is a stored input. Within this class it is read only by DishedEndTCD0.
        /// </summary>
        double _dishedendtreq;

        public double DishedEndTreq { get { return _dishedendtreq; } set { SetProperty(ref _dishedendtreq, value); OnPropertyChanged(nameof(DishedEndTmin1)); OnPropertyChanged(nameof(DishedEndTCD0)); } }//Treq

        double _dishedendh;

        /// <summary>
        /// Mirrors DomeendHd on reads; the dished-end rules take this value as the height.
        /// </summary>
        public double DishedEndH { get { return DomeendHd; } set { SetProperty(ref _dishedendh, value); OnPropertyChanged(nameof(DishedEndTmin1)); OnPropertyChanged(nameof(DishedEndHD0)); } }//H

        double _dishedendhd0;

        /// <summary>
        /// The ratio is height over outside diameter; for example, 300 / 1020 ≈ 0.294. DishedEndD0
        /// comes from DomeEndDo, which is floored at 1, so the divisor is never zero.
        /// </summary>
        [XmlIgnore]
        public double DishedEndHD0 { get { return DishedEndH / DishedEndD0; } set { SetProperty(ref _dishedendhd0, value); } }//dishedEnd_h/D0

        double _dishedendtcd0;

        /// <summary>
        /// The ratio is the required thickness less the allowance, over the outside diameter. For
        /// example, (10 − 1) / 1020 ≈ 0.00882. A Treq below C makes it negative.
        /// </summary>
        [XmlIgnore]
        public double DishedEndTCD0 { get { return (DishedEndTreq - CylinderShellC) / DishedEndD0; } set { SetProperty(ref _dishedendtcd0, value); } }//(tReq – C) / D0

        double _dishedendbeta;

        /// <summary>
        /// Runs the dished-end rule with the first flag false and keeps only its beta output; the
        /// thickness output is discarded. DishedEndTmin1, DimensionsOfHead_TReq and the test
        /// properties make the same call with the flag true and keep the thickness instead.
        /// </summary>
        [XmlIgnore]
        public double DishedEndBeta { get { RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(false, DomeEndShape == 1, DishedEndT, CylinderShellC, DishedEndD0, DishedEndH, Peq, AllowableStressSigmaT, CylinderShellE, out double _beta, out double _); return _beta; } set { SetProperty(ref _dishedendbeta, value); OnPropertyChanged(nameof(DishedEndTmin1)); OnPropertyChanged(nameof(DishedEndTmin1OK)); OnPropertyChanged(nameof(TestTmin1DishedEnd)); OnPropertyChanged(nameof(TestTmin2DishedEnd)); OnPropertyChanged(nameof(DimensionsOfHead_TReq)); OnPropertyChanged(nameof(DimensionsOfHead_SmallROK)); OnPropertyChanged(nameof(DimensionsOfHead_LOK)); } }//Beta

        double _dishedendr;

        /// <summary>
        /// Reads the crown radius input DomeendSR.
        /// </summary>
        [XmlIgnore]
        public double DishedEndR { get { return DomeendSR; } set { SetProperty(ref _dishedendr, value); } }//DomeendSR

        double _dishedendt;

        /// <summary>
        /// Reads DomeendS, so the dished end's actual internal-pressure thickness is the same S
        /// that sets its outside diameter.
        /// </summary>
        public double DishedEndT { get { return DomeendS; } set { SetProperty(ref _dishedendt, value); OnPropertyChanged(nameof(DishedEndTmin1)); OnPropertyChanged(nameof(DishedEndTmin1OK)); OnPropertyChanged(nameof(DishedEndTmin2)); OnPropertyChanged(nameof(DishedEndTmin2OK)); } }//DomeendS

        double _dishedendtmin1;

        /// <summary>
        /// Gives the minimum dished-end thickness for working pressure Peq and allowable stress
        /// sigmaT. The rule takes the shape flag, actual thickness, allowance, outside diameter,
        /// height and E, and returns beta alongside the thickness.
        /// </summary>
        [XmlIgnore]
        public double DishedEndTmin1 { get { RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(true, DomeEndShape == 1, DishedEndT, CylinderShellC, DishedEndD0, DishedEndH, Peq, AllowableStressSigmaT, CylinderShellE, out double _beta, out double t_min); return t_min; } set { SetProperty(ref _dishedendtmin1, value); } }//min1

        bool _dishedendtmin1OK;

        /// <summary>
        /// Passes when the minimum is at most DishedEndT; equality passes.
        /// </summary>
        [XmlIgnore]
        public bool DishedEndTmin1OK { get { if (DishedEndTmin1 > DishedEndT) return false; else return true; } set { SetProperty(ref _dishedendtmin1OK, value); } }//min1OK

        double _dishedendtmin2;

        /// <summary>
        /// Applies the same material-and-diameter minimum as CylinderShellTmin2, here with the
        /// dished end's outside diameter.
        /// </summary>
        [XmlIgnore]
        public double DishedEndTmin2 { get { RuleCalc.ShellsAndDishedEndsTmin_OK(MaterialType, DishedEndD0, CylinderShellC, out double value); return value; } set { SetProperty(ref _dishedendtmin2, value); } }//min2

        bool _dishedendtmin2OK;

        [XmlIgnore]
        public bool DishedEndTmin2OK { get { if (DishedEndTmin2 > DishedEndT) return false; else return true; } set { SetProperty(ref _dishedendtmin2OK, value); } }//min2OK

        #endregion DishedEnd



        #region DimensionsOfHead

        double _dimensionsofhead_do;

        /// <summary>
        /// The DimensionsOfHead_ readers below re-expose dished-end inputs for the head checks.
        /// Their reads always come from the Domeend fields or DomeEndShape.
        /// </summary>
        [XmlIgnore]
        public double DimensionsOfHead_Do { get { return DomeEndDo; } set { SetProperty(ref _dimensionsofhead_do, value); } }

        double _dimensionsofhead_di;

        [XmlIgnore]
        public double DimensionsOfHead_Di { get { return DomeendDi; } set { SetProperty(ref _dimensionsofhead_di, value); } }

        int _dimensionsofhead_domeendshape;

        [XmlIgnore]
        public int DimensionsOfHead_DomeEndShape { get { return DomeEndShape; } set { SetProperty(ref _dimensionsofhead_domeendshape, value); } }

        double _dimensionsofhead_crownr;

        [XmlIgnore]
        public double DimensionsOfHead_CrownR { get { return DomeendSR; } set { SetProperty(ref _dimensionsofhead_crownr, value); } }

        bool _dimensionsofhead_crownrOK;

        /// <summary>
        /// Fails when the crown radius exceeds the outside diameter; equal values pass. For
        /// example, R 1100 with Do 1020 fails. Each read that fails adds another red message to
        /// FlowMessages.Instance.
        /// </summary>
        [XmlIgnore]
        public bool DimensionsOfHead_CrownROK { get { if (DomeEndShape == 1) return true; if (DimensionsOfHead_CrownR > DimensionsOfHead_Do) { FlowMessages.Instance.Add("The radius R of the dished end shall not exceed the outside diameter Do of the endplate.", Brushes.Red); return false; } return true; } set { SetProperty(ref _dimensionsofhead_crownrOK, value); } }

        double _dimensionsofhead_smallr;

        [XmlIgnore]
        public double DimensionsOfHead_SmallR { get { return DomeendKr; } set { SetProperty(ref _dimensionsofhead_smallr, value); } }

        bool _dimensionsofhead_smallrOK;

        /// <summary>
        /// Only shape 3 is tested; shape 2 falls through to true. Shape 3 needs r at least 0.1·Do
        /// and at least 3·TReq. For example, Do 1020 and TReq 8 give limits 102 and 24, so r must
        /// be at least 102. A failing read adds a red message.
        /// </summary>
        [XmlIgnore]
        public bool DimensionsOfHead_SmallROK { get { if (DomeEndShape == 1) return true; if (DomeEndShape == 3) if (DimensionsOfHead_SmallR >= 0.1 * DimensionsOfHead_Do && DimensionsOfHead_SmallR >= 3 * DimensionsOfHead_TReq) return true; else { FlowMessages.Instance.Add("The inside knuckle radius r shall be at least 0.1 times the outside diameter Do and 3 times the required thickness.", Brushes.Red); return false; } return true; } set { SetProperty(ref _dimensionsofhead_smallrOK, value); } }

        double _dimensionsofhead_l;

        [XmlIgnore]
        public double DimensionsOfHead_L { get { return DomeendL; } set { SetProperty(ref _dimensionsofhead_l, value); OnPropertyChanged(nameof(DimensionsOfHead_LOK)); } }

        bool _dimensionsofhead_lOK;

        /// <summary>
        /// The cylindrical part of the head must be at least 3.5 times the required thickness. For
        /// example, TReq 8 needs L ≥ 28, so L 25 fails and adds a red message on that read.
        /// </summary>
        [XmlIgnore]
        public bool DimensionsOfHead_LOK { get { if (DomeEndShape == 1) return true; if (DimensionsOfHead_L >= 3.5 * DimensionsOfHead_TReq) return true; else { FlowMessages.Instance.Add("The length of the cylindrical part of the end L shall be at least 3.5 times the required thickness.", Brushes.Red); return false; } } set { SetProperty(ref _dimensionsofhead_lOK, value); } }

        double _dimensionsofhead_h;

        [XmlIgnore]
        public double DimensionsOfHead_H { get { return DomeendHd; } set { SetProperty(ref _dimensionsofhead_h, value); } }

        bool _dimensionsofhead_hOK;

        /// <summary>
        /// The required height depends on shape: 0.2·Do for shape 2 and 0.18·Do otherwise. With Do
        /// 1020 that is 204 for shape 2 and 183.6 for shape 3. A failing read adds the matching
        /// message.
        /// </summary>
        [XmlIgnore]
        public bool DimensionsOfHead_HOK { get { if (DomeEndShape == 1) return true; if (DomeEndShape == 2) { if (DimensionsOfHead_H >= 0.2 * DimensionsOfHead_Do) return true; else { FlowMessages.Instance.Add("The outside height of curvature of dished end Hd shall be at least 0.2 times the outside diameter Do.", Brushes.Red); return false; } } else { if (DimensionsOfHead_H >= 0.18 * DimensionsOfHead_Do) return true; else { FlowMessages.Instance.Add("The outside height of curvature of dished end Hd shall be at least 0.18 times the outside diameter Do.", Brushes.Red); return false; } } } set { SetProperty(ref _dimensionsofhead_hOK, value); } }//0.2

        double _dimensionsofhead_treq;

        /// <summary>
        /// Makes the same rule call as DishedEndTmin1, so this required thickness always equals it.
        /// It is the TReq used by the knuckle-radius and length checks.
        /// </summary>
        [XmlIgnore]
        public double DimensionsOfHead_TReq { get { RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(true, DomeEndShape == 1, DishedEndT, CylinderShellC, DishedEndD0, DishedEndH, Peq, AllowableStressSigmaT, CylinderShellE, out double beta, out double t_min); return t_min; } set { SetProperty(ref _dimensionsofhead_treq, value); } }

        double _dimensionsofhead_tcyl;

        /// <summary>
        /// Applies the cylindrical-shell rule at the dished end's outside diameter, giving the
        /// thickness a plain cylinder of that size would need. As a side effect, it adds a red
        /// message on any read where that thickness exceeds DishedEndT and the shape is above 1.
        /// </summary>
        [XmlIgnore]
        public double DimensionsOfHead_TCyl { get { RuleCalc.CylindricalShellsTmin_OK(Peq, DishedEndD0, AllowableStressSigmaT, CylinderShellE, CylinderShellC, out double t_min); if (t_min > DishedEndT && DomeEndShape > 1) FlowMessages.Instance.Add("The thickness of dished end shall not be less than the thickness required for a seamless, un-pierced, cylindrical shell of the same diameter and material.", Brushes.Red); return t_min; } set { SetProperty(ref _dimensionsofhead_tcyl, value); } }


        bool _dimensionsofhead_tcylOK;

        /// <summary>
        /// Passes when the dished end is at least as thick as that cylinder requirement. Each
        /// evaluation reads DimensionsOfHead_TCyl, so a failing check also adds its message.
        /// </summary>
        [XmlIgnore]
        public bool DimensionsOfHead_TCylOK { get { if (DishedEndT >= DimensionsOfHead_TCyl) return true; else return false; } set { SetProperty(ref _dimensionsofhead_tcylOK, value); } }
        #endregion DimensionsOfHead

        #region Pressure_test_conditions

        double _testsigmaf;

        /// <summary>
        /// The test stresses derive from sigmaF through this property.
        /// </summary>
        [XmlIgnore]
        public double TestSigmaF { get { return sigmaF; } set { SetProperty(ref _testsigmaf, value); } }

        double _testp;

        /// <summary>
        /// TestP replaces Peq in the test checks. Its setter notifies all eight cylinder and
        /// dished-end test values.
        /// </summary>
        public double TestP { get { return _testp; } set { SetProperty(ref _testp, value); OnPropertyChanged(nameof(TestTmin1Cylinder)); OnPropertyChanged(nameof(TestTmin1CylinderOK)); OnPropertyChanged(nameof(TestTmin2Cylinder)); OnPropertyChanged(nameof(TestTmin2CylinderOK)); OnPropertyChanged(nameof(TestTmin1DishedEnd)); OnPropertyChanged(nameof(TestTmin1DishedEndOK)); OnPropertyChanged(nameof(TestTmin2DishedEnd)); OnPropertyChanged(nameof(TestTmin2DishedEndOK)); } }

        double _testsigmat1;

        /// <summary>
        /// The first test stress is 0.9 × sigmaF; for example, 235 gives 211.5.
        /// </summary>
        [XmlIgnore]
        public double TestSigmaT1 { get { return 0.9 * TestSigmaF; } set { SetProperty(ref _testsigmat1, value); } }

        double _testsigmat2;

        /// <summary>
        /// The second test stress is 0.75 × sigmaF; for example, 235 gives 176.25.
        /// </summary>
        [XmlIgnore]
        public double TestSigmaT2 { get { return 0.75 * TestSigmaF; } set { SetProperty(ref _testsigmat2, value); } }


        double _testtmin1cylinder;

        /// <summary>
        /// Uses the same cylinder rule as CylinderShellTmin1, with TestP and TestSigmaT1 in place
        /// of Peq and the allowable stress.
        /// </summary>
        [XmlIgnore]
        public double TestTmin1Cylinder { get { RuleCalc.CylindricalShellsTmin_OK(TestP, CylinderShellD0, TestSigmaT1, CylinderShellE, CylinderShellC, out double value); return value; } set { SetProperty(ref _testtmin1cylinder, value); } }

        bool _testtmin1cylinderOK;

        /// <summary>
        /// The test minimums are compared against the same actual thickness CylinderShellT as the
        /// working-pressure checks.
        /// </summary>
        [XmlIgnore]
        public bool TestTmin1CylinderOK { get { if (TestTmin1Cylinder > CylinderShellT) return false; else return true; } set { SetProperty(ref _testtmin1cylinderOK, value); } }

        double _testtmin2cylinder;

        /// <summary>
        /// Matches TestTmin1Cylinder except that it uses the lower stress TestSigmaT2, so for
        /// positive inputs it is expected to need more thickness.
        /// </summary>
        [XmlIgnore]
        public double TestTmin2Cylinder { get { RuleCalc.CylindricalShellsTmin_OK(TestP, CylinderShellD0, TestSigmaT2, CylinderShellE, CylinderShellC, out double value); return value; } set { SetProperty(ref _testtmin2cylinder, value); } }

        bool _testtmin2cylinderOK;

        [XmlIgnore]
        public bool TestTmin2CylinderOK { get { if (TestTmin2Cylinder > CylinderShellT) return false; else return true; } set { SetProperty(ref _testtmin2cylinderOK, value); } }

        double _testtmin1dishedend;

        /// <summary>
        /// Uses the dished-end rule with TestP and TestSigmaT1; geometry, allowance and E match the
        /// working-pressure call.
        /// </summary>
        [XmlIgnore]
        public double TestTmin1DishedEnd { get { RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(true, DomeEndShape == 1, DishedEndT, CylinderShellC, DishedEndD0, DishedEndH, TestP, TestSigmaT1, CylinderShellE, out double beta, out double t_min); return t_min; } set { SetProperty(ref _testtmin1dishedend, value); } }

        bool _testtmin1dishedendOK;

        [XmlIgnore]
        public bool TestTmin1DishedEndOK { get { if (TestTmin1DishedEnd > DishedEndT) return false; else return true; } set { SetProperty(ref _testtmin1dishedendOK, value); } }

        double _testtmin2dishedend;

        /// <summary>
        /// Matches TestTmin1DishedEnd except that it uses TestSigmaT2.
        /// </summary>
        [XmlIgnore]
        public double TestTmin2DishedEnd { get { RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(true, DomeEndShape == 1, DishedEndT, CylinderShellC, DishedEndD0, DishedEndH, TestP, TestSigmaT2, CylinderShellE, out double beta, out double t_min); return t_min; } set { SetProperty(ref _testtmin2dishedend, value); } }

        bool _testtmin2dishedendOK;

        [XmlIgnore]
        public bool TestTmin2DishedEndOK { get { if (TestTmin2DishedEnd > DishedEndT) return false; else return true; } set { SetProperty(ref _testtmin2dishedendOK, value); } }
        #endregion Pressure test conditions

        #region CylindricalShell


        double _cylindershellped;

        /// <summary>
        /// Reads the design external pressure from the current MainVM's tank data on every access.
        /// No setter in this class notifies for it, so a change there appears here only when a
        /// dependent property is re-read.
        /// </summary>
        public double CylinderShellPed { get { return MainVM.CurrentInstance.Model.TankData.Ped; } set { SetProperty(ref _cylindershellped, value); } }

        double _cylindershellpeduser;

        /// <summary>
        /// The user value can raise the pressure but never lower it below CylinderShellPed. For
        /// example, with Ped 2, a stored 1.5 reads as 2 and a stored 3 reads as 3. This is why
        /// Math.Max(CylinderShellPed, CylinderShellPedUser) elsewhere equals this property.
        /// </summary>
        public double CylinderShellPedUser { get { if (_cylindershellpeduser >= CylinderShellPed) return _cylindershellpeduser; else return CylinderShellPed; } set { SetProperty(ref _cylindershellpeduser, value); OnPropertyChanged(nameof(CylinderShellPcOK)); OnPropertyChanged(nameof(CylinderShellPyOK)); OnPropertyChanged(nameof(CylinderShellPcUtilization)); OnPropertyChanged(nameof(CylinderShellPyUtilization)); OnPropertyChanged(nameof(StiffenerIxReq)); OnPropertyChanged(nameof(StiffenerIxReqOK)); OnPropertyChanged(nameof(DishedEndPcOK)); OnPropertyChanged(nameof(DishedEndPyOK)); } }


        double _cylindershelle_ext;

        /// <summary>
        /// The external-pressure E is separate from CylinderShellE. It feeds the lobe count,
        /// collapse pressures and ring inertia.
        /// </summary>
        public double CylinderShellE_ext { get { return _cylindershelle_ext; } set { SetProperty(ref _cylindershelle_ext, value); OnPropertyChanged(nameof(CylinderShellN)); OnPropertyChanged(nameof(SearchNResults)); OnPropertyChanged(nameof(CylinderShellPc)); OnPropertyChanged(nameof(CylinderShellPcOK)); OnPropertyChanged(nameof(CylinderShellPy)); OnPropertyChanged(nameof(CylinderShellPyOK)); OnPropertyChanged(nameof(CylinderShellPcUtilization)); OnPropertyChanged(nameof(CylinderShellPyUtilization)); OnPropertyChanged(nameof(StiffenerIxReq)); OnPropertyChanged(nameof(StiffenerIxReqOK)); OnPropertyChanged(nameof(DishedEndPc)); OnPropertyChanged(nameof(DishedEndPcOK)); } }

        double _cylindershellnu;

        public double CylinderShellNu { get { return _cylindershellnu; } set { SetProperty(ref _cylindershellnu, value); OnPropertyChanged(nameof(CylinderShellN)); OnPropertyChanged(nameof(SearchNResults)); OnPropertyChanged(nameof(CylinderShellPc)); OnPropertyChanged(nameof(CylinderShellPcOK)); OnPropertyChanged(nameof(CylinderShellPcUtilization)); OnPropertyChanged(nameof(CylinderShellPyUtilization));} }

        double _cylindershellsigmaf;

        [XmlIgnore]
        public double CylinderShellSigmaF { get { return sigmaF; } set { SetProperty(ref _cylindershellsigmaf, value); OnPropertyChanged(nameof(CylinderShellPy)); } }

        double _cylindershellt_ext;

        /// <summary>
        /// The external thickness enters the outside diameter CylinderShellD. Less the allowance C,
        /// it is also the net wall passed to the collapse, yield and ring-spacing rules.
        /// </summary>
        public double CylinderShellT_ext { get { return _cylindershellt_ext; } set { SetProperty(ref _cylindershellt_ext, value); OnPropertyChanged(nameof(CylinderShellD)); OnPropertyChanged(nameof(CylinderShellN)); OnPropertyChanged(nameof(SearchNResults)); OnPropertyChanged(nameof(CylinderShellPc)); OnPropertyChanged(nameof(CylinderShellPcOK)); OnPropertyChanged(nameof(CylinderShellPy)); OnPropertyChanged(nameof(CylinderShellPyOK)); OnPropertyChanged(nameof(StiffenerLs)); OnPropertyChanged(nameof(StiffenerIxReqOK)); OnPropertyChanged(nameof(CylinderShellPcUtilization)); OnPropertyChanged(nameof(CylinderShellPyUtilization)); } }

        double _cylindershelldi_ext;

        public double CylinderShellDi_ext { get { return _cylindershelldi_ext; } set { SetProperty(ref _cylindershelldi_ext, value); OnPropertyChanged(nameof(CylinderShellD)); OnPropertyChanged(nameof(CylinderShellZ)); OnPropertyChanged(nameof(CylinderShellN)); OnPropertyChanged(nameof(SearchNResults)); OnPropertyChanged(nameof(CylinderShellPc)); OnPropertyChanged(nameof(CylinderShellPcOK)); OnPropertyChanged(nameof(CylinderShellPy)); OnPropertyChanged(nameof(CylinderShellPyOK)); OnPropertyChanged(nameof(CylinderShellPcUtilization)); OnPropertyChanged(nameof(CylinderShellPyUtilization)); OnPropertyChanged(nameof(StiffenerLs)); OnPropertyChanged(nameof(StiffenerIxReq)); OnPropertyChanged(nameof(StiffenerIxReqOK));} }

        double _cylindershelld;

        /// <summary>
        /// The outside diameter for external pressure is Di_ext + 2·T_ext; for example, 2000 + 2 ×
        /// 12 = 2024.
        /// </summary>
        [XmlIgnore]
        public double CylinderShellD { get { return CylinderShellDi_ext + 2 * CylinderShellT_ext; } set { SetProperty(ref _cylindershelld, value); OnPropertyChanged(nameof(CylinderShellZ)); OnPropertyChanged(nameof(CylinderShellN)); OnPropertyChanged(nameof(SearchNResults)); OnPropertyChanged(nameof(CylinderShellPc)); OnPropertyChanged(nameof(CylinderShellPcOK)); OnPropertyChanged(nameof(CylinderShellPy)); OnPropertyChanged(nameof(CylinderShellPyOK)); OnPropertyChanged(nameof(CylinderShellPcUtilization)); OnPropertyChanged(nameof(CylinderShellPyUtilization)); OnPropertyChanged(nameof(StiffenerLs)); OnPropertyChanged(nameof(StiffenerIxReq)); OnPropertyChanged(nameof(StiffenerIxReqOK));} }

        double _cylindershelll;

        /// <summary>
        /// L is the length passed to the Z, lobe-count, collapse and ring-inertia rules.
        /// </summary>
        public double CylinderShellL { get { return _cylindershelll; } set { SetProperty(ref _cylindershelll, value); OnPropertyChanged(nameof(CylinderShellZ)); OnPropertyChanged(nameof(CylinderShellN)); OnPropertyChanged(nameof(SearchNResults)); OnPropertyChanged(nameof(CylinderShellPc)); OnPropertyChanged(nameof(CylinderShellPcOK)); OnPropertyChanged(nameof(CylinderShellPcUtilization)); OnPropertyChanged(nameof(StiffenerIxReq)); OnPropertyChanged(nameof(StiffenerIxReqOK));} }

        double _cylindershellz;

        /// <summary>
        /// Z comes from the outside diameter and length alone, and is then passed to both the lobe
        /// count and the collapse-pressure rule.
        /// </summary>
        [XmlIgnore]
        public double CylinderShellZ { get { RuleCalc.Pc_cylindrical_shell_Z_OK(CylinderShellD, CylinderShellL, out double value); return value; } set { SetProperty(ref _cylindershellz, value); } }

        int _cylindershelln;

 
        /// <summary>
        /// The integer lobe count comes from the rule with a fixed first argument of 2. The other
        /// arguments are diameter, net thickness (T_ext − C), E_ext, Z, L and Nu. CylinderShellPc
        /// passes this value back into the collapse-pressure rule.
        /// </summary>
        [XmlIgnore]
        public int CylinderShellN { get { RuleCalc.Pc_cylindrical_shell_n_OK(2, CylinderShellD, CylinderShellT_ext - CylinderShellC, CylinderShellE_ext, CylinderShellZ, CylinderShellL, CylinderShellNu, out int value); return value; } set { SetProperty(ref _cylindershelln, value); OnPropertyChanged(nameof(CylinderShellPc)); OnPropertyChanged(nameof(CylinderShellPcOK)); OnPropertyChanged(nameof(CylinderShellPcUtilization));} }

        double _cylindershellpc;

        /// <summary>
        /// The collapse-pressure rule's result is multiplied by 10 before the checks use it. For
        /// example, a rule result of 4 reads as 40.
        /// </summary>
        [XmlIgnore]
        public double CylinderShellPc { get { RuleCalc.Pc_cylindrical_shell_OK(CylinderShellD, CylinderShellT_ext - CylinderShellC, CylinderShellE_ext, CylinderShellN, CylinderShellZ, CylinderShellL, CylinderShellNu, out double value); return value * 10; } set { SetProperty(ref _cylindershellpc, value); } }

        bool _cylindershellpcOK;

        /// <summary>
        /// Passes only when a quarter of Pc strictly exceeds the governing external pressure. For
        /// example, Pc 40 gives 10, which passes against 8 but fails against 10.
        /// </summary>
        [XmlIgnore]
        public bool CylinderShellPcOK { get { if (CylinderShellPc / 4 > Math.Max(CylinderShellPed, CylinderShellPedUser)) return true; else return false; } set { SetProperty(ref _cylindershellpcOK, value); } }

        double _cylindershellpcutilization;

        /// <summary>
        /// Gives the governing pressure as a percentage of Pc/4. For example, 8 / (40 / 4) gives
        /// 80. A Pc of 0 makes the divisor zero, which in double arithmetic gives infinity for a
        /// positive pressure.
        /// </summary>
        [XmlIgnore]
        public double CylinderShellPcUtilization { get { return 100 * Math.Max(CylinderShellPed, CylinderShellPedUser) / (CylinderShellPc / 4); } set { SetProperty(ref _cylindershellpcutilization, value); } }

        double _cylindershellpy;

        /// <summary>
        /// The yield-pressure rule gets sigmaF, the net thickness and half the outside diameter as
        /// the radius. Its result is multiplied by 10, like Pc.
        /// </summary>
        [XmlIgnore]
        public double CylinderShellPy { get { RuleCalc.Py_cylindrical_shell_OK(CylinderShellSigmaF, CylinderShellT_ext - CylinderShellC, CylinderShellD / 2, out double value); return value * 10; } set { SetProperty(ref _cylindershellpy, value); } }

        bool _cylindershellpyOK;

        /// <summary>
        /// The yield pressure is divided by 3 rather than 4 before the strict comparison; for
        /// example, Py 30 gives 10, which passes against 8.
        /// </summary>
        [XmlIgnore]
        public bool CylinderShellPyOK { get { if (CylinderShellPy / 3 > Math.Max(CylinderShellPed, CylinderShellPedUser)) return true; else return false; } set { SetProperty(ref _cylindershellpyOK, value); } }

        double _cylindershellpyutilization;

        /// <summary>
        /// Uses the same percentage form with Py/3; for example, 8 / (30 / 3) gives 80.
        /// </summary>
        [XmlIgnore]
        public double CylinderShellPyUtilization { get { return 100 * Math.Max(CylinderShellPed, CylinderShellPedUser) / (CylinderShellPy / 3); } set { SetProperty(ref _cylindershellpyutilization, value); } }
        #endregion CylindricalShell

        #region StiffenerRings

        bool _stiffeningringspresent;

        public bool StiffeningRingsPresent { get { if (_stiffeningringspresent) return true; else return false; } set { SetProperty(ref _stiffeningringspresent, value); } }

        double _stiffenerls;

        /// <summary>
        /// The ring spacing value comes from the outside diameter and net external thickness.
        /// </summary>
        [XmlIgnore]
        public double StiffenerLs { get { RuleCalc.Ix_stiffening_rings_Ls_OK(CylinderShellD, CylinderShellT_ext - CylinderShellC, out double value); return value; } set { SetProperty(ref _stiffenerls, value); } }

        double _stiffenerds;

        /// <summary>
        /// Ds is an input read only by the required-inertia rule.
        /// </summary>
        public double StiffenerDs { get { return _stiffenerds; } set { SetProperty(ref _stiffenerds, value); OnPropertyChanged(nameof(StiffenerIxReq)); OnPropertyChanged(nameof(StiffenerIxReqOK)); } }

        double _stiffenerixreq;

        /// <summary>
        /// The governing pressure is divided by 10 on the way into the ring-inertia rule, reversing
        /// the ×10 scaling used on the pressure side. The rule's result is then divided by 10000;
        /// for example, a result of 25000 reads as 2.5.
        /// </summary>
        [XmlIgnore]
        public double StiffenerIxReq { get { RuleCalc.Ix_stiffening_rings_OK(CylinderShellD, Math.Max(CylinderShellPed, CylinderShellPedUser) / 10, CylinderShellL, StiffenerDs, CylinderShellE_ext, out double value); return value / 10000; } set { SetProperty(ref _stiffenerixreq, value); } }

        bool _stiffenerixreqOK;

        /// <summary>
        /// Passes when the required inertia is at most the actual StiffenerIxAct; equal values
        /// pass.
        /// </summary>
        [XmlIgnore]
        public bool StiffenerIxReqOK { get { if (StiffenerIxReq > StiffenerIxAct) return false; else return true; } set { SetProperty(ref _stiffenerixreqOK, value); } }

        double _stiffenerixact;

        public double StiffenerIxAct { get { return _stiffenerixact; } set { SetProperty(ref _stiffenerixact, value); OnPropertyChanged(nameof(StiffenerIxReqOK)); } }

        #endregion StiffenerRings

        #region DishedEndShell

        double _dishedendt_ext;

        /// <summary>
        /// The external dished-end thickness drives the external radius, both dished-end collapse
        /// and yield results, and the 1.2-scaled minimum check.
        /// </summary>
        public double DishedEndT_ext { get { return _dishedendt_ext; } set { SetProperty(ref _dishedendt_ext, value); OnPropertyChanged(nameof(DishedEndR_ext)); OnPropertyChanged(nameof(DishedEndPc)); OnPropertyChanged(nameof(DishedEndPy)); OnPropertyChanged(nameof(DishedEndPcOK)); OnPropertyChanged(nameof(DishedEndPyOK)); OnPropertyChanged(nameof(DishedEndPcUtilization)); OnPropertyChanged(nameof(DishedEndPyUtilization)); OnPropertyChanged(nameof(DishedEndTmin)); OnPropertyChanged(nameof(DishedEndTminOK));} }

        double _dishedendr_ext;

        /// <summary>
        /// The external radius is the crown radius plus the external thickness; for example, 1000 +
        /// 10 = 1010.
        /// </summary>
        public double DishedEndR_ext { get { return DomeendSR + DishedEndT_ext; } set { SetProperty(ref _dishedendr_ext, value); OnPropertyChanged(nameof(DishedEndPc)); OnPropertyChanged(nameof(DishedEndPy)); OnPropertyChanged(nameof(DishedEndPcOK)); OnPropertyChanged(nameof(DishedEndPyOK)); OnPropertyChanged(nameof(DishedEndPcUtilization)); OnPropertyChanged(nameof(DishedEndPyUtilization));} }

        
        double _dishedendpc;

        /// <summary>
        /// The dished-end collapse rule gets E_ext, the net thickness (T_ext − C) and the external
        /// radius. Its result is multiplied by 10.
        /// </summary>
        [XmlIgnore]
        public double DishedEndPc { get { RuleCalc.Pc_dished_end_OK(CylinderShellE_ext, DishedEndT_ext - CylinderShellC, DishedEndR_ext,  out double pc); return pc * 10; } set { SetProperty(ref _dishedendpc, value); } }

        bool _dishedendpcOK;

        /// <summary>
        /// Unlike the cylinder's Pc/4, the dished-end Pc is divided by 3; for example, Pc 30 gives
        /// 10, which passes against 8.
        /// </summary>
        [XmlIgnore]
        public bool DishedEndPcOK { get { if (DishedEndPc / 3 > Math.Max(CylinderShellPed, CylinderShellPedUser)) return true; else return false; } set { SetProperty(ref _dishedendpcOK, value); } }

        double _dishedendpcutilization;

        [XmlIgnore]
        public double DishedEndPcUtilization { get { return 100 * Math.Max(CylinderShellPed, CylinderShellPedUser) / (DishedEndPc / 3); } set { SetProperty(ref _dishedendpcutilization, value); } }

        double _dishedendpy;

        /// <summary>
        /// The dished-end yield rule uses sigmaF, net thickness and the external radius, scaled by
        /// 10 like Pc.
        /// </summary>
        [XmlIgnore]
        public double DishedEndPy { get { RuleCalc.Py_dished_end_OK(CylinderShellSigmaF, DishedEndT_ext - CylinderShellC, DishedEndR_ext, out double py); return py * 10; } set { SetProperty(ref _dishedendpy, value); } }

        bool _dishedendpyOK;

        [XmlIgnore]
        public bool DishedEndPyOK { get { if (DishedEndPy / 3 > Math.Max(CylinderShellPed, CylinderShellPedUser)) return true; else return false; } set { SetProperty(ref _dishedendpyOK, value); } }

        double _dishedendpyutilization;

        [XmlIgnore]
        public double DishedEndPyUtilization { get { return 100 * Math.Max(CylinderShellPed, CylinderShellPedUser) / (DishedEndPy / 3); } set { SetProperty(ref _dishedendpyutilization, value); } }

        double _dishedendtmin;

        /// <summary>
        /// The dished-end rule runs with external inputs: T_ext, DomeEndDo, DomeendHd, the
        /// governing external pressure and E_ext, with the internal allowable stress. A beta of 999
        /// or more forces the minimum to 0. Otherwise the rule's thickness is multiplied by 1.2;
        /// for example, 8 gives 9.6.
        /// </summary>
        [XmlIgnore]
        public double DishedEndTmin { get { RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(true, DomeEndShape == 1, DishedEndT_ext, CylinderShellC, DomeEndDo, DomeendHd, Math.Max(CylinderShellPed, CylinderShellPedUser), AllowableStressSigmaT, CylinderShellE_ext, out double beta, out double t_min); if (beta >= 999) t_min = 0; return 1.2 * t_min; } set { SetProperty(ref _dishedendtmin, value); } }

        bool _dishedendtminOK;

        /// <summary>
        /// Fails when the minimum exceeds T_ext, and also when it is zero or negative. That
        /// includes the beta ≥ 999 case, where DishedEndTmin is forced to 0.
        /// </summary>
        [XmlIgnore]
        public bool DishedEndTminOK { get { if (DishedEndTmin > DishedEndT_ext || DishedEndTmin <= 0) return false; else return true; } set { SetProperty(ref _dishedendtminOK, value); } }



        #endregion DishedEndShell
    }
}
