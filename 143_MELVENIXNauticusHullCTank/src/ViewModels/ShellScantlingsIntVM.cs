/*
 * Holds the inputs and the derived minimum-thickness checks for a tank's cylindrical shell, dished
 * ends and longitudinal bulkhead, plus three nested row types that repeat the checks at individual
 * positions in data grids. Almost every derived value is recomputed on each read from this
 * instance's stored fields and from MainVM.CurrentInstance.Model (TankData and AccAndPress),
 * handed to RuleCalc helpers, and the resulting required thickness is compared with the actual
 * one. Nothing derived is cached, so setters exist mainly to raise change notifications for every
 * value that reads them, and row items are refreshed in bulk through their TriggerPropertyChanged
 * methods. Rows read CylinderShellC and CylinderShellE back through
 * MainVM.CurrentInstance.Model.ShellScantlingsInt rather than through a reference to their owner.
 */
using MELVENIX.Nauticus.Hull.CTank.Models;
using MELVENIX.Nauticus.Hull.CTank.Rules;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows;
using System.Windows.Media;
using System.Xml.Serialization;

namespace MELVENIX.Nauticus.Hull.CTank.ViewModels
{
    /// <summary>
    /// Public read/write properties without XmlIgnore, including the four position collections and
    /// the plain inputs such as CylinderShellDi, E, C and T, are what XmlSerializer writes and
    /// reads back; everything marked XmlIgnore is rebuilt from other values on each read, so
    /// persisting it would add nothing.
    /// </summary>
    public class ShellScantlingsIntVM : BaseVM
    {
        /// <summary>
        /// Rows for points on the cylindrical shell; each row computes its own liquid pressure,
        /// design pressure and thickness checks from its own X, Alpha and T, independently of the
        /// other rows.
        /// </summary>
        public ObservableCollection<Internal_Position_Shell> InternalPositionsShell { get; set; } =
            new ObservableCollection<Internal_Position_Shell>();

        /// <summary>
        /// Rows for points on the forward dished end; their IsAftEnd stays false, so they always
        /// use the forward end geometry from TankData.
        /// </summary>
        public ObservableCollection<Internal_Position_Dished_End> InternalPositionsDishedEnd { get; set; } =
            new ObservableCollection<Internal_Position_Dished_End>();

        /// <summary>
        /// Rows for points on the aft dished end; the constructor marks every item added here as an
        /// aft row.
        /// </summary>
        public ObservableCollection<Internal_Position_Dished_End> InternalPositionsDishedEnd_aft { get; set; } =
            new ObservableCollection<Internal_Position_Dished_End>();

        /// <summary>
        /// Rows for checks on the longitudinal bulkhead; they are refreshed as a whole when
        /// TankData's stacking or shell shape changes, see IsVerticallyStacked.
        /// </summary>
        public ObservableCollection<Internal_Position_LongBH> InternalPositionsLongBH { get; set; } =
            new ObservableCollection<Internal_Position_LongBH>();

        public ShellScantlingsIntVM()
        {
            // Every item added to the aft collection gets IsAftEnd set, which makes it use the aft
            // geometry whenever TankData.TwoDifferentEnds is true. The handler is attached to the
            // collection built by the initializer; a collection assigned later through the public
            // setter replaces it and carries no such handler. Removing an item does not clear its
            // flag.
            InternalPositionsDishedEnd_aft.CollectionChanged += (s, e) =>
            {
                // NewItems is null for actions that add nothing, such as Remove or Reset, so those
                // events are skipped.
                if (e.NewItems != null)
                    foreach (Internal_Position_Dished_End i in e.NewItems)
                        i.IsAftEnd = true;
            };
        }

        /// <summary>
        /// Live passthrough of TankData.TwoDifferentEnds; this class raises no change notification
        /// for it, so a binding refreshes only when something else notifies.
        /// </summary>
        [XmlIgnore]
        public bool TwoDifferentEnds => MainVM.CurrentInstance.Model.TankData.TwoDifferentEnds;




        /// <summary>
        /// Becomes true once the TankData handler below is attached, so repeated reads of
        /// IsVerticallyStacked subscribe only once per instance.
        /// </summary>
        bool _tankDataHooked;

        [XmlIgnore]
        public bool IsVerticallyStacked
        {
            get
            {
                // The handler is attached lazily on the first read and never detached. The flag is
                // set before subscribing, so any read of this property that happens while
                // subscribing or inside the handler cannot attach a second handler.
                if (!_tankDataHooked)
                {
                    _tankDataHooked = true;
                    MainVM.CurrentInstance.Model.TankData.PropertyChanged += (s, e) =>
                    {
                        // Only these two TankData properties matter here; any other property
                        // change on TankData is ignored by this handler.
                        if (e.PropertyName == "IsVerticallyStacked" || e.PropertyName == "TankShellShape")
                        {
                            OnPropertyChanged("IsVerticallyStacked");
                            // ΟΛΑ τα BH datagrids να πάρουν φέτα τις αλλαγές 
                            foreach (var item in InternalPositionsLongBH)
                                item.TriggerPropertyChanged(string.Empty);
                        }
                    };
                }
                // The value itself is never stored here; every read returns the current TankData
                // setting.
                return MainVM.CurrentInstance.Model.TankData.IsVerticallyStacked;
            }
        }

        /// <summary>
        /// Inner diameter of the cylindrical shell as entered; CylinderShellD0 adds twice the shell
        /// thickness to it.
        /// </summary>
        private double _cylindershelldi;
        public double CylinderShellDi
        {
            get { return _cylindershelldi; }
            set
            { 
                // Notifications go out only when SetProperty returns true. The list has to name
                // every property whose getter reads CylinderShellDi directly or through
                // CylinderShellD0; a new dependant left off the list keeps showing its old value
                // until something else refreshes it.
                if (SetProperty(ref _cylindershelldi, value))
                {
                    OnPropertyChanged("CylinderShellD0");
                    OnPropertyChanged("CylinderShellTmin1");
                    OnPropertyChanged("CylinderShellTmin1OK");
                    OnPropertyChanged("CylinderShellTmin2");
                    OnPropertyChanged("CylinderShellTmin2OK");
                    // Shell rows do not read CylinderShellDi themselves, but
                    // TriggerPropertyChanged ignores its argument and re-raises every column of
                    // the row, so this refreshes each shell row completely.
                    foreach (var i in InternalPositionsShell)
                    {
                        i.TriggerPropertyChanged("Name");
                    }
                    OnPropertyChanged("TestTmin1Cylinder");
                    OnPropertyChanged("TestTmin1CylinderOK");
                    OnPropertyChanged("TestTmin2Cylinder");
                    OnPropertyChanged("TestTmin2CylinderOK");
                }
            }
        }

        private double _cylindershelle;

        /// <summary>
        /// Factor E is read by the shell, dished end, head, bulkhead and test checks here and by
        /// every row type through MainVM.CurrentInstance.Model.ShellScantlingsInt, which is why its
        /// setter touches all four row collections.
        /// </summary>
        public double CylinderShellE
        {
            get { return _cylindershelle; }
            set 
            {
                // The notifications cover each property here whose getter passes CylinderShellE to
                // a rule call or uses it in the bulkhead formula; the four row loops follow
                // because row getters read E through the shared model instance rather than from
                // this object.
                if (SetProperty(ref _cylindershelle, value))
                {
                    OnPropertyChanged("CylinderShellTmin1");
                    OnPropertyChanged("CylinderShellTmin1OK");
                    OnPropertyChanged("DimensionsOfHead_TReq");
                    OnPropertyChanged("DimensionsOfHead_SmallROK");
                    OnPropertyChanged("DimensionsOfHead_LOK");
                    OnPropertyChanged("DimensionsOfHead_TCyl");
                    OnPropertyChanged("DimensionsOfHead_TCylOK");
                    OnPropertyChanged("DishedEndTmin1");
                    OnPropertyChanged("DishedEndTmin1OK");
                    OnPropertyChanged("DishedEndBeta");
                    OnPropertyChanged("LongBH_Tmin1");
                    OnPropertyChanged("LongBH_Tmin1OK");
                    OnPropertyChanged("LongBH_Tmin2");
                    OnPropertyChanged("LongBH_Tmin2OK");
                    foreach (var i in InternalPositionsLongBH)
                    {
                        i.TriggerPropertyChanged("Name");
                    }
                    foreach (var i in InternalPositionsShell)
                    {
                        i.TriggerPropertyChanged("Name");
                    }
                    foreach (var i in InternalPositionsDishedEnd)
                    {
                        i.TriggerPropertyChanged("Name");
                    }
                    foreach (var i in InternalPositionsDishedEnd_aft)
                    {
                        i.TriggerPropertyChanged("Name");
                    }
                    OnPropertyChanged("TestTmin1Cylinder");
                    OnPropertyChanged("TestTmin1CylinderOK");
                    OnPropertyChanged("TestTmin2Cylinder");
                    OnPropertyChanged("TestTmin2CylinderOK");
                    OnPropertyChanged("TestTmin1DishedEnd");
                    OnPropertyChanged("TestTmin1DishedEndOK");
                    OnPropertyChanged("TestTmin2DishedEnd");
                    OnPropertyChanged("TestTmin2DishedEndOK");
                }
            }
        }

        private double _cylindershellc;

        /// <summary>
        /// Allowance C is subtracted or added in nearly every thickness rule: it goes into the
        /// cylinder, dished end and head calls, the TCD0 ratios, and LongBH_Tmin2 as Tmin1 plus
        /// 2·C.
        /// </summary>
        public double CylinderShellC
        {
            get { return _cylindershellc; }
            set 
            {
                // Same rule as the other inputs: nothing is raised unless SetProperty returns
                // true, and every row collection is refreshed because each row type reads
                // CylinderShellC through MainVM.CurrentInstance.Model.ShellScantlingsInt.
                if (SetProperty(ref _cylindershellc, value))
                {
                    OnPropertyChanged("CylinderShellTmin1");
                    OnPropertyChanged("CylinderShellTmin1OK");
                    OnPropertyChanged("CylinderShellTmin2");
                    OnPropertyChanged("CylinderShellTmin2OK");
                    OnPropertyChanged("DishedEndTmin1");
                    OnPropertyChanged("DishedEndTmin1OK");
                    OnPropertyChanged("DishedEndTmin2");
                    OnPropertyChanged("DishedEndTmin2OK");
                    OnPropertyChanged("DishedEndTCD0");
                    OnPropertyChanged("DimensionsOfHead_TReq");
                    OnPropertyChanged("DimensionsOfHead_SmallROK");
                    OnPropertyChanged("DimensionsOfHead_LOK");
                    OnPropertyChanged("DimensionsOfHead_TCyl");
                    OnPropertyChanged("DimensionsOfHead_TCylOK");
                    OnPropertyChanged("LongBH_Tmin2");
                    OnPropertyChanged("LongBH_Tmin2OK");
                    OnPropertyChanged("TestTmin1Cylinder");
                    OnPropertyChanged("TestTmin1CylinderOK");
                    OnPropertyChanged("TestTmin2Cylinder");
                    OnPropertyChanged("TestTmin2CylinderOK"); OnPropertyChanged("TestTmin1DishedEnd");
                    OnPropertyChanged("TestTmin1DishedEndOK");
                    OnPropertyChanged("TestTmin2DishedEnd");
                    OnPropertyChanged("TestTmin2DishedEndOK");
                    foreach (var i in InternalPositionsShell)
                    {
                        i.TriggerPropertyChanged("Name");
                    }
                    foreach (var i in InternalPositionsDishedEnd)
                    {
                        i.TriggerPropertyChanged("Name");
                    }
                    foreach (var i in InternalPositionsDishedEnd_aft)
                    {
                        i.TriggerPropertyChanged("Name");
                    }
                    foreach (var i in InternalPositionsLongBH)
                    {
                        i.TriggerPropertyChanged("Name");
                    }
                }
            }
        }

        private double _cylindershellt;

        /// <summary>
        /// Actual shell thickness as entered; it feeds CylinderShellD0 and is the value every
        /// cylinder OK check and test check compares against.
        /// </summary>
        public double CylinderShellT
        {
            get { return _cylindershellt; }
            set 
            {
                // Shell rows are not refreshed here because they use their own T for their outer
                // diameter and checks, not CylinderShellT.
                if (SetProperty(ref _cylindershellt, value))
                {
                    OnPropertyChanged("CylinderShellD0");
                    OnPropertyChanged("CylinderShellTmin1");
                    OnPropertyChanged("CylinderShellTmin1OK");
                    OnPropertyChanged("CylinderShellTmin2");
                    OnPropertyChanged("CylinderShellTmin2OK");
                    OnPropertyChanged("TestTmin1CylinderOK");
                    OnPropertyChanged("TestTmin2CylinderOK");
                }
            }
        }

        private double _cylindershelld0;
        [XmlIgnore]
        public double CylinderShellD0
        {
            // Outer diameter is the inner diameter plus two wall thicknesses: Di 3000 and T 20
            // give 3040. Reads always return this sum, whatever was last passed to the setter.
            get { return CylinderShellDi +2* CylinderShellT; }
            set 
            { 
                // Unlike the input setters, the notifications here are raised on every assignment,
                // whether or not SetProperty reports a change.
                SetProperty(ref _cylindershelld0, value);
                OnPropertyChanged("CylinderShellTmin1");
                OnPropertyChanged("CylinderShellTmin1OK");
                OnPropertyChanged("CylinderShellTmin2");
                OnPropertyChanged("CylinderShellTmin2OK");
                foreach (var i in InternalPositionsShell)
                {
                    i.TriggerPropertyChanged("Name");
                }
                OnPropertyChanged("TestTmin1Cylinder");
                OnPropertyChanged("TestTmin1CylinderOK");
                OnPropertyChanged("TestTmin2Cylinder");
                OnPropertyChanged("TestTmin2CylinderOK");
            }
        }

        private double _cylindershelltmin1;
        [XmlIgnore]
        public double CylinderShellTmin1
        {
            get
            { 
                // Design pressure Peq and the allowable stress come from AccAndPress, the diameter
                // is the outer one, and E and C come from this object; only the Tmin output of the
                // call is used.
                RuleCalc.CylindricalShellsTmin_OK(MainVM.CurrentInstance.Model.AccAndPress.Peq,
                                              CylinderShellD0,
                                              MainVM.CurrentInstance.Model.AccAndPress.AllowableStressSigmaT,
                                              CylinderShellE,
                                              CylinderShellC,
                                              out double Tmin);
                return Tmin;
            }
            set { SetProperty(ref _cylindershelltmin1, value); }
        }

        private bool _cylindershelltmin1OK;
        [XmlIgnore]
        public bool CylinderShellTmin1OK
        {
            get 
            {
                // A requirement equal to the actual thickness passes; only a strictly larger one
                // fails. If Tmin1 comes back NaN the comparison is false and the check reports
                // true.
                if (CylinderShellTmin1 > CylinderShellT)
                    return false;
                else return true; 
            }
            set { SetProperty(ref _cylindershelltmin1OK, value); }
        }

        private double _cylindershelltmin2;
        [XmlIgnore]
        public double CylinderShellTmin2
        {
            get
            { 
                // This second minimum takes only the material type, the outer diameter and C, so
                // it does not change with pressure or stress.
                RuleCalc.ShellsAndDishedEndsTmin_OK(
                    MainVM.CurrentInstance.Model.TankData.MaterialType,
                    CylinderShellD0,
                    CylinderShellC,
                    out double Tmin);
                return Tmin;
            }
            set { SetProperty(ref _cylindershelltmin2, value); }
        }

        private bool _cylindershelltmin2OK;
        [XmlIgnore]
        public bool CylinderShellTmin2OK
        {
            get 
            {
                // Same pass rule as CylinderShellTmin1OK: equality passes, only a larger
                // requirement fails.
                if (CylinderShellTmin2 > CylinderShellT)
                    return false;
                else return true; 
            }
            set { SetProperty(ref _cylindershelltmin2OK, value); }
        }


        private double _dishedendd0;
        public double DishedEndD0
        {
            // The getter reads TankData.TankendDo on every call. Setting the property only
            // triggers the notifications below; TankData is not changed by it.
            get {return MainVM.CurrentInstance.Model.TankData.TankendDo; }
            set
            { 
                SetProperty(ref _dishedendd0, value);
                // Only forward rows are refreshed here; aft rows read DishedEndD0_aft and are not
                // touched.
                OnPropertyChanged("DishedEndHD0");
                OnPropertyChanged("DishedEndTCD0");
                OnPropertyChanged("DishedEndTmin1");
                OnPropertyChanged("DishedEndTmin1OK");
                OnPropertyChanged("DishedEndTmin2");
                OnPropertyChanged("DishedEndTmin2OK");
                OnPropertyChanged("TestTmin1DishedEnd");
                OnPropertyChanged("TestTmin2DishedEnd");
                foreach (var i in InternalPositionsDishedEnd)
                {
                    i.TriggerPropertyChanged("Name");
                }
            }
        }

        private double _dishedenddi;
        public double DishedEndDi
        {
            // As with DishedEndD0, reads go straight to TankData.TankendDi, and setting the
            // property only raises notifications for the ratios, checks and forward rows.
            get { return MainVM.CurrentInstance.Model.TankData.TankendDi; }
            set 
            {
                SetProperty(ref _dishedenddi, value);
                OnPropertyChanged("DishedEndHD0");
                OnPropertyChanged("DishedEndTCD0");
                OnPropertyChanged("DishedEndTmin1");
                OnPropertyChanged("DishedEndTmin1OK");
                OnPropertyChanged("DishedEndTmin2");
                OnPropertyChanged("DishedEndTmin2OK");
                OnPropertyChanged("TestTmin1DishedEnd");
                OnPropertyChanged("TestTmin2DishedEnd");
                foreach (var i in InternalPositionsDishedEnd)
                {
                    i.TriggerPropertyChanged("Name");
                }
            }
        }

        private double _dishedendtreq;

        /// <summary>
        /// Stored input, not taken from TankData; within this class it is read only by the two TCD0
        /// ratios, forward and aft, which share it.
        /// </summary>
        public double DishedEndTreq
        {
            get { return _dishedendtreq; }
            set 
            {
                SetProperty(ref _dishedendtreq, value);
                OnPropertyChanged("DishedEndTmin1");
                OnPropertyChanged("DishedEndTCD0");
            }
        }

        private double _dishedendh;
        public double DishedEndH
        {
            // End height comes from TankData.TankendHd on every read; it goes into the dished-end
            // rule calls and the height ratio.
            get { return MainVM.CurrentInstance.Model.TankData.TankendHd; }
            set 
            {
                SetProperty(ref _dishedendh, value);
                OnPropertyChanged("DishedEndTmin1");
                OnPropertyChanged("DishedEndHD0");
            }
        }

        private double _dishedendhd0;
        [XmlIgnore]
        public double DishedEndHD0
        {
            // Height over outer diameter: H 750 and D0 3000 give 0.25.
            get { return DishedEndH / DishedEndD0; }
            set { SetProperty(ref _dishedendhd0, value); }
        }

        private double _dishedendtcd0;
        [XmlIgnore]
        public double DishedEndTCD0
        {
            // Allowance-reduced thickness over outer diameter: Treq 20, C 2 and D0 3000 give (20 −
            // 2) / 3000 = 0.006.
            get { return (DishedEndTreq - CylinderShellC) / DishedEndD0; }
            set { SetProperty(ref _dishedendtcd0, value); }
        }

        private double _dishedendbeta;

        [XmlIgnore]
        public double DishedEndBeta
        {
            get
            {
                // The same rule call is used for Beta and for the Tmin properties: Beta passes
                // false as the first argument and the Tmin getters pass true. The second argument
                // is true only for end shape 1. Only the Beta output is used here.
                RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(
                    false,
                    MainVM.CurrentInstance.Model.TankData.TankEndShape == 1,
                    DishedEndT,
                    CylinderShellC,
                    DishedEndD0,
                    DishedEndH,
                    MainVM.CurrentInstance.Model.AccAndPress.Peq,
                    MainVM.CurrentInstance.Model.AccAndPress.AllowableStressSigmaT,
                    CylinderShellE,
                    out double Beta,
                    out double Tmin);
                return Beta;
            }
            // Reads always recompute Beta from the rule call, so setting it serves only to refresh
            // the dished-end and head checks that run the same call.
            set
            { 
                SetProperty(ref _dishedendbeta, value);
                OnPropertyChanged("DishedEndTmin1");
                OnPropertyChanged("DishedEndTmin1OK");
                OnPropertyChanged("TestTmin1DishedEnd");
                OnPropertyChanged("TestTmin2DishedEnd");
                OnPropertyChanged("DimensionsOfHead_TReq");
                OnPropertyChanged("DimensionsOfHead_SmallROK");
                OnPropertyChanged("DimensionsOfHead_LOK");
            }
        }

        private double _dishedendr;
        [XmlIgnore]
        public double DishedEndR
        {
            // Crown radius passthrough of TankData.TankendSR, compared against the outer diameter
            // in DimensionsOfHead_CrownROK.
            get { return MainVM.CurrentInstance.Model.TankData.TankendSR; }
            set { SetProperty(ref _dishedendr, value); }
        }
        private double _dishedendt;
        public double DishedEndT
        {
            // Actual dished end thickness, read from TankData.TankendS; every forward dished-end
            // OK check and test check compares against it.
            get { return MainVM.CurrentInstance.Model.TankData.TankendS; }
            set 
            {
                SetProperty(ref _dishedendt, value);
                OnPropertyChanged("DishedEndTmin1");
                OnPropertyChanged("DishedEndTmin1OK");
                OnPropertyChanged("DishedEndTmin2");
                OnPropertyChanged("DishedEndTmin2OK");
            }
        }

        private double _dishedendtmin1;
        [XmlIgnore]
        public double DishedEndTmin1
        {
            get
            {
                // Same arguments as DishedEndBeta except the leading true; here only the Tmin
                // output is kept.
                RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(
                    true,
                    MainVM.CurrentInstance.Model.TankData.TankEndShape == 1,
                    DishedEndT,
                    CylinderShellC,
                    DishedEndD0,
                    DishedEndH,
                    MainVM.CurrentInstance.Model.AccAndPress.Peq,
                    MainVM.CurrentInstance.Model.AccAndPress.AllowableStressSigmaT,
                    CylinderShellE,
                    out double Beta,
                    out double Tmin);
                return Tmin;
            }
            set { SetProperty(ref _dishedendtmin1, value); }
        }

        private bool _dishedendtmin1OK;
        [XmlIgnore]
        public bool DishedEndTmin1OK
        {
            get 
            {
                // Equality passes; the end fails only when the rule requires more than TankendS.
                if (DishedEndTmin1 > DishedEndT)
                    return false;
                else return true; 
            }
            set { SetProperty(ref _dishedendtmin1OK, value); }
        }

        private double _dishedendtmin2;
        [XmlIgnore]
        public double DishedEndTmin2
        {
            get
            {
                // Same material-based rule as CylinderShellTmin2, fed with the dished end's outer
                // diameter instead of the shell's.
                RuleCalc.ShellsAndDishedEndsTmin_OK(
                    MainVM.CurrentInstance.Model.TankData.MaterialType, 
                    DishedEndD0, 
                    CylinderShellC, 
                    out double Tmin);
                return Tmin;
            }
            set { SetProperty(ref _dishedendtmin2, value); }
        }

        private bool _dishedendtmin2OK;
        [XmlIgnore]
        public bool DishedEndTmin2OK
        {
            get 
            {
                // Same pass rule: the end fails only when Tmin2 exceeds the actual TankendS.
                if (DishedEndTmin2 > DishedEndT)
                    return false;
                else return true; 
            }
            set { SetProperty(ref _dishedendtmin2OK, value); }
        }

        //aft

        private double _dishedendd0_aft;
        /// <summary>
        /// Aft end values are read from the _aft fields of TankData on each call. Apart from
        /// DishedEndD0_aft, they have no setters, and this class raises no change notifications for
        /// any of them.
        /// </summary>
        [XmlIgnore]
        public double DishedEndD0_aft
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendDo_aft; }
            set { SetProperty(ref _dishedendd0_aft, value); }
        }

        [XmlIgnore]
        public double DishedEndDi_aft
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendDi_aft; }
        }

        [XmlIgnore]
        public double DishedEndH_aft
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendHd_aft; }
        }

        [XmlIgnore]
        public double DishedEndHD0_aft
        {
            // A zero aft diameter returns 0 instead of dividing; otherwise H 600 and D0 3000 give
            // 0.2.
            get { return (DishedEndD0_aft != 0.0) ? DishedEndH_aft / DishedEndD0_aft : 0.0; }
        }

        [XmlIgnore]
        public double DishedEndTCD0_aft
        {
            // Uses the same DishedEndTreq and CylinderShellC as the forward ratio; only the
            // divisor is the aft diameter, and a zero divisor returns 0.
            get { return (DishedEndD0_aft != 0.0) ? (DishedEndTreq - CylinderShellC) / DishedEndD0_aft : 0.0; }
        }

        [XmlIgnore]
        public double DishedEndBeta_aft
        {
            get
            {
                // With a zero aft diameter the rule call is skipped and 0 is returned; the aft
                // Tmin getters follow the same guard, so their OK checks pass whenever the aft
                // thickness is not negative.
                if (DishedEndD0_aft == 0.0) return 0;
                // Same call as DishedEndBeta, but the shape flag, thickness, diameter and height
                // are the aft ones; allowance, pressure, stress and E are shared with the forward
                // end.
                RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(
                    false,
                    MainVM.CurrentInstance.Model.TankData.TankEndShape_aft == 1,
                    DishedEndT_aft,
                    CylinderShellC,
                    DishedEndD0_aft,
                    DishedEndH_aft,
                    MainVM.CurrentInstance.Model.AccAndPress.Peq,
                    MainVM.CurrentInstance.Model.AccAndPress.AllowableStressSigmaT,
                    CylinderShellE,
                    out double Beta,
                    out double Tmin);
                return Beta;
            }
        }

        [XmlIgnore]
        public double DishedEndR_aft
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendSR_aft; }
        }

        [XmlIgnore]
        public double DishedEndT_aft
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendS_aft; }
        }

        private double _dishedendtmin1_aft;
        [XmlIgnore]
        public double DishedEndTmin1_aft
        {
            get
            {
                if (DishedEndD0_aft == 0.0) return 0;
                // Aft counterpart of DishedEndTmin1, with the same zero-diameter guard above it.
                RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(
                    true,
                    MainVM.CurrentInstance.Model.TankData.TankEndShape_aft == 1,
                    DishedEndT_aft,
                    CylinderShellC,
                    DishedEndD0_aft,
                    DishedEndH_aft,
                    MainVM.CurrentInstance.Model.AccAndPress.Peq,
                    MainVM.CurrentInstance.Model.AccAndPress.AllowableStressSigmaT,
                    CylinderShellE,
                    out double Beta,
                    out double Tmin);
                return Tmin;
            }
            set { SetProperty(ref _dishedendtmin1_aft, value); }
        }

        [XmlIgnore]
        public bool DishedEndTmin1OK_aft
        {
            // Written as a single comparison but with the same rule as the forward checks:
            // equality passes.
            get { return DishedEndTmin1_aft <= DishedEndT_aft; }
        }

        private double _dishedendtmin2_aft;
        [XmlIgnore]
        public double DishedEndTmin2_aft
        {
            get
            {
                // Zero aft diameter returns 0; otherwise the material-based minimum for the aft
                // outer diameter and the shared allowance C.
                if (DishedEndD0_aft == 0.0) return 0;
                RuleCalc.ShellsAndDishedEndsTmin_OK(
                    MainVM.CurrentInstance.Model.TankData.MaterialType,
                    DishedEndD0_aft,
                    CylinderShellC,
                    out double Tmin);
                return Tmin;
            }
            set { SetProperty(ref _dishedendtmin2_aft, value); }
        }

        [XmlIgnore]
        public bool DishedEndTmin2OK_aft
        {
            // Passes when the aft TankendS_aft is at least the material-based minimum.
            get { return DishedEndTmin2_aft <= DishedEndT_aft; }
        }

        //dimension of head

        private double _dimensionsofhead_do;
        /// <summary>
        /// Head dimension values are passthroughs of the same TankData fields as the dished-end
        /// properties (TankendDo, TankendDi, TankEndShape, TankendSR, TankendKr, TankendL,
        /// TankendHd); their setters do not write back to TankData.
        /// </summary>
        [XmlIgnore]
        public double DimensionsOfHead_Do
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendDo; }
            set { SetProperty(ref _dimensionsofhead_do, value); }
        }

        private double _dimensionsofhead_di;
        [XmlIgnore]
        public double DimensionsOfHead_Di
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendDi; }
            set { SetProperty(ref _dimensionsofhead_di, value); }
        }

        private int _dimensionsofhead_tankendshape;
        [XmlIgnore]
        public int DimensionsOfHead_TankEndShape
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankEndShape; }
            set { SetProperty(ref _dimensionsofhead_tankendshape, value); }
        }

        private double _dimensionsofhead_crownr;
        [XmlIgnore]
        public double DimensionsOfHead_CrownR
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendSR; }
            set { SetProperty(ref _dimensionsofhead_crownr, value); }
        }

        private bool _dimensionsofhead_crownrOK;
        [XmlIgnore]
        public bool DimensionsOfHead_CrownROK
        {
            get
            {
                // End shape 1 passes the crown radius check outright; any other shape needs the
                // crown radius not to exceed the outer diameter, so SR 3000 with Do 3040 passes
                // and SR 3100 fails.
                if (MainVM.CurrentInstance.Model.TankData.TankEndShape == 1)
                    return true;
                if (DimensionsOfHead_CrownR <= DimensionsOfHead_Do)
                    return true;
                return false;
            }
            set { SetProperty(ref _dimensionsofhead_crownrOK, value); }
        }

        private double _dimensionsofhead_smallr;
        [XmlIgnore]
        public double DimensionsOfHead_SmallR
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendKr; }
            set { SetProperty(ref _dimensionsofhead_smallr, value); }
        }

        private bool _dimensionsofhead_smallrOK;
        [XmlIgnore]
        public bool DimensionsOfHead_SmallROK
        {
            get
            {
                // Only end shape 3 is checked; every other shape passes. Shape 3 needs the radius
                // to reach both 0.1·Do and 3·TReq: with Do 3000 and TReq 20 it must be at least
                // 300 and at least 60, so 300 is the binding limit.
                if (MainVM.CurrentInstance.Model.TankData.TankEndShape == 3)
                {
                    if (DimensionsOfHead_SmallR >= 0.1 * DimensionsOfHead_Do &&
                        DimensionsOfHead_SmallR >= 3 * DimensionsOfHead_TReq)
                        return true;
                    else
                        return false;
                }
                else
                    return true;

            }
            set
            {
                SetProperty(ref _dimensionsofhead_smallrOK, value);
            }
        }

        private double _dimensionsofhead_l;
        [XmlIgnore]
        public double DimensionsOfHead_L
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendL; }
            set 
            {
                // Unlike most derived setters here, this one refreshes only the length check.
                SetProperty(ref _dimensionsofhead_l, value);
                OnPropertyChanged("DimensionsOfHead_LOK");
            }
        }

        private bool _dimensionsofhead_lOK;
        [XmlIgnore]
        public bool DimensionsOfHead_LOK
        {
            get
            {
                // End shape 1 always passes; other shapes need L ≥ 3.5·TReq, so TReq 20 requires a
                // length of at least 70.
                if (MainVM.CurrentInstance.Model.TankData.TankEndShape == 1)
                    return true;
                if (DimensionsOfHead_L >= 3.5 * DimensionsOfHead_TReq)
                    return true;
                return false;
            }
            set { SetProperty(ref _dimensionsofhead_lOK, value); }
        }

        private double _dimensionsofhead_h;
        [XmlIgnore]
        public double DimensionsOfHead_H
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendHd; }
            set { SetProperty(ref _dimensionsofhead_h, value); }
        }

        private bool _dimensionsofhead_hOK;
        [XmlIgnore]
        public bool DimensionsOfHead_HOK
        {
            get
            {
                // End shape 1 always passes. Shape 2 needs H ≥ 0.2·Do and every other shape needs
                // H ≥ 0.18·Do; with Do 3000 that is 600 and 540.
                if (MainVM.CurrentInstance.Model.TankData.TankEndShape == 1)
                    return true;
                else if (MainVM.CurrentInstance.Model.TankData.TankEndShape == 2)
                {
                    if (DimensionsOfHead_H >= 0.2 * DimensionsOfHead_Do)
                        return true;
                    else
                        return false;
                }
                else
                {
                    if (DimensionsOfHead_H >= 0.18 * DimensionsOfHead_Do)
                        return true;
                    else
                        return false;
                }
            }
            set
            {
                SetProperty(ref _dimensionsofhead_hOK, value);
            }
        }

        private double _dimensionsofhead_treq;
        [XmlIgnore]
        public double DimensionsOfHead_TReq
        {
            get 
            {
                // Same call and arguments as DishedEndTmin1, except that D0 and H are read through
                // MainVM.CurrentInstance.Model.ShellScantlingsInt rather than from this object.
                // The result drives the SmallR and L checks.
                RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(
                    true,
                    MainVM.CurrentInstance.Model.TankData.TankEndShape == 1,
                    DishedEndT,
                    CylinderShellC,
                    MainVM.CurrentInstance.Model.ShellScantlingsInt.DishedEndD0,
                    MainVM.CurrentInstance.Model.ShellScantlingsInt.DishedEndH,
                    MainVM.CurrentInstance.Model.AccAndPress.Peq,
                    MainVM.CurrentInstance.Model.AccAndPress.AllowableStressSigmaT,
                    CylinderShellE,
                    out double Beta,
                    out double Tmin);
                return Tmin;
            }
            set { SetProperty(ref _dimensionsofhead_treq, value); }
        }

        private double _dimensionsofhead_tcyl;
        [XmlIgnore]
        public double DimensionsOfHead_TCyl
        {
            get 
            {
                // Applies the cylindrical-shell rule at the dished end's outer diameter with the
                // design pressure and stress, giving the thickness a plain cylinder of that
                // diameter would need.
                RuleCalc.CylindricalShellsTmin_OK(
                    MainVM.CurrentInstance.Model.AccAndPress.Peq,
                    MainVM.CurrentInstance.Model.ShellScantlingsInt.DishedEndD0,
                    MainVM.CurrentInstance.Model.AccAndPress.AllowableStressSigmaT,
                    CylinderShellE,
                    CylinderShellC,
                    out double Tmin);
                // For any end shape other than 1, each read that finds this requirement above
                // TankendS adds a red message. Because the getter runs on every binding refresh
                // and also from DimensionsOfHead_TCylOK, the same message can be added many times.
                if (Tmin > MainVM.CurrentInstance.Model.TankData.TankendS && MainVM.CurrentInstance.Model.TankData.TankEndShape > 1)
                {
                    FlowMessages.Instance.Add(
                        "The thickness of dished end shall not be less than the thickness required for a seamless, un-pierced, cylindrical shell of the same diameter and material.",
                        Brushes.Red);
                }
                return Tmin;
            }


            set { SetProperty(ref _dimensionsofhead_tcyl, value); }
        }

        private bool _dimensionsofhead_tcylOK;
        [XmlIgnore]
        public bool DimensionsOfHead_TCylOK
        {
            get 
            {
                // TankendS equal to the requirement passes. Evaluating this check reads
                // DimensionsOfHead_TCyl and so can post the red message as a side effect.
                if (MainVM.CurrentInstance.Model.TankData.TankendS >= DimensionsOfHead_TCyl)
                    return true;
                return false; 
            }
            set { SetProperty(ref _dimensionsofhead_tcylOK, value); }
        }

        //aft
        [XmlIgnore]
        public int DimensionsOfHead_TankEndShape_aft
        {
            // Aft head values are read-only passthroughs of the _aft fields in TankData, used by
            // the aft checks that follow.
            get { return MainVM.CurrentInstance.Model.TankData.TankEndShape_aft; }
        }

        [XmlIgnore]
        public double DimensionsOfHead_Do_aft
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendDo_aft; }
        }

        [XmlIgnore]
        public double DimensionsOfHead_Di_aft
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendDi_aft; }
        }

        [XmlIgnore]
        public double DimensionsOfHead_CrownR_aft
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendSR_aft; }
        }

        [XmlIgnore]
        public bool DimensionsOfHead_CrownROK_aft
        {
            get
            {
                // Same rule as the forward crown check: aft shape 1 passes, otherwise SR_aft must
                // not exceed Do_aft.
                if (MainVM.CurrentInstance.Model.TankData.TankEndShape_aft == 1)
                    return true;
                if (DimensionsOfHead_CrownR_aft <= DimensionsOfHead_Do_aft)
                    return true;
                return false;
            }
        }

        [XmlIgnore]
        public double DimensionsOfHead_SmallR_aft
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendKr_aft; }
        }

        [XmlIgnore]
        public bool DimensionsOfHead_SmallROK_aft
        {
            get
            {
                // Only aft shape 3 is checked, against 0.1·Do_aft and 3·TReq_aft; a zero aft
                // diameter makes TReq_aft 0, so then only the 0.1·Do_aft bound can fail.
                if (MainVM.CurrentInstance.Model.TankData.TankEndShape_aft == 3)
                {
                    return (DimensionsOfHead_SmallR_aft >= 0.1 * DimensionsOfHead_Do_aft &&
                        DimensionsOfHead_SmallR_aft >= 3 * DimensionsOfHead_TReq_aft);
                }
                else
                    return true;
            }
        }

        [XmlIgnore]
        public double DimensionsOfHead_L_aft
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendL_aft; }
        }

        [XmlIgnore]
        public bool DimensionsOfHead_LOK_aft
        {
            get
            {
                if (MainVM.CurrentInstance.Model.TankData.TankEndShape_aft == 1)
                    return true;
                // Aft shape 1 passes; otherwise L_aft ≥ 3.5·TReq_aft, e.g. TReq_aft 18 needs 63.
                return DimensionsOfHead_L_aft >= 3.5 * DimensionsOfHead_TReq_aft;
            }
        }

        [XmlIgnore]
        public double DimensionsOfHead_H_aft
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendHd_aft; }
        }

        [XmlIgnore]
        public bool DimensionsOfHead_HOK_aft
        {
            get
            {
                // Aft shape 1 passes, aft shape 2 needs H ≥ 0.2·Do_aft, and every other aft shape
                // needs H ≥ 0.18·Do_aft.
                if (MainVM.CurrentInstance.Model.TankData.TankEndShape_aft == 1)
                    return true;
                else if (MainVM.CurrentInstance.Model.TankData.TankEndShape_aft == 2)
                    return DimensionsOfHead_H_aft >= 0.2 * DimensionsOfHead_Do_aft;
                return DimensionsOfHead_H_aft >= 0.18 * DimensionsOfHead_Do_aft;
            }
        }

        [XmlIgnore]
        public double DimensionsOfHead_TReq_aft
        {
            get
            {
                // Zero aft diameter returns 0; otherwise the same call as DishedEndTmin1_aft.
                if (DishedEndD0_aft == 0.0) return 0;
                RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(
                    true,
                    MainVM.CurrentInstance.Model.TankData.TankEndShape_aft == 1,
                    DishedEndT_aft,
                    CylinderShellC,
                    DishedEndD0_aft,
                    DishedEndH_aft,
                    MainVM.CurrentInstance.Model.AccAndPress.Peq,
                    MainVM.CurrentInstance.Model.AccAndPress.AllowableStressSigmaT,
                    CylinderShellE,
                    out double Beta,
                    out double Tmin);
                return Tmin;
            }
        }

        [XmlIgnore]
        public double DimensionsOfHead_TCyl_aft
        {
            get
            {
                // Zero aft diameter returns 0. Unlike the forward DimensionsOfHead_TCyl, this
                // getter posts no message when the requirement exceeds the aft thickness.
                if (DishedEndD0_aft == 0.0) return 0;
                RuleCalc.CylindricalShellsTmin_OK(
                    MainVM.CurrentInstance.Model.AccAndPress.Peq,
                    DishedEndD0_aft,
                    MainVM.CurrentInstance.Model.AccAndPress.AllowableStressSigmaT,
                    CylinderShellE,
                    CylinderShellC,
                    out double Tmin);
                return Tmin;
            }
        }

        [XmlIgnore]
        public bool DimensionsOfHead_TCylOK_aft
        {
            // Passes when TankendS_aft is at least the cylinder requirement; with a zero aft
            // diameter the requirement is 0, so any non-negative thickness passes.
            get { return MainVM.CurrentInstance.Model.TankData.TankendS_aft >= DimensionsOfHead_TCyl_aft; }
        }

        private int _longbh_tankshellshape;
        [XmlIgnore]
        public int LongBH_TankShellShape
        {
            // Live passthrough of TankData.TankShellShape; the setter only stores to a field and
            // raises nothing.
            get { return MainVM.CurrentInstance.Model.TankData.TankShellShape; }
            set { SetProperty(ref _longbh_tankshellshape, value); }
        }

        private double _longbh_t;

        /// <summary>
        /// Actual bulkhead thickness as entered; it is the value both LongBH OK checks compare
        /// against.
        /// </summary>
        public double LongBH_T
        {
            get { return _longbh_t; }
            set 
            {
                // These notifications are raised on every assignment, not only when SetProperty
                // reports a change.
                SetProperty(ref _longbh_t, value);
                OnPropertyChanged("LongBH_Tmin1");
                OnPropertyChanged("LongBH_Tmin1OK");
                OnPropertyChanged("LongBH_Tmin2");
                OnPropertyChanged("LongBH_Tmin2OK");
            }
        }

        private double _longbh_tmin1;
        [XmlIgnore]
        public double LongBH_Tmin1
        {
            get
            {
                double Lend;
                // End shape 1 adds no end length; any other shape adds the forward TankendL.
                if (MainVM.CurrentInstance.Model.TankData.TankEndShape == 1)
                    Lend = 0;
                else
                    Lend = MainVM.CurrentInstance.Model.TankData.TankendL;
                // Example: Lcyl 20 with TankendL 0.8 gives Lcomp 20.8; with end shape 1 it stays
                // 20.
                double Lcomp = MainVM.CurrentInstance.Model.TankData.Lcyl + Lend;
                bool stacked = MainVM.CurrentInstance.Model.TankData.IsVerticallyStacked;
                // The half-chord is where two circles of radius R, with centres e apart,
                // intersect. Example: R = 5, e = 6 gives sqrt(25 − 9) = 4. When e/2 > R the
                // square root is NaN and every result below is NaN. Side by side it is the
                // height z; stacked it is the width y and z is e/2.
                double halfChord = Math.Sqrt(
                    Math.Pow(MainVM.CurrentInstance.Model.TankData.InternalR, 2) -
                    Math.Pow(MainVM.CurrentInstance.Model.TankData.Excentricity / 2, 2));
                double y = stacked ? halfChord : MainVM.CurrentInstance.Model.TankData.Excentricity / 2;
                double z = stacked ? MainVM.CurrentInstance.Model.TankData.Excentricity / 2 : halfChord;
                // z is passed with a negative sign, the shape flag, TankendKr and TankendL are the
                // forward end's, and only pgdMax is used afterwards; the xz and yz outputs are
                // discarded.
                RuleCalc.LiquidPressurePgdTypeC_OK(
                    Lcomp,
                    y,
                    -z,
                    MainVM.CurrentInstance.Model.TankData.InternalR,
                    (MainVM.CurrentInstance.Model.TankData.TankEndShape == 1),
                    MainVM.CurrentInstance.Model.TankData.TankendKr,
                    MainVM.CurrentInstance.Model.TankData.TankendL,
                    MainVM.CurrentInstance.Model.TankData.Density / 1000,
                    MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAX,
                    MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAY,
                    MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAZ,
                    false,
                    out double pgdXZ,
                    out double pgdYZ,
                    out double pgdMax);
                double peq;
                // Design pressure is the liquid pressure plus vapour pressure, plus pVacuum for
                // vacuum-insulated tanks: pgdMax 0.5 with P0 4 gives 4.5, or 5.5 with pVacuum 1.
                if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                    peq = pgdMax + MainVM.CurrentInstance.Model.AccAndPress.VapourPressureP0 + MainVM.CurrentInstance.Model.TankData.pVacuum;
                else
                    peq = pgdMax + MainVM.CurrentInstance.Model.AccAndPress.VapourPressureP0;
                // Example: peq 4.5, Excentricity 1000, σ 100 and E 1 give 2·4.5·1000 / (20·100·1 −
                // 4.5) = 9000 / 1995.5 ≈ 4.51. When 20·σ·E equals peq the division yields
                // infinity.
                return 2 * peq * MainVM.CurrentInstance.Model.TankData.Excentricity / (20 * MainVM.CurrentInstance.Model.AccAndPress.AllowableStressSigmaT * CylinderShellE - peq);
            }
            set { SetProperty(ref _longbh_tmin1, value); }
        }


        private bool _longbh_tmin1OK;
        [XmlIgnore]
        public bool LongBH_Tmin1OK
        {
            get 
            {
                // Equality passes; the check fails only when the requirement exceeds LongBH_T.
                if (LongBH_Tmin1 > LongBH_T)
                    return false;
                return true; 
            }
            set { SetProperty(ref _longbh_tmin1OK, value); }
        }

        private double _longbh_tmin2;
        [XmlIgnore]
        public double LongBH_Tmin2
        {
            // Adds the allowance on both faces: Tmin1 4.51 with C 2 gives 8.51.
            get
            { return LongBH_Tmin1 + 2 * CylinderShellC;}
            set { SetProperty(ref _longbh_tmin2, value); }
        }


        private bool _longbh_tmin2OK;
        [XmlIgnore]
        public bool LongBH_Tmin2OK
        {
            get 
            {
                // Same pass rule as LongBH_Tmin1OK, against the allowance-inclusive requirement.
                if (LongBH_Tmin2 > LongBH_T)
                    return false;
                return true; 
            }
            set { SetProperty(ref _longbh_tmin2OK, value); }
        }


        private double _testsigmaf;
        [XmlIgnore]
        public double TestSigmaF
        {
            // Test values read σF from TankData.sigmaF on every call; the setter does not write it
            // back.
            get { return MainVM.CurrentInstance.Model.TankData.sigmaF; }
            set { SetProperty(ref _testsigmaf, value); }
        }

        private double _testliqpress;
        [XmlIgnore]
        public double TestLiqPress
        {
            // Computed as 9.81·TankH / 100: TankH 20 gives 1.962.
            get { return 9.81 * MainVM.CurrentInstance.Model.AccAndPress.TankH / 100; }
            set { SetProperty(ref _testliqpress, value); }
        }

        private double _testp;
        [XmlIgnore]
        public double TestP
        {
            get 
            {
                double testp;
                // Vapour pressure, plus pVacuum when vacuum-insulated, is multiplied by 1.5 and
                // the liquid term is added: P0 4, no vacuum and TankH 20 give 6 + 1.962 = 7.962.
                if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                    testp = (MainVM.CurrentInstance.Model.AccAndPress.VapourPressureP0 + MainVM.CurrentInstance.Model.TankData.pVacuum) * 1.5 + TestLiqPress;
                else
                    testp = MainVM.CurrentInstance.Model.AccAndPress.VapourPressureP0 * 1.5 + TestLiqPress;
                return testp;
            }
            set { SetProperty(ref _testp, value); }
        }

        private double _testsigmat1;
        [XmlIgnore]
        public double TestSigmaT1
        {
            // Two test stress limits derived from σF: with σF 300, TestSigmaT1 is 270 and
            // TestSigmaT2 is 225.
            get { return 0.9 * TestSigmaF; }
            set { SetProperty(ref _testsigmat1, value); }
        }

        private double _testsigmat2;
        [XmlIgnore]
        public double TestSigmaT2
        {
            get { return 0.75 * TestSigmaF; }
            set { SetProperty(ref _testsigmat2, value); }
        }

        private double _testtmin1cylinder;
        [XmlIgnore]
        public double TestTmin1Cylinder
        {
            get
            {
                // Same cylinder rule as CylinderShellTmin1, with TestP in place of Peq and
                // TestSigmaT1 in place of the allowable stress.
                RuleCalc.CylindricalShellsTmin_OK(
                    TestP,
                    CylinderShellD0,
                    TestSigmaT1,
                    CylinderShellE,
                    CylinderShellC,
                    out double Tmin);
                return Tmin;
            }
            set { SetProperty(ref _testtmin1cylinder, value); }
        }


        private bool _testtmin1cylinderOK;
        [XmlIgnore]
        public bool TestTmin1CylinderOK
        {
            get 
            {
                // Compares against the same CylinderShellT as the design checks; equality passes.
                if (TestTmin1Cylinder > CylinderShellT)
                    return false;
                return true; 
            }
            set { SetProperty(ref _testtmin1cylinderOK, value); }
        }

        private double _testtmin2cylinder;
        [XmlIgnore]
        public double TestTmin2Cylinder
        {
            get
            {
                // Repeats the cylinder rule with the lower TestSigmaT2, so its requirement is
                // normally the larger of the two test results.
                RuleCalc.CylindricalShellsTmin_OK(
                    TestP,
                    CylinderShellD0,
                    TestSigmaT2,
                    CylinderShellE,
                    CylinderShellC,
                    out double Tmin);
                return Tmin;
            }
            set { SetProperty(ref _testtmin2cylinder, value); }
        }

        private bool _testtmin2cylinderOK;
        [XmlIgnore]
        public bool TestTmin2CylinderOK
        {
            get 
            {
                // Same pass rule as the other checks: the test fails only when the requirement
                // exceeds CylinderShellT.
                if (TestTmin2Cylinder > CylinderShellT)
                    return false;
                return true; 
            }
            set { SetProperty(ref _testtmin2cylinderOK, value); }
        }

        private double _testtmin1dishedend;
        [XmlIgnore]
        public double TestTmin1DishedEnd
        {
            get
            {
                // Same dished-end call as DimensionsOfHead_TReq, with TestP and TestSigmaT1
                // substituted for the design pressure and stress.
                RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(
                    true,
                    MainVM.CurrentInstance.Model.TankData.TankEndShape == 1,
                    DishedEndT,
                    CylinderShellC,
                    MainVM.CurrentInstance.Model.ShellScantlingsInt.DishedEndD0,
                    MainVM.CurrentInstance.Model.ShellScantlingsInt.DishedEndH,
                    TestP,
                    TestSigmaT1,
                    CylinderShellE,
                    out double Beta,
                    out double Tmin);
                return Tmin;
            }
            set { SetProperty(ref _testtmin1dishedend, value); }
        }

        private bool _testtmin1dishedendOK;
        [XmlIgnore]
        public bool TestTmin1DishedEndOK
        {
            get 
            {
                // Compares against the forward TankendS via DishedEndT; equality passes.
                if (TestTmin1DishedEnd > DishedEndT)
                    return false;
                return true; 
            }
            set { SetProperty(ref _testtmin1dishedendOK, value); }
        }

        private double _testtmin2dishedend;
        [XmlIgnore]
        public double TestTmin2DishedEnd
        {
            get
            {
                // Second test case for the end, using TestSigmaT2; only the Tmin output is used.
                RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(
                    true,
                    MainVM.CurrentInstance.Model.TankData.TankEndShape == 1,
                    DishedEndT,
                    CylinderShellC,
                    MainVM.CurrentInstance.Model.ShellScantlingsInt.DishedEndD0,
                    MainVM.CurrentInstance.Model.ShellScantlingsInt.DishedEndH,
                    TestP,
                    TestSigmaT2,
                    CylinderShellE,
                    out double Beta,
                    out double Tmin);
                return Tmin;
            }
            set { SetProperty(ref _testtmin2dishedend, value); }
        }

        private bool _testtmin2dishedendOK;
        [XmlIgnore]
        public bool TestTmin2DishedEndOK
        {
            get 
            {
                // Passes unless the TestSigmaT2 requirement exceeds the forward end thickness.
                if (TestTmin2DishedEnd > DishedEndT)
                    return false;
                return true; 
            }
            set { SetProperty(ref _testtmin2dishedendOK, value); }
        }

        protected RelayCommand _calculateCommand;

        public ICommand CalculateCommand
        {
            get
            {
                // The command is created on first access and the same instance is returned
                // afterwards.
                if (_calculateCommand == null)
                    _calculateCommand = new RelayCommand(param => this.Calculate(param), param => this.CanCalculate(param));
                return _calculateCommand;
            }
        }

        public bool CanCalculate(object parameter)
        {
            // The command is always enabled; there is no precondition on the inputs.
            return true;
        }

        public void Calculate(object parameter) 
        {
            // Runs Test on a fresh RuleCalc; no data from this view model is passed in, and any
            // exception is handed to FlowMessages instead of being rethrown.
            try
            {
                
                RuleCalc testcalc = new RuleCalc();
                testcalc.Test();
                
            }
            catch (Exception ex)
            {
                FlowMessages.Instance.Add(ex);
            }
        }

        /// <summary>
        /// One row in the shell grid. X is the position along the cylinder and Alpha the angle
        /// around the section, from which Y and Z are derived; pressure and both thickness checks
        /// then follow from those coordinates and the row's own T.
        /// </summary>
        public class Internal_Position_Shell : BaseVM
        {
            public Internal_Position_Shell()
            {
            }

            /// <summary>
            /// The argument is not read: every call raises change notifications for the whole list
            /// of columns, which is how the owner and the Lobe setter refresh a row.
            /// </summary>
            public void TriggerPropertyChanged(string propertyName)
            {
                OnPropertyChanged("Name");
                OnPropertyChanged("Lobe");
                OnPropertyChanged("X");
                OnPropertyChanged("Alpha");
                OnPropertyChanged("Y");
                OnPropertyChanged("Z");
                OnPropertyChanged("T");
                OnPropertyChanged("Do");
                OnPropertyChanged("Pgd_xz_Max");
                OnPropertyChanged("Pgd_xz_Max_high");
                OnPropertyChanged("Pgd_yz_Max");
                OnPropertyChanged("Pgd_yz_Max_high");
                OnPropertyChanged("Pgd_Max");
                OnPropertyChanged("Peq");
                OnPropertyChanged("Tmin1");
                OnPropertyChanged("Tmin1OK");
                OnPropertyChanged("Tmin2");
                OnPropertyChanged("Tmin2OK");
            }

            /// <summary>
            /// Fixed choices for the Lobe column, shared by all rows.
            /// </summary>
            public static IReadOnlyList<string> LobeOptions { get; } = new[] { "top", "bottom" };

            private string _name;
            public string Name
            {
                get { return _name; }
                set
                {
                    SetProperty(ref _name, value);
                }
            }
            private string _lobe;
            public string Lobe
            {
                get
                {
                    // Any stored value other than "top", null included, reads as "bottom", so rows
                    // with no lobe behave as bottom-lobe rows.
                    return (_lobe == "top") ? "top" : "bottom";
                }
                set
                {
                    // Compared with the normalised value, so assigning "bottom" to a row whose
                    // field is still null returns early and leaves the field null; it still reads
                    // as "bottom".
                    if (Lobe == value)
                        return;
                    SetProperty(ref _lobe, value);
                    TriggerPropertyChanged("Lobe");
                }
            }

            private double _x;
            public double X
            {
                // Reads are clamped to the cylinder, 0 to Lcyl: with Lcyl 20, a stored −2 reads as
                // 0 and 25 reads as 20. The stored value is kept, so it can read differently once
                // Lcyl changes.
                get { if (_x < 0)
                        return 0;
                    else if (_x > MainVM.CurrentInstance.Model.TankData.Lcyl)
                        return MainVM.CurrentInstance.Model.TankData.Lcyl;
                    return _x; }
                set
                {
                    // Y and Z are not raised because they depend only on Alpha and Lobe, not on X.
                    SetProperty(ref _x, value);
                    OnPropertyChanged("Pgd_xz_Max");
                    OnPropertyChanged("Pgd_xz_Max_high");
                    OnPropertyChanged("Pgd_yz_Max");
                    OnPropertyChanged("Pgd_yz_Max_high");
                    OnPropertyChanged("Pgd_Max");
                    OnPropertyChanged("Peq");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                }
            }

            private double _alpha;
            public double Alpha
            {
                get
                {
                    // Only the bilobe shape clamps the angle; for other shapes any stored angle is
                    // returned unchanged.
                    if (MainVM.CurrentInstance.Model.TankData.TankShellShape == 2) //bilobe
                    {
                        double alphamin, alphamax;
                        if (MainVM.CurrentInstance.Model.TankData.IsVerticallyStacked)
                        {
                            // The arcsine of (Excentricity/2)/R sets the clamp limits: with e 6
                            // and R 5 it is 36.87°, so the top lobe allows 0 to 126.87°, the
                            // bottom lobe 53.13 to 180°, and side by side −36.87 to 216.87°.
                            if (Lobe == "top")
                            {
                                alphamin = 0;
                                alphamax = 90 + Math.Asin(MainVM.CurrentInstance.Model.TankData.Excentricity / 2 / MainVM.CurrentInstance.Model.TankData.InternalR) / Math.PI * 180;
                            }
                            else
                            {
                                alphamin = 90 - Math.Asin(MainVM.CurrentInstance.Model.TankData.Excentricity / 2 / MainVM.CurrentInstance.Model.TankData.InternalR) / Math.PI * 180;
                                alphamax = 180;
                            }
                        }
                        else
                        {
                            alphamin = -Math.Asin(MainVM.CurrentInstance.Model.TankData.Excentricity / 2 / MainVM.CurrentInstance.Model.TankData.InternalR) / Math.PI * 180;
                            alphamax = 180 + Math.Asin(MainVM.CurrentInstance.Model.TankData.Excentricity / 2 / MainVM.CurrentInstance.Model.TankData.InternalR) / Math.PI * 180;
                        }
                        // If Excentricity/2 exceeds InternalR the arcsine is NaN, both comparisons
                        // against that bound are false, and the stored angle passes through
                        // unclamped on that side.
                        if (_alpha < alphamin)
                            return alphamin;
                        else if (_alpha > alphamax)
                            return alphamax;
                        else
                            return _alpha;
                    }
                    else
                    {
                        return _alpha;
                    }
                }
                set
                {
                    SetProperty(ref _alpha, value);
                    OnPropertyChanged("Pgd_xz_Max");
                    OnPropertyChanged("Pgd_xz_Max_high");
                    OnPropertyChanged("Pgd_yz_Max");
                    OnPropertyChanged("Pgd_yz_Max_high");
                    OnPropertyChanged("Y");
                    OnPropertyChanged("Z");
                    OnPropertyChanged("Pgd_Max");
                    OnPropertyChanged("Peq");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                }
            }

            private double _y;
            [XmlIgnore]
            public double Y
            {
                get
                {
                    // Y is R·sin(α), shifted by the full Excentricity for a bilobe tank that is
                    // not stacked: α 90°, R 5 and e 6 give 11 side by side, or 5 otherwise.
                    double alpharad = Alpha * Math.PI / 180;
                    double resultY;
                    if (MainVM.CurrentInstance.Model.TankData.TankShellShape == 2 &&
                        !MainVM.CurrentInstance.Model.TankData.IsVerticallyStacked)
                        resultY = Math.Sin(alpharad) * MainVM.CurrentInstance.Model.TankData.InternalR +
                                  MainVM.CurrentInstance.Model.TankData.Excentricity;
                    else
                        resultY = Math.Sin(alpharad) * MainVM.CurrentInstance.Model.TankData.InternalR;
                    return resultY;
                }
                set
                {
                    SetProperty(ref _y, value);
                    OnPropertyChanged("Pgd_xz_Max");
                    OnPropertyChanged("Pgd_xz_Max_high");
                    OnPropertyChanged("Pgd_yz_Max");
                    OnPropertyChanged("Pgd_yz_Max_high");
                    OnPropertyChanged("Pgd_Max");
                    OnPropertyChanged("Peq");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                }
            }

            private double _z;
            [XmlIgnore]
            public double Z
            {
                get
                {
                    double alpharad = Alpha * Math.PI / 180;
                    double resultZ;
                    // Z is R·cos(α), lowered by the full Excentricity for the bottom lobe of a
                    // stacked bilobe tank: α 0°, R 5 and e 6 give −1 on the bottom lobe and 5 on
                    // the top.
                    if (MainVM.CurrentInstance.Model.TankData.TankShellShape == 2 &&
                        MainVM.CurrentInstance.Model.TankData.IsVerticallyStacked)
                    {
                        if (Lobe == "top")
                            resultZ = Math.Cos(alpharad) * MainVM.CurrentInstance.Model.TankData.InternalR;
                        else
                            resultZ = Math.Cos(alpharad) * MainVM.CurrentInstance.Model.TankData.InternalR -
                                  MainVM.CurrentInstance.Model.TankData.Excentricity;
                    }
                    else
                        resultZ = Math.Cos(alpharad) * MainVM.CurrentInstance.Model.TankData.InternalR;
                    return resultZ;
                }
                set
                {
                    SetProperty(ref _z, value);
                    OnPropertyChanged("Pgd_xz_Max");
                    OnPropertyChanged("Pgd_xz_Max_high");
                    OnPropertyChanged("Pgd_yz_Max");
                    OnPropertyChanged("Pgd_yz_Max_high");
                    OnPropertyChanged("Pgd_Max");
                    OnPropertyChanged("Peq");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                }
            }

            private double _t;
            public double T
            {
                get { return _t; }
                set
                {
                    SetProperty(ref _t, value);
                    OnPropertyChanged("Do");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                    OnPropertyChanged("Tmin2");
                    OnPropertyChanged("Tmin2OK");
                }
            }

            private double _do;
            [XmlIgnore]
            public double Do
            {
                // Outer diameter from the internal radius and this row's thickness: R 1500 and T
                // 20 give 3040.
                get { return (2 * (MainVM.CurrentInstance.Model.TankData.InternalR + T)); }
                set { SetProperty(ref _do, value); }
            }

            private double _pgd_xz_max;

            [XmlIgnore]
            public double Pgd_xz_Max
            {
                get 
                {
                    double x;
                    // Positions before mid-length are mirrored to the far half: with Lcyl 20, X 3
                    // becomes 17 and X 12 stays 12, so the value passed is always between Lcyl/2
                    // and Lcyl.
                    if (X < MainVM.CurrentInstance.Model.TankData.Lcyl / 2)
                        x = MainVM.CurrentInstance.Model.TankData.Lcyl - X;
                    else
                        x= X;
                    // Y is passed as its absolute value and Z unchanged; the end flags, TankendKr
                    // and TankendL are the forward end's.
                    RuleCalc.LiquidPressurePgdTypeC_OK(
                        x,
                        Math.Abs(Y),
                        Z,
                        MainVM.CurrentInstance.Model.TankData.InternalR,
                        MainVM.CurrentInstance.Model.TankData.TankEndShape == 1,
                        MainVM.CurrentInstance.Model.TankData.TankendKr,
                        MainVM.CurrentInstance.Model.TankData.TankendL,
                        MainVM.CurrentInstance.Model.TankData.Density / 1000,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAX,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAY,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAZ,
                        false,
                        out double pgdXZ,
                        out double pgdYZ,
                        out double pgdMax);
                    // Orientation 2 swaps the outputs: this column then shows the yz result and
                    // Pgd_yz_Max shows the xz result.
                    if (MainVM.CurrentInstance.Model.TankData.TankOrientation == 2) return pgdYZ;
                    else return pgdXZ;
                }
                set { SetProperty(ref _pgd_xz_max, value); }
            }

            private bool _pgd_xz_max_high;
            [XmlIgnore]
            public bool Pgd_xz_Max_high
            {
                get
                {
                    // The two high flags are computed separately; on equal values both are true.
                    if (Pgd_xz_Max < Pgd_yz_Max)
                        return false;
                    return true;
                }
                set { SetProperty(ref _pgd_xz_max_high, value); }
            }

            private double _pgd_yz_max;
            [XmlIgnore]
            public double Pgd_yz_Max
            {
                get 
                {
                    double x;
                    if (X < MainVM.CurrentInstance.Model.TankData.Lcyl / 2)
                        x = MainVM.CurrentInstance.Model.TankData.Lcyl - X;
                    else
                        x= X;
                    RuleCalc.LiquidPressurePgdTypeC_OK(
                        x,
                        Math.Abs(Y),
                        Z,
                        MainVM.CurrentInstance.Model.TankData.InternalR,
                        MainVM.CurrentInstance.Model.TankData.TankEndShape == 1,
                        MainVM.CurrentInstance.Model.TankData.TankendKr,
                        MainVM.CurrentInstance.Model.TankData.TankendL,
                        MainVM.CurrentInstance.Model.TankData.Density / 1000,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAX,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAY,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAZ,
                        false,
                        out double pgdXZ,
                        out double pgdYZ,
                        out double pgdMax);
                    if (MainVM.CurrentInstance.Model.TankData.TankOrientation == 2) return pgdXZ;
                    else return pgdYZ;
                }
                set { SetProperty(ref _pgd_yz_max, value); }
            }

            private bool _pgd_yz_max_high;
            [XmlIgnore]
            public bool Pgd_yz_Max_high
            {
                get
                {
                    if (Pgd_yz_Max < Pgd_xz_Max)
                        return false;
                    return true;
                }
                set { SetProperty(ref _pgd_yz_max_high, value); }
            }

            private double _pgd_max;
            [XmlIgnore]
            public double Pgd_Max
            {
                get 
                {
                    double x;
                    if (X < MainVM.CurrentInstance.Model.TankData.Lcyl / 2)
                        x = MainVM.CurrentInstance.Model.TankData.Lcyl - X;
                    else
                        x= X;
                    // Same call and arguments as the two columns above; only pgdMax is kept.
                    RuleCalc.LiquidPressurePgdTypeC_OK(
                        x,
                        Math.Abs(Y),
                        Z,
                        MainVM.CurrentInstance.Model.TankData.InternalR,
                        MainVM.CurrentInstance.Model.TankData.TankEndShape == 1,
                        MainVM.CurrentInstance.Model.TankData.TankendKr,
                        MainVM.CurrentInstance.Model.TankData.TankendL,
                        MainVM.CurrentInstance.Model.TankData.Density / 1000,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAX,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAY,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAZ,
                        false,
                        out double pgdXZ,
                        out double pgdYZ,
                        out double pgdMax);
                    return pgdMax;
                }
                set { SetProperty(ref _pgd_max, value); }
            }

            private double _peq;
            [XmlIgnore]
            public double Peq
            {
                get
                {
                    double peq;
                    // Sum rule as in LongBH_Tmin1: pgdMax plus vapour pressure, plus pVacuum when
                    // vacuum-insulated.
                    if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                        peq = Pgd_Max + MainVM.CurrentInstance.Model.AccAndPress.VapourPressureP0 + MainVM.CurrentInstance.Model.TankData.pVacuum;
                    else
                        peq = Pgd_Max + MainVM.CurrentInstance.Model.AccAndPress.VapourPressureP0;
                    return peq;
                }
                set { SetProperty(ref _peq, value); }
            }
            private double _tmin1;
            [XmlIgnore]
            public double Tmin1
            {
                get 
                {
                    // Cylinder rule at this row's own pressure and outer diameter; E and C come
                    // from MainVM.CurrentInstance.Model.ShellScantlingsInt, so the owner's E and C
                    // setters refresh all rows.
                    RuleCalc.CylindricalShellsTmin_OK(
                        Peq,
                        Do,
                        MainVM.CurrentInstance.Model.AccAndPress.AllowableStressSigmaT,
                        MainVM.CurrentInstance.Model.ShellScantlingsInt.CylinderShellE,
                        MainVM.CurrentInstance.Model.ShellScantlingsInt.CylinderShellC,
                        out double Tmin);
                    return Tmin;
                }
                set { SetProperty(ref _tmin1, value); }
            }

            private bool _tmin1OK;
            [XmlIgnore]
            public bool Tmin1OK
            {
                get 
                {
                    // Equality passes; the row fails only when its requirement exceeds its own T.
                    if (Tmin1 > T)
                        return false;
                    return true; 
                }
                set { SetProperty(ref _tmin1OK, value); }
            }

            private double _tmin2;
            [XmlIgnore]
            public double Tmin2
            {
                get
                {
                    // Material-based minimum for this row's outer diameter; it does not depend on
                    // position or pressure.
                    RuleCalc.ShellsAndDishedEndsTmin_OK(
                        MainVM.CurrentInstance.Model.TankData.MaterialType,
                        Do,
                        MainVM.CurrentInstance.Model.ShellScantlingsInt.CylinderShellC,
                        out double Tmin);
                    return Tmin;
                }
                set { SetProperty(ref _tmin2, value); }
            }

            private bool _tmin2OK;
            [XmlIgnore]
            public bool Tmin2OK
            {
                get 
                {
                    // Same pass rule as Tmin1OK, using the material-based requirement.
                    if (Tmin2 > T)
                        return false;
                    return true; 
                }
                set { SetProperty(ref _tmin2OK, value); }
            }
        }

        /// <summary>
        /// One row in a dished-end grid. IsAftEnd, set by the owner's aft collection, together with
        /// TwoDifferentEnds chooses which end's geometry the private selectors return; X, Y, Z,
        /// pressure and checks are then computed from that end's data.
        /// </summary>
        public class Internal_Position_Dished_End : BaseVM
        {
            private bool _isAftEnd;
            [XmlIgnore]
            public bool IsAftEnd
            {
                get { return _isAftEnd; }
                set
                {
                    // Any actual change re-raises every column, because all selector-based values
                    // depend on the flag.
                    if (_isAftEnd == value) return;
                    _isAftEnd = value;
                    TriggerPropertyChanged(string.Empty);
                }
            }

            /// <summary>
            /// Aft values apply only when both the row is an aft row and the tank has two different
            /// ends; with a single end definition aft rows use the forward data.
            /// </summary>
            private bool UseAftValues => IsAftEnd && MainVM.CurrentInstance.Model.TankData.TwoDifferentEnds;
            /// <summary>
            /// Each selector returns the aft or forward value of one end parameter, so getters
            /// below need no branching of their own for aft rows.
            /// </summary>
            private int EndShape => UseAftValues ? MainVM.CurrentInstance.Model.TankData.TankEndShape_aft : MainVM.CurrentInstance.Model.TankData.TankEndShape;
            private double EndTankendL => UseAftValues ? MainVM.CurrentInstance.Model.TankData.TankendL_aft : MainVM.CurrentInstance.Model.TankData.TankendL;
            private double EndTankendKr => UseAftValues ? MainVM.CurrentInstance.Model.TankData.TankendKr_aft : MainVM.CurrentInstance.Model.TankData.TankendKr;
            private double EndTankendDi => UseAftValues ? MainVM.CurrentInstance.Model.TankData.TankendDi_aft : MainVM.CurrentInstance.Model.TankData.TankendDi;
            /// <summary>
            /// Outer diameter and height are read through
            /// MainVM.CurrentInstance.Model.ShellScantlingsInt, which in this class take them from
            /// TankData.
            /// </summary>
            private double EndDishedEndD0 => UseAftValues ? MainVM.CurrentInstance.Model.ShellScantlingsInt.DishedEndD0_aft : MainVM.CurrentInstance.Model.ShellScantlingsInt.DishedEndD0;
            private double EndDishedEndH => UseAftValues ? MainVM.CurrentInstance.Model.ShellScantlingsInt.DishedEndH_aft : MainVM.CurrentInstance.Model.ShellScantlingsInt.DishedEndH;

            public Internal_Position_Dished_End()
            {
            }

            /// <summary>
            /// Argument ignored; every call raises the full column list, including Beta.
            /// </summary>
            public void TriggerPropertyChanged(string propertyName)
            {
                OnPropertyChanged("Name");
                OnPropertyChanged("Lobe");
                OnPropertyChanged("X");
                OnPropertyChanged("Y");
                OnPropertyChanged("Z");
                OnPropertyChanged("T");
                OnPropertyChanged("Beta");
                OnPropertyChanged("Pgd_xz_Max");
                OnPropertyChanged("Pgd_xz_Max_high");
                OnPropertyChanged("Pgd_yz_Max");
                OnPropertyChanged("Pgd_yz_Max_high");
                OnPropertyChanged("Pgd_Max");
                OnPropertyChanged("Peq");
                OnPropertyChanged("Tmin1");
                OnPropertyChanged("Tmin1OK");
                OnPropertyChanged("Tmin2");
                OnPropertyChanged("Tmin2OK");
            }

            public static IReadOnlyList<string> LobeOptions { get; } = new[] { "top", "bottom" };

            private string _name;
            public string Name
            {
                get { return _name; }
                set
                {
                    SetProperty(ref _name, value);
                }
            }
            private string _lobe;
            public string Lobe
            {
                get
                {
                    return (_lobe == "top") ? "top" : "bottom";
                }
                set
                {
                    if (Lobe == value)
                        return;
                    SetProperty(ref _lobe, value);
                    TriggerPropertyChanged("Lobe");
                }
            }

            private double _x;
            public double X
            {
                get 
                {
                    // For end shape 1 the end region is one internal radius long; other shapes use
                    // EndTankendL instead.
                    if (EndShape == 1)
                    {
                        if (MainVM.CurrentInstance.Model.TankData.TwoDifferentEnds)
                        {
                            // With two different ends each row is held on its own end: forward
                            // rows between −R and 0, aft rows between Lcyl and Lcyl + R.
                            if (!IsAftEnd)
                            {
                                if (_x < -MainVM.CurrentInstance.Model.TankData.InternalR)
                                    return -MainVM.CurrentInstance.Model.TankData.InternalR;
                                else if (_x > 0)
                                    return 0;
                                return _x;
                            }
                            if (_x < MainVM.CurrentInstance.Model.TankData.Lcyl)
                                return MainVM.CurrentInstance.Model.TankData.Lcyl;
                            else if (_x > MainVM.CurrentInstance.Model.TankData.Lcyl + MainVM.CurrentInstance.Model.TankData.InternalR)
                                return MainVM.CurrentInstance.Model.TankData.Lcyl + MainVM.CurrentInstance.Model.TankData.InternalR;
                            return _x;
                        }
                        // With one end definition both ends are allowed, from −R to Lcyl + R, and
                        // any value strictly inside the cylinder collapses to 0: with Lcyl 20 and
                        // R 5, 7 reads as 0, −8 as −5 and 22 stays 22.
                        if (_x < -MainVM.CurrentInstance.Model.TankData.InternalR)
                            return -MainVM.CurrentInstance.Model.TankData.InternalR;
                        else if (_x > MainVM.CurrentInstance.Model.TankData.Lcyl + MainVM.CurrentInstance.Model.TankData.InternalR)
                            return MainVM.CurrentInstance.Model.TankData.Lcyl + MainVM.CurrentInstance.Model.TankData.InternalR;
                        else if (_x > 0 && _x < MainVM.CurrentInstance.Model.TankData.Lcyl)
                            return 0;
                        return _x;
                    }
                    else
                    {
                        // Same clamps as for shape 1 with EndTankendL in place of R: L 0.8 holds
                        // forward rows between −0.8 and 0.
                        if (MainVM.CurrentInstance.Model.TankData.TwoDifferentEnds)
                        {
                            if (!IsAftEnd)
                            {
                                if (_x < -EndTankendL)
                                    return -EndTankendL;
                                else if (_x > 0)
                                    return 0;
                                return _x;
                            }
                            if (_x < MainVM.CurrentInstance.Model.TankData.Lcyl)
                                return MainVM.CurrentInstance.Model.TankData.Lcyl;
                            else if (_x > MainVM.CurrentInstance.Model.TankData.Lcyl + EndTankendL)
                                return MainVM.CurrentInstance.Model.TankData.Lcyl + EndTankendL;
                            return _x;
                        }
                        if (_x < -EndTankendL)
                            return -EndTankendL;
                        else if (_x > MainVM.CurrentInstance.Model.TankData.Lcyl + EndTankendL)
                            return MainVM.CurrentInstance.Model.TankData.Lcyl + EndTankendL;
                        else if (_x > 0 && _x < MainVM.CurrentInstance.Model.TankData.Lcyl)
                            return 0;
                        return _x;
                    }
                }
                set
                {
                    // Y and Z are refreshed here because their radius shrinks with the distance
                    // into the end region for shape 1.
                    SetProperty(ref _x, value);
                    OnPropertyChanged("Y");
                    OnPropertyChanged("Z");
                    OnPropertyChanged("Pgd_xz_Max");
                    OnPropertyChanged("Pgd_xz_Max_high");
                    OnPropertyChanged("Pgd_yz_Max");
                    OnPropertyChanged("Pgd_yz_Max_high");
                    OnPropertyChanged("Pgd_Max");
                    OnPropertyChanged("Peq");
                    OnPropertyChanged("Beta");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                }
            }

            private double _alpha;
            public double Alpha
            {
                get
                {
                    // For stacked bilobe tanks the end-row angle is held to 0 to 180° for both
                    // lobes; side by side the arcsine limits match the shell rows.
                    if (MainVM.CurrentInstance.Model.TankData.TankShellShape == 2) //bilobe
                    {
                        double alphamin, alphamax;
                        if (MainVM.CurrentInstance.Model.TankData.IsVerticallyStacked)
                        {
                            if (Lobe == "top")
                            {
                                alphamin = 0;
                                alphamax = 180;
                            }
                            else
                            {
                                alphamin = 0;
                                alphamax = 180;
                            }
                        }
                        else
                        {
                            alphamin = -Math.Asin(MainVM.CurrentInstance.Model.TankData.Excentricity / 2 / MainVM.CurrentInstance.Model.TankData.InternalR) / Math.PI * 180;
                            alphamax = 180 + Math.Asin(MainVM.CurrentInstance.Model.TankData.Excentricity / 2 / MainVM.CurrentInstance.Model.TankData.InternalR) / Math.PI * 180;
                        }
                        // A NaN arcsine bound, when Excentricity/2 exceeds InternalR, makes the
                        // comparisons false, and the stored angle is returned unclamped.
                        if (_alpha < alphamin)
                            return alphamin;
                        else if (_alpha > alphamax)
                            return alphamax;
                        else
                            return _alpha;
                    }
                    else
                    {
                        return _alpha;
                    }
                }
                set
                {
                    SetProperty(ref _alpha, value);
                    OnPropertyChanged("Pgd_xz_Max");
                    OnPropertyChanged("Pgd_xz_Max_high");
                    OnPropertyChanged("Pgd_yz_Max");
                    OnPropertyChanged("Pgd_yz_Max_high");
                    OnPropertyChanged("Y");
                    OnPropertyChanged("Z");
                    OnPropertyChanged("Pgd_Max");
                    OnPropertyChanged("Peq");
                    OnPropertyChanged("Beta");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                }
            }

            private double _y;
            [XmlIgnore]
            public double Y
            {
                get
                {
                    double alpharad = Alpha * Math.PI / 180;
                    double resultY, xlobe, rabsXbottom;
                    // xlobe is the distance beyond the nearer cylinder end: with Lcyl 20, X −3 and
                    // X 23 both give 3, and any X inside the cylinder gives 0.
                    if (X < 0)
                        xlobe = Math.Abs(X);
                    else if (X > MainVM.CurrentInstance.Model.TankData.Lcyl)
                        xlobe = X - MainVM.CurrentInstance.Model.TankData.Lcyl;
                    else
                        xlobe = 0;
                    // For shape 1 the section radius shrinks to sqrt(R² − xlobe²): R 5 with xlobe
                    // 3 gives 4. The X clamp keeps xlobe at or below R, so the root stays real.
                    if (EndShape == 1)
                        rabsXbottom = Math.Sqrt(Math.Pow(MainVM.CurrentInstance.Model.TankData.InternalR, 2) - Math.Pow(xlobe, 2));
                    else
                        rabsXbottom = MainVM.CurrentInstance.Model.TankData.InternalR;
                    // Side-by-side bilobe rows shift Y by the full Excentricity; stacked and
                    // single-lobe rows do not.
                    if (MainVM.CurrentInstance.Model.TankData.TankShellShape == 2)
                    {
                        if (MainVM.CurrentInstance.Model.TankData.IsVerticallyStacked)
                            resultY = Math.Sin(alpharad) * rabsXbottom;
                        else
                            resultY = Math.Sin(alpharad) * rabsXbottom + MainVM.CurrentInstance.Model.TankData.Excentricity;
                    }
                    else
                        resultY = Math.Sin(alpharad) * rabsXbottom;
                    return resultY;
                }
                set
                {
                    SetProperty(ref _y, value);
                    OnPropertyChanged("Pgd_xz_Max");
                    OnPropertyChanged("Pgd_xz_Max_high");
                    OnPropertyChanged("Pgd_yz_Max");
                    OnPropertyChanged("Pgd_yz_Max_high");
                    OnPropertyChanged("Pgd_Max");
                    OnPropertyChanged("Peq");
                    OnPropertyChanged("Beta");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                }
            }

            private double _z;
            [XmlIgnore]
            public double Z
            {
                get
                {
                    double alpharad = Alpha * Math.PI / 180;
                    double resultZ, xlobe, rabsXbottom;
                    if (X < 0)
                        xlobe = Math.Abs(X);
                    else if (X > MainVM.CurrentInstance.Model.TankData.Lcyl)
                        xlobe = X - MainVM.CurrentInstance.Model.TankData.Lcyl;
                    else
                        xlobe = 0;
                    // Z only uses the shrunken radius for shape 1, as does Y.
                    if (EndShape == 1)
                        rabsXbottom = Math.Sqrt(Math.Pow(MainVM.CurrentInstance.Model.TankData.InternalR, 2) - Math.Pow(xlobe, 2));
                    else
                        rabsXbottom = MainVM.CurrentInstance.Model.TankData.InternalR;
                    if (MainVM.CurrentInstance.Model.TankData.TankShellShape == 2 &&
                        MainVM.CurrentInstance.Model.TankData.IsVerticallyStacked)
                    {
                        if (Lobe == "top")
                            resultZ = Math.Cos(alpharad) * rabsXbottom;
                        else
                            resultZ = Math.Cos(alpharad) * rabsXbottom -
                                  MainVM.CurrentInstance.Model.TankData.Excentricity;
                    }
                    else
                        resultZ = Math.Cos(alpharad) * rabsXbottom;
                    return resultZ;
                }
                set
                {
                    SetProperty(ref _z, value);
                    OnPropertyChanged("Pgd_xz_Max");
                    OnPropertyChanged("Pgd_xz_Max_high");
                    OnPropertyChanged("Pgd_yz_Max");
                    OnPropertyChanged("Pgd_yz_Max_high");
                    OnPropertyChanged("Pgd_Max");
                    OnPropertyChanged("Peq");
                    OnPropertyChanged("Beta");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                }
            }

            private double _t;
            public double T
            {
                get { return _t; }
                set
                {
                    SetProperty(ref _t, value);
                    OnPropertyChanged("Do");
                    OnPropertyChanged("Beta");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                    OnPropertyChanged("Tmin2OK");
                }
            }

            private double _do;
            public double Do
            {
                // Uses the selected end's inner diameter: Di 3000 and T 20 give 3040.
                get { return (EndTankendDi + 2 * T); }
                set { SetProperty(ref _do, value); }
            }

            private int _position;
            public int Position
            {
                get
                {
                    // "crown" maps to 2 and anything else to 1; the stored _position is not used
                    // by the getter.
                    if (EndPos == "crown")
                        return 2;
                    else
                        return 1;
                }
                set { SetProperty(ref _position, value); }
            }

            private List<string> _endPosList;
            [XmlIgnore]
            public List<string> EndPosList
            {
                get
                {
                    // Only shape 1 offers knuckle and crown; that list is built once and reused,
                    // while any other shape gets a fresh one-item list holding an empty string on
                    // each read.
                    if (EndShape == 1)
                    {
                        if (_endPosList == null)
                            _endPosList = new List<string>() { "knuckle", "crown" };
                        return _endPosList;
                    }
                    return new List<string>() { String.Empty };
                }
            }

            private string _endpos;
            public string EndPos
            {
                get
                {
                    // Any value other than the two known ones, null included, reads as "knuckle".
                    return (_endpos == "knuckle" || _endpos == "crown") ? _endpos : "knuckle";
                }
                set
                {
                    // Compared with the raw field, not the normalised value, so assigning
                    // "knuckle" to a row whose field is null still stores it and notifies.
                    if (_endpos == value)
                        return;
                    SetProperty(ref _endpos, value);
                    OnPropertyChanged("Beta");
                    OnPropertyChanged("IsCrownOfHemisphericalEnd");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                    OnPropertyChanged("Tmin2");
                    OnPropertyChanged("Tmin2OK");
                }
            }

            private bool _ishemisphericalend;
            [XmlIgnore]
            public bool IsHemisphericalEnd
            {
                get
                {
                    bool result = false;
                    // True only for end shape 1, which selects the radius-shrinking and
                    // crown-position logic elsewhere in the row.
                    if (EndShape == 1)
                    {
                        result = true;
                    }
                    return result;
                }
                set { SetProperty(ref _ishemisphericalend, value); }
            }

            private Visibility _ispositionvisible;
            [XmlIgnore]
            public Visibility IsPositionVisible
            {
                get
                {
                    // Hidden, unlike Collapsed, keeps the column's layout space when the position
                    // choice does not apply.
                    if (EndShape == 1)
                        return Visibility.Visible;
                    return Visibility.Hidden;
                }
                set { SetProperty(ref _ispositionvisible, value); }
            }

            private bool _iscrownofhemisphericalend;
            [XmlIgnore]
            public bool IsCrownOfHemisphericalEnd
            {
                get
                {
                    bool result = false;
                    // True only for a crown position on end shape 1; it switches Tmin1 to the
                    // spherical-shell rule.
                    if (Position == 2 && EndShape == 1)
                        result = true;
                    return result;
                }
                set 
                {
                    SetProperty(ref _iscrownofhemisphericalend, value);
                    OnPropertyChanged("Beta");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                }
            }

            private double _beta;
            public double Beta
            {
                get 
                {
                    // Uses the end's overall outer diameter and height from the selectors, whereas
                    // Tmin1 passes this row's own Do; the leading false and the shape flag follow
                    // DishedEndBeta.
                    RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(
                        false,
                        EndShape == 1,
                        T,
                        MainVM.CurrentInstance.Model.ShellScantlingsInt.CylinderShellC,
                        EndDishedEndD0,
                        EndDishedEndH,
                        Peq,
                        MainVM.CurrentInstance.Model.AccAndPress.AllowableStressSigmaT,
                        MainVM.CurrentInstance.Model.ShellScantlingsInt.CylinderShellE,
                        out double Beta,
                        out double Tmin);
                    return Beta;
                }
                set 
                {
                    SetProperty(ref _beta, value);
                    OnPropertyChanged("Tmin1OK");
                    OnPropertyChanged("Tmin2OK");
                }
            }

            private double _pgd_xz_max;

            [XmlIgnore]
            public double Pgd_xz_Max
            {
                get
                {
                    double x;
                    // Mirroring is also applied to end positions: with Lcyl 20, X −3 becomes 23
                    // and X 22 stays 22, so the value passed can exceed Lcyl.
                    if (X < MainVM.CurrentInstance.Model.TankData.Lcyl / 2)
                        x = MainVM.CurrentInstance.Model.TankData.Lcyl - X;
                    else
                        x = X;
                    // The end flag, TankendKr and TankendL come from the selectors, so aft rows on
                    // a tank with two different ends use the aft geometry.
                    RuleCalc.LiquidPressurePgdTypeC_OK(
                        x,
                        Math.Abs(Y),
                        Z,
                        MainVM.CurrentInstance.Model.TankData.InternalR,
                        (EndShape == 1),
                        EndTankendKr,
                        EndTankendL,
                        MainVM.CurrentInstance.Model.TankData.Density / 1000,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAX,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAY,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAZ,
                        false,
                        out double pgdXZ,
                        out double pgdYZ,
                        out double pgdMax);
                    // Orientation 2 swaps which output appears in this column and in Pgd_yz_Max,
                    // as in the shell rows.
                    if (MainVM.CurrentInstance.Model.TankData.TankOrientation == 2) return pgdYZ;
                    else return pgdXZ;
                }
                set { SetProperty(ref _pgd_xz_max, value); }
            }

            private bool _pgd_xz_max_high;
            [XmlIgnore]
            public bool Pgd_xz_Max_high
            {
                get
                {
                    // On equal values both high flags are true.
                    if (Pgd_xz_Max < Pgd_yz_Max)
                        return false;
                    return true;
                }
                set { SetProperty(ref _pgd_xz_max_high, value); }
            }

            private double _pgd_yz_max;
            [XmlIgnore]
            public double Pgd_yz_Max
            {
                get
                {
                    double x;
                    if (X < MainVM.CurrentInstance.Model.TankData.Lcyl / 2)
                        x = MainVM.CurrentInstance.Model.TankData.Lcyl - X;
                    else
                        x= X;
                    RuleCalc.LiquidPressurePgdTypeC_OK(
                        x,
                        Math.Abs(Y),
                        Z,
                        MainVM.CurrentInstance.Model.TankData.InternalR,
                        (EndShape == 1),
                        EndTankendKr,
                        EndTankendL,
                        MainVM.CurrentInstance.Model.TankData.Density / 1000,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAX,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAY,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAZ,
                        false,
                        out double pgdXZ,
                        out double pgdYZ,
                        out double pgdMax);
                    if (MainVM.CurrentInstance.Model.TankData.TankOrientation == 2) return pgdXZ;
                    else return pgdYZ;
                }
                set { SetProperty(ref _pgd_yz_max, value); }
            }

            private bool _pgd_yz_max_high;
            [XmlIgnore]
            public bool Pgd_yz_Max_high
            {
                get
                {
                    if (Pgd_yz_Max < Pgd_xz_Max)
                        return false;
                    return true;
                }
                set { SetProperty(ref _pgd_yz_max_high, value); }
            }

            private double _pgd_max;
            [XmlIgnore]
            public double Pgd_Max
            {
                get
                {
                    double x;
                    if (X < MainVM.CurrentInstance.Model.TankData.Lcyl / 2)
                        x = MainVM.CurrentInstance.Model.TankData.Lcyl - X;
                    else
                        x= X;
                    // Same arguments as the two columns above; only pgdMax is returned.
                    RuleCalc.LiquidPressurePgdTypeC_OK(
                        x,
                        Math.Abs(Y),
                        Z,
                        MainVM.CurrentInstance.Model.TankData.InternalR,
                        (EndShape == 1),
                        EndTankendKr,
                        EndTankendL,
                        MainVM.CurrentInstance.Model.TankData.Density / 1000,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAX,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAY,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAZ,
                        false,
                        out double pgdXZ,
                        out double pgdYZ,
                        out double pgdMax);
                    return pgdMax;
                }
                set { SetProperty(ref _pgd_max, value); }
            }

            private double _peq;
            [XmlIgnore]
            public double Peq
            {
                get
                {
                    double peq;
                    // Same sum as the other Peq getters: pgdMax and vapour pressure, plus pVacuum
                    // for vacuum-insulated tanks.
                    if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                        peq = Pgd_Max + MainVM.CurrentInstance.Model.AccAndPress.VapourPressureP0 + MainVM.CurrentInstance.Model.TankData.pVacuum;
                    else
                        peq = Pgd_Max + MainVM.CurrentInstance.Model.AccAndPress.VapourPressureP0;
                    return peq;
                }
                set { SetProperty(ref _peq, value); }
            }

            private double _tmin1;
            [XmlIgnore]
            public double Tmin1
            {
                get
                {
                    double beta, Tmin;
                    // A crown point on a shape 1 end uses the spherical-shell rule with this row's
                    // pressure and Do.
                    if (IsCrownOfHemisphericalEnd)
                    {
                        RuleCalc.SphericalShellsTmin_OK(
                            Peq,
                            Do,
                            MainVM.CurrentInstance.Model.AccAndPress.AllowableStressSigmaT,
                            MainVM.CurrentInstance.Model.ShellScantlingsInt.CylinderShellE,
                            MainVM.CurrentInstance.Model.ShellScantlingsInt.CylinderShellC,
                            out Tmin);
                    }
                    else
                    {
                        // All other points use the dished-end call with the leading true, passing
                        // this row's T, Do and pressure and the selected end's height; only Tmin
                        // is returned.
                        RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(
                            true,
                            EndShape == 1,
                            T,
                            MainVM.CurrentInstance.Model.ShellScantlingsInt.CylinderShellC,
                            Do,
                            EndDishedEndH,
                            Peq,
                            MainVM.CurrentInstance.Model.AccAndPress.AllowableStressSigmaT,
                            MainVM.CurrentInstance.Model.ShellScantlingsInt.CylinderShellE,
                            out beta,
                            out Tmin);
                    }
                    return Tmin;
                }
                set { SetProperty(ref _tmin1, value); }
            }

            private bool _tmin1OK;
            [XmlIgnore]
            public bool Tmin1OK
            {
                get
                {
                    // Equality passes; the row fails only when its requirement exceeds its own T.
                    if (Tmin1 > T)
                        return false;
                    return true;
                }
                set { SetProperty(ref _tmin1OK, value); }
            }

            private double _tmin2;
            [XmlIgnore]
            public double Tmin2
            {
                get
                {
                    // Uses the selected end's overall outer diameter rather than this row's Do, so
                    // the result ignores the row's own T.
                    RuleCalc.ShellsAndDishedEndsTmin_OK(
                        MainVM.CurrentInstance.Model.TankData.MaterialType,
                        EndDishedEndD0,
                        MainVM.CurrentInstance.Model.ShellScantlingsInt.CylinderShellC,
                        out double Tmin);
                    return Tmin;
                }
                set { SetProperty(ref _tmin2, value); }
            }

            private bool _tmin2OK;
            [XmlIgnore]
            public bool Tmin2OK
            {
                get
                {
                    // Same pass rule as Tmin1OK, against the material-based requirement.
                    if (Tmin2 > T)
                        return false;
                    return true;
                }
                set { SetProperty(ref _tmin2OK, value); }
            }
        }

        /// <summary>
        /// One row in the bulkhead grid. The chosen joint or mid position fixes Y and Z from the
        /// lobe geometry, and the row computes pressure and the bulkhead formula at that point
        /// along the cylinder.
        /// </summary>
        public class Internal_Position_LongBH : BaseVM
        {
            /// <summary>
            /// Argument ignored; the list also includes the position list and selection, which
            /// change when the owner reports a stacking change.
            /// </summary>
            public void TriggerPropertyChanged(string propertyName)
            {
                OnPropertyChanged("Name");
                OnPropertyChanged("X");
                OnPropertyChanged("LongBHPosList");
                OnPropertyChanged("LongBHPos");
                OnPropertyChanged("Position");
                OnPropertyChanged("Y");
                OnPropertyChanged("Z");
                OnPropertyChanged("T");
                OnPropertyChanged("Pgd_xz_Max");
                OnPropertyChanged("Pgd_xz_Max_high");
                OnPropertyChanged("Pgd_yz_Max");
                OnPropertyChanged("Pgd_yz_Max_high");
                OnPropertyChanged("Pgd_Max");
                OnPropertyChanged("Peq");
                OnPropertyChanged("Tmin1");
                OnPropertyChanged("Tmin1OK");
                OnPropertyChanged("Tmin2");
                OnPropertyChanged("Tmin2OK");
            }

            private string _name;
            public string Name
            {
                get { return _name; }
                set
                {
                    SetProperty(ref _name, value);
                }
            }

            private double _x;
            public double X
            {
                get 
                { 
                    // Reads are clamped to 0..Lcyl, as for shell rows.
                    if (_x < 0)
                        return 0;
                    else if (_x > MainVM.CurrentInstance.Model.TankData.Lcyl)
                        return MainVM.CurrentInstance.Model.TankData.Lcyl;
                    return _x; 
                }
                set
                {
                    SetProperty(ref _x, value);
                    OnPropertyChanged("Pgd_xz_Max");
                    OnPropertyChanged("Pgd_xz_Max_high");
                    OnPropertyChanged("Pgd_yz_Max");
                    OnPropertyChanged("Pgd_yz_Max_high");
                    OnPropertyChanged("Pgd_Max");
                    OnPropertyChanged("Peq");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                    OnPropertyChanged("Tmin2");
                    OnPropertyChanged("Tmin2OK");
                }
            }

            private double _alpha;
            public double Alpha
            {
                get { return _alpha; }
                set
                {
                    SetProperty(ref _alpha, value);
                    OnPropertyChanged("Y");
                    OnPropertyChanged("Z");
                    OnPropertyChanged("Pgd_xz_Max");
                    OnPropertyChanged("Pgd_xz_Max_high");
                    OnPropertyChanged("Pgd_yz_Max");
                    OnPropertyChanged("Pgd_yz_Max_high");
                    OnPropertyChanged("Pgd_Max");
                    OnPropertyChanged("Peq");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                    OnPropertyChanged("Tmin2");
                    OnPropertyChanged("Tmin2OK");
                }
            }

            private int _position;
            public int Position
            {
                // Stacked tanks have two positions, "middle of BH" as 2 and anything else as 1;
                // side-by-side tanks use 1 for upper, 2 for middle and 3 for every other value.
                get
                {
                    if (IsVerticallyStacked)
                    {
                        if (LongBHPos == "middle of BH")
                            return 2;
                        else
                            return 1;
                    }
                    else
                    {
                        if (LongBHPos == "upper Y joint")
                            return 1;
                        else if (LongBHPos == "middle of BH")
                            return 2;
                        else
                            return 3;
                    }
                }
                set { SetProperty(ref _position, value); }
            }

            /// <summary>
            /// Read live on each use, so a row's list, selection, Y and Z follow the current
            /// TankData setting.
            /// </summary>
            private static bool IsVerticallyStacked => MainVM.CurrentInstance.Model.TankData.IsVerticallyStacked;

            private List<string> _longBHPosList;
            private List<string> _longBHPosListStacked;
            [XmlIgnore]
            public List<string> LongBHPosList
            {
                get
                {
                    // Each of the two lists is built once per row and reused; which one is
                    // returned depends on the current stacking.
                    if (IsVerticallyStacked)
                    {
                        if (_longBHPosListStacked == null)
                            _longBHPosListStacked = new List<string>() { "Y joint", "middle of BH" };
                        return _longBHPosListStacked;
                    }
                    else
                    {
                        if (_longBHPosList == null)
                            _longBHPosList = new List<string>() { "upper Y joint", "middle of BH", "lower Y joint" };
                        return _longBHPosList;
                    }
                }
            }

            private string _longbhpos;
            public string LongBHPos
            {
                get
                {
                    // A stored value outside the current list falls back to "Y joint" when stacked
                    // or to "lower Y joint" side by side, so a stored "upper Y joint" reads as "Y
                    // joint" once the tank becomes stacked.
                    if (IsVerticallyStacked)
                    {
                        return (_longbhpos == "middle of BH") ? "middle of BH" : "Y joint";
                    }
                    else
                    {
                        return (_longbhpos == "upper Y joint" || _longbhpos == "middle of BH" || _longbhpos == "lower Y joint") ? _longbhpos : "lower Y joint";
                    }
                }
                set
                {
                    // Compared with the raw field, so reassigning the same stored string returns
                    // early without notifications.
                    if (_longbhpos == value)
                        return;
                    SetProperty(ref _longbhpos, value);
                    OnPropertyChanged("Position");
                    OnPropertyChanged("Y");
                    OnPropertyChanged("Z");
                    OnPropertyChanged("Pgd_xz_Max");
                    OnPropertyChanged("Pgd_xz_Max_high");
                    OnPropertyChanged("Pgd_yz_Max");
                    OnPropertyChanged("Pgd_yz_Max_high");
                    OnPropertyChanged("Pgd_Max");
                    OnPropertyChanged("Peq");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                    OnPropertyChanged("Tmin2");
                    OnPropertyChanged("Tmin2OK");
                }
            }

            private double _y;
            [XmlIgnore]
            public double Y
            {
                get
                {
                    // Stacked: position 1 sits at the half-chord sqrt(R² − (e/2)²) and position 2
                    // at 0; with R 5 and e 6 that is 4 or 0. Side by side Y is always e/2.
                    if (IsVerticallyStacked)
                    {
                        double r = Math.Sqrt(Math.Pow(MainVM.CurrentInstance.Model.TankData.InternalR, 2) - Math.Pow(MainVM.CurrentInstance.Model.TankData.Excentricity / 2, 2));
                        if (Position == 1)
                            return r;
                        else
                            return 0;
                    }
                    else
                    {
                        return MainVM.CurrentInstance.Model.TankData.Excentricity / 2;
                    }
                }
                set
                {
                    SetProperty(ref _y, value);
                    OnPropertyChanged("Pgd_xz_Max");
                    OnPropertyChanged("Pgd_xz_Max_high");
                    OnPropertyChanged("Pgd_yz_Max");
                    OnPropertyChanged("Pgd_yz_Max_high");
                    OnPropertyChanged("Pgd_Max");
                    OnPropertyChanged("Peq");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                    OnPropertyChanged("Tmin2");
                    OnPropertyChanged("Tmin2OK");
                }
            }

            private double _z;
            [XmlIgnore]
            public double Z
            {
                get
                {
                    // Stacked rows are always at −e/2; side-by-side rows sit at +r, 0 or −r for
                    // positions 1, 2 and 3, with r the same half-chord as above.
                    if (IsVerticallyStacked)
                    {
                        return -MainVM.CurrentInstance.Model.TankData.Excentricity / 2;
                    }
                    else
                    {
                        double r = Math.Sqrt(Math.Pow(MainVM.CurrentInstance.Model.TankData.InternalR, 2) - Math.Pow(MainVM.CurrentInstance.Model.TankData.Excentricity / 2, 2));
                        if (Position == 1)
                            return r;
                        else if (Position == 2)
                            return 0;
                        else
                            return -r;
                    }
                }
                set
                {
                    SetProperty(ref _z, value);
                    OnPropertyChanged("Pgd_xz_Max");
                    OnPropertyChanged("Pgd_xz_Max_high");
                    OnPropertyChanged("Pgd_yz_Max");
                    OnPropertyChanged("Pgd_yz_Max_high");
                    OnPropertyChanged("Pgd_Max");
                    OnPropertyChanged("Peq");
                    OnPropertyChanged("Tmin1");
                    OnPropertyChanged("Tmin1OK");
                    OnPropertyChanged("Tmin2");
                    OnPropertyChanged("Tmin2OK");
                }
            }

            private double _t;
            public double T
            {
                get { return _t; }
                set
                {
                    // The requirements do not depend on T, so only the two OK checks are
                    // refreshed.
                    SetProperty(ref _t, value);
                    OnPropertyChanged("Tmin1OK");
                    OnPropertyChanged("Tmin2OK");
                }
            }

            private double _pgd_xz_max;

            [XmlIgnore]
            public double Pgd_xz_Max
            {
                get
                {
                    double x;
                    // Mirrored as in the other rows, so X 3 with Lcyl 20 is passed as 17.
                    if (X < MainVM.CurrentInstance.Model.TankData.Lcyl / 2)
                        x = MainVM.CurrentInstance.Model.TankData.Lcyl - X;
                    else
                        x = X;
                    // Unlike dished-end rows, bulkhead rows always use the forward end's shape
                    // flag, TankendKr and TankendL.
                    RuleCalc.LiquidPressurePgdTypeC_OK(
                        x,
                        Math.Abs(Y),
                        Z,
                        MainVM.CurrentInstance.Model.TankData.InternalR,
                        (MainVM.CurrentInstance.Model.TankData.TankEndShape == 1),
                        MainVM.CurrentInstance.Model.TankData.TankendKr,
                        MainVM.CurrentInstance.Model.TankData.TankendL,
                        MainVM.CurrentInstance.Model.TankData.Density / 1000,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAX,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAY,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAZ,
                        false,
                        out double pgdXZ,
                        out double pgdYZ,
                        out double pgdMax);
                    // Orientation 2 swaps the displayed xz and yz results.
                    if (MainVM.CurrentInstance.Model.TankData.TankOrientation == 2) return pgdYZ;
                    else return pgdXZ;
                }
                set { SetProperty(ref _pgd_xz_max, value); }
            }

            private bool _pgd_xz_max_high;
            [XmlIgnore]
            public bool Pgd_xz_Max_high
            {
                get
                {
                    // Ties make both high flags true.
                    if (Pgd_xz_Max < Pgd_yz_Max)
                        return false;
                    return true;
                }
                set { SetProperty(ref _pgd_xz_max_high, value); }
            }

            private double _pgd_yz_max;
            [XmlIgnore]
            public double Pgd_yz_Max
            {
                get
                {
                    double x;
                    if (X < MainVM.CurrentInstance.Model.TankData.Lcyl / 2)
                        x = MainVM.CurrentInstance.Model.TankData.Lcyl - X;
                    else
                        x= X;
                    RuleCalc.LiquidPressurePgdTypeC_OK(
                        x,
                        Math.Abs(Y),
                        Z,
                        MainVM.CurrentInstance.Model.TankData.InternalR,
                        (MainVM.CurrentInstance.Model.TankData.TankEndShape == 1),
                        MainVM.CurrentInstance.Model.TankData.TankendKr,
                        MainVM.CurrentInstance.Model.TankData.TankendL,
                        MainVM.CurrentInstance.Model.TankData.Density / 1000,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAX,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAY,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAZ,
                        false,
                        out double pgdXZ,
                        out double pgdYZ,
                        out double pgdMax);
                    if (MainVM.CurrentInstance.Model.TankData.TankOrientation == 2) return pgdXZ;
                    else return pgdYZ;
                }
                set { SetProperty(ref _pgd_yz_max, value); }
            }

            private bool _pgd_yz_max_high;
            [XmlIgnore]
            public bool Pgd_yz_Max_high
            {
                get
                {
                    if (Pgd_yz_Max < Pgd_xz_Max)
                        return false;
                    return true;
                }
                set { SetProperty(ref _pgd_yz_max_high, value); }
            }

            private double _pgd_max;
            [XmlIgnore]
            public double Pgd_Max
            {
                get
                {
                    double x;
                    if (X < MainVM.CurrentInstance.Model.TankData.Lcyl / 2)
                        x = MainVM.CurrentInstance.Model.TankData.Lcyl - X;
                    else
                        x= X;
                    // Same arguments as above; only pgdMax is returned.
                    RuleCalc.LiquidPressurePgdTypeC_OK(
                        x,
                        Math.Abs(Y),
                        Z,
                        MainVM.CurrentInstance.Model.TankData.InternalR,
                        (MainVM.CurrentInstance.Model.TankData.TankEndShape == 1),
                        MainVM.CurrentInstance.Model.TankData.TankendKr,
                        MainVM.CurrentInstance.Model.TankData.TankendL,
                        MainVM.CurrentInstance.Model.TankData.Density / 1000,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAX,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAY,
                        MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAZ,
                        false,
                        out double pgdXZ,
                        out double pgdYZ,
                        out double pgdMax);
                    return pgdMax;
                }
                set { SetProperty(ref _pgd_max, value); }
            }

            private double _peq;
            [XmlIgnore]
            public double Peq
            {
                get
                {
                    double peq;
                    // Same sum as the owner's LongBH_Tmin1, but with this row's own pgdMax.
                    if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                        peq = Pgd_Max + MainVM.CurrentInstance.Model.AccAndPress.VapourPressureP0 + MainVM.CurrentInstance.Model.TankData.pVacuum;
                    else
                        peq = Pgd_Max + MainVM.CurrentInstance.Model.AccAndPress.VapourPressureP0;
                    return peq;
                }
                set { SetProperty(ref _peq, value); }
            }

            private double _tmin1;
            [XmlIgnore]
            public double Tmin1
            {
                get
                {
                    // Same formula as the owner's LongBH_Tmin1 at this row's Peq: Peq 4.5, e 1000,
                    // σ 100 and E 1 give about 4.51.
                    return 2 * Peq * MainVM.CurrentInstance.Model.TankData.Excentricity / (20 * MainVM.CurrentInstance.Model.AccAndPress.AllowableStressSigmaT * MainVM.CurrentInstance.Model.ShellScantlingsInt.CylinderShellE - Peq);
                }
                set { SetProperty(ref _tmin1, value); }
            }

            private bool _tmin1OK;
            [XmlIgnore]
            public bool Tmin1OK
            {
                get
                {
                    // Equality passes; the row fails only when Tmin1 exceeds its own T.
                    if (Tmin1 > T)
                        return false;
                    return true;
                }
                set { SetProperty(ref _tmin1OK, value); }
            }

            private double _tmin2;
            [XmlIgnore]
            public double Tmin2
            {
                get
                {
                    // Tmin1 plus twice the shared allowance C, read through
                    // MainVM.CurrentInstance.Model.ShellScantlingsInt.
                    return (Tmin1 + 2 * MainVM.CurrentInstance.Model.ShellScantlingsInt.CylinderShellC);
                }
                set { SetProperty(ref _tmin2, value); }
            }

            private bool _tmin2OK;
            [XmlIgnore]
            public bool Tmin2OK
            {
                get
                {
                    // Same pass rule, against the allowance-inclusive requirement.
                    if (Tmin2 > T)
                        return false;
                    return true;
                }
                set { SetProperty(ref _tmin2OK, value); }
            }
        }
    }
}
