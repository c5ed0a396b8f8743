/*
 * View model that supplies a type C tank's vapour pressure, accelerations and liquid pressure
 * figures to data binding, working from tank and ship data read through
 * MainVM.CurrentInstance.Model. Most properties are computed on each read by calling RuleCalc, so
 * MainVM.CurrentInstance and its Model must exist before any binding reads them. Values feed one
 * another in two chains: allowable stresses give σt, which gives VapourPressureA and
 * VapourPressureP0Calc, then VapourPressureP0 and finally Peq. Accelerations come from RuleCalc or
 * from user values, are turned from ship axes into tank axes by orientation, and then drive the
 * Pgd pressures and Peq. Setters of inputs raise PropertyChanged for the computed properties that
 * depend on them, which makes bindings read those again.
 */
using MELVENIX.Nauticus.Hull.CTank.Models;
using MELVENIX.Nauticus.Hull.CTank.Rules;
using MELVENIX.Nauticus.Hull.CTank.Views;
using Microsoft.Win32;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml.Serialization;

namespace MELVENIX.Nauticus.Hull.CTank.ViewModels
{
    public class AccAndPressVM : BaseVM
    {
        /// <summary>
        /// Backing fields written through SetProperty, which compares old and new values to decide
        /// whether to raise a notification and mark the model as changed.
        /// </summary>
        private double _allowablestressa = 0;
        private double _allowablestressb = 0;
        private double _allowablestresssigmat = 0;
        private double _vapourpressuredeltasigmaa = 0;
        private double _tankh = 0;
        private double _tankb = 0;
        private double _tankl = 0;
        private double _c = 0;
        private double _vapourpressurea = 0;
        private double _vapourpressurep0design = 0;
        private double _vapourpressurep0calc = 0;
        private double _vapourpressurep0 = 0;
        private double _accelerationsa0 = 0;
        private double _accelerationsa = 0;
        private double _accelerationsigfax = 0;
        private double _accelerationsigfay = 0;
        private double _accelerationsigfaz = 0;
        private bool _overrideigcvalues = false;
        private double _accelerationsuserax = 0;
        private double _accelerationsuseray = 0;
        private double _accelerationsuseraz = 0;
        private double _accelerationsshipax = 0;
        private double _accelerationsshipay = 0;
        private double _accelerationsshipaz = 0;
        private double _accelerationsax = 0;
        private double _accelerationsay = 0;
        private double _accelerationsaz = 0;
        private double _calc_position = 0;
        private double _pgd_xz_max = 0;
        private double _pgd_yz_max = 0;
        private double _pgd_max = 0;
        private double _peq = 0;
        /// <summary>
        /// Created on the first read of CalculateCommand and reused after that.
        /// </summary>
        protected RelayCommand _calculateCommand;

        /// <summary>
        /// Of the public read/write properties here, only this one and TankH, TankB, TankL,
        /// VapourPressureP0Design, OverrideIGCValues and the three user accelerations lack
        /// [XmlIgnore], so they are what XmlSerializer writes; every derived value is recomputed
        /// after loading.
        /// </summary>
        public ObservableCollection<Input_TankPoints> CoordinateInput { get; set; } = new ObservableCollection<Input_TankPoints>();

        [XmlIgnore]
        public double AllowableStressA
        {
            // Looked up by the tank's material type on every read, so a change of material shows
            // up the next time bindings read this property.
            get 
            {
                RuleCalc.AllowableStressForPlasticDeformationTypeC_A(MainVM.CurrentInstance.Model.TankData.MaterialType, out double a);
                return a;
            }
            set 
            { 
                // SetProperty raises the notification for AllowableStressA itself; the extra names
                // follow the chain A → σt → VapourPressureA and P0Calc. These notices are raised
                // even when the value did not change.
                SetProperty(ref _allowablestressa, value);
                OnPropertyChanged("AllowableStressSigmaT");
                OnPropertyChanged("VapourPressureA");
                OnPropertyChanged("VapourPressureP0Calc");
            }
        }

        [XmlIgnore]
        public double AllowableStressB
        {
            get 
            {
                // Same lookup as AllowableStressA, but for the B factor of the same material.
                RuleCalc.AllowableStressForPlasticDeformationTypeC_B(MainVM.CurrentInstance.Model.TankData.MaterialType, out double b);
                return b;
            }
            set 
            { 
                SetProperty(ref _allowablestressb, value);
                OnPropertyChanged("AllowableStressSigmaT");
                OnPropertyChanged("VapourPressureA");
                OnPropertyChanged("VapourPressureP0Calc");
            }
        }

        [XmlIgnore]
        public double AllowableStressSigmaT
        {
            get 
            {
                // Combines the material's sigmaF and sigmaB with the A and B factors, so it
                // re-runs both lookups above on each read.
                RuleCalc.AllowableStressForPlasticDeformationTypeC_OK(MainVM.CurrentInstance.Model.TankData.sigmaF, MainVM.CurrentInstance.Model.TankData.sigmaB, AllowableStressA, AllowableStressB, out double sigmat);
                return sigmat;
            }
            set { SetProperty(ref _allowablestresssigmat, value); }
        }

        [XmlIgnore]
        public double VapourPressureDeltaSigmaA
        {
            get
            {
                // Depends only on the material type; it is one of the inputs to the minimum vapour
                // pressure calculation below.
                RuleCalc.DeltaSigmaA_OK(MainVM.CurrentInstance.Model.TankData.MaterialType, out double deltaSa);
                return deltaSa;
            }
            set 
            { 
                // Notifies P0 as well, because P0 is the larger of the design value and P0Calc and
                // may change with it.
                SetProperty(ref _vapourpressuredeltasigmaa, value);
                OnPropertyChanged("VapourPressureA");
                OnPropertyChanged("VapourPressureP0Calc");
                OnPropertyChanged("VapourPressureP0");
            }
        }

        public double TankH
        {
            get { return _tankh; }
            set {
                // Dependents are notified only when the dimension actually changed, since
                // SetProperty returns false for an equal value.
                if (SetProperty(ref _tankh, value))
                {
                    OnPropertyChanged("C");
                    OnPropertyChanged("VapourPressureA");
                    OnPropertyChanged("VapourPressureP0Calc");
                    OnPropertyChanged("VapourPressureP0");
                    OnPropertyChanged("Peq");
                    
                }
            }
        }

        public double TankB
        {
            get { return _tankb; }
            set
            {
                if (SetProperty(ref _tankb, value))
                {
                    OnPropertyChanged("C");
                    OnPropertyChanged("VapourPressureA");
                    OnPropertyChanged("VapourPressureP0Calc");
                    OnPropertyChanged("VapourPressureP0");
                    OnPropertyChanged("Peq");
                }
            }
        }

        public double TankL
        {
            get { return _tankl; }
            set
            {
                if (SetProperty(ref _tankl, value))
                {
                    OnPropertyChanged("C");
                    OnPropertyChanged("VapourPressureA");
                    OnPropertyChanged("VapourPressureP0Calc");
                    OnPropertyChanged("VapourPressureP0");
                    OnPropertyChanged("Peq");
                }
            }
        }

        [XmlIgnore]
        public double C
        {
            get 
            {
                // Uses only the three tank dimensions, so it is refreshed by the TankH, TankB and
                // TankL setters.
                RuleCalc.MinimumVapourPressureC(TankH, TankB, TankL, out double c);
                return c;
            }
            set { SetProperty(ref _c, value); }
        }

        [XmlIgnore]
        public double VapourPressureA
        {
            get
            {
                // Density is divided by 1000 before the call, e.g. a stored 450 is passed as 0.45.
                // The same call also produces c and p0a, but this getter keeps only pa.
                RuleCalc.MinimumVapourPressure_OK(TankH, TankB, TankL, AllowableStressSigmaT, VapourPressureDeltaSigmaA, MainVM.CurrentInstance.Model.TankData.Density / 1000.0, out double c, out double pa, out double p0a);

                // check geometry dependent on ship orientation

                if (MainVM.CurrentInstance.Model.TankData.TankOrientation == 2)
                {
                    if (TankB < TankL)
                    {
                        // l and b are swapped
                        FlowMessages.Instance.Add("Transversely oriented tank with l > b ; please note that l and b are defined in ship direction", System.Windows.Media.Brushes.Orange);
                    }
                }
                else
                {
                    if (TankL < TankB)
                    {
                        // l and b are swapped
                        FlowMessages.Instance.Add("Longitudinally oriented tank with l < b ; please note that l and b are defined in ship direction", System.Windows.Media.Brushes.Orange);
                    }
                }

                // Returned as given by RuleCalc, with no scaling, unlike P0Calc.
                return pa;
            }
            set { SetProperty(ref _vapourpressurea, value);
            }
        }

        public double VapourPressureP0Design
        {
            get { return _vapourpressurep0design; }
            set {
                
                // Raises P0 and Peq whether or not the value changed, since the design value can
                // be the larger term in P0.
                SetProperty(ref _vapourpressurep0design, value);
                OnPropertyChanged("VapourPressureP0");
                OnPropertyChanged("Peq");
            }
        }

        [XmlIgnore]
        public double VapourPressureP0Calc
        {
            get
            {
                // Same call as in VapourPressureA, repeated here; only p0a is used.
                RuleCalc.MinimumVapourPressure_OK(TankH, TankB, TankL, AllowableStressSigmaT, VapourPressureDeltaSigmaA, MainVM.CurrentInstance.Model.TankData.Density / 1000.0, out double c, out double pa, out double p0a);
                // The result is multiplied by 10, e.g. p0a 0.35 gives 3.5.
                return p0a * 10;
            }
            set { SetProperty(ref _vapourpressurep0calc, value); }
        }

        [XmlIgnore]
        public double VapourPressureP0
        {
            get { 
                // The larger value wins, e.g. design 4.0 and calculated 3.5 give 4.0. While the
                // design value is at its default of 0, the calculated value is used whenever it is
                // positive.
                return Math.Max(VapourPressureP0Design, VapourPressureP0Calc); }
            set { 
                SetProperty(ref _vapourpressurep0, value);}
        }

        [XmlIgnore]
        public double AccelerationsA0
        {
            get
            {
                // Uses the ship's V and Lrule from ShipMainData.
                RuleCalc.AccelerationA0(MainVM.CurrentInstance.Model.ShipMainData.V, MainVM.CurrentInstance.Model.ShipMainData.Lrule, out double a0);
                return a0;
            }
            set { SetProperty(ref _accelerationsa0, value);}
        }

        [XmlIgnore]
        public double AccelerationsA
        {
            get { 
                // Uses the tank's vertical centre of gravity and the ship's T.
                RuleCalc.AccelerationA(MainVM.CurrentInstance.Model.TankData.CogZ, MainVM.CurrentInstance.Model.ShipMainData.T, out double a);
                return a;
            }
            set { SetProperty(ref _accelerationsa, value); }
        }

        [XmlIgnore]
        public double AccelerationsIGFAX
        {
            get
            {
                // The call gives all three components, but each of the three IGF properties calls
                // it on its own and keeps one, so reading all three runs the calculation three
                // times.
                RuleCalc.AccelerationOfTankCG_OK(MainVM.CurrentInstance.Model.TankData.CogX, MainVM.CurrentInstance.Model.TankData.CogY, MainVM.CurrentInstance.Model.TankData.CogZ, MainVM.CurrentInstance.Model.ShipMainData.GM, out double ax, out double ay_, out double az_);
                return ax;
            }
            set { SetProperty(ref _accelerationsigfax, value); }
        }

        [XmlIgnore]
        public double AccelerationsIGFAY
        {
            get
            {
                RuleCalc.AccelerationOfTankCG_OK(MainVM.CurrentInstance.Model.TankData.CogX, MainVM.CurrentInstance.Model.TankData.CogY, MainVM.CurrentInstance.Model.TankData.CogZ, MainVM.CurrentInstance.Model.ShipMainData.GM, out double ax_, out double ay, out double az_);
                return ay;
            }
            set { SetProperty(ref _accelerationsigfay, value); }
        }

        [XmlIgnore]
        public double AccelerationsIGFAZ
        {
            get
            {
                RuleCalc.AccelerationOfTankCG_OK(MainVM.CurrentInstance.Model.TankData.CogX, MainVM.CurrentInstance.Model.TankData.CogY, MainVM.CurrentInstance.Model.TankData.CogZ, MainVM.CurrentInstance.Model.ShipMainData.GM, out double ax_, out double ay_, out double az);
                return az;
            }
            set { SetProperty(ref _accelerationsigfaz, value); }
        }

        public bool OverrideIGCValues
        {
            get { return _overrideigcvalues; }
            set
            {
                // Switching the source of the accelerations changes the ship-axis and tank-axis
                // values and every pressure built on them, so all of these are refreshed.
                if (SetProperty(ref _overrideigcvalues, value))
                {
                    OnPropertyChanged("AccelerationsAX");
                    OnPropertyChanged("AccelerationsAY");
                    OnPropertyChanged("AccelerationsAZ");
                    OnPropertyChanged("AccelerationsShipAX");
                    OnPropertyChanged("AccelerationsShipAY");
                    OnPropertyChanged("AccelerationsShipAZ");
                    OnPropertyChanged("Pgd_xz_max");
                    OnPropertyChanged("Pgd_yz_max");
                    OnPropertyChanged("Pgd_max");
                    OnPropertyChanged("Peq");
                }
            }
        }

        public double AccelerationsUserAX
        {
            get { return _accelerationsuserax; }
            set
            {
                // The notices are raised even when the override is off, in which case the
                // dependent values do not change.
                if (SetProperty(ref _accelerationsuserax, value))
                {
                    OnPropertyChanged("AccelerationsAX");
                    OnPropertyChanged("AccelerationsShipAX");
                    OnPropertyChanged("Pgd_xz_max");
                    OnPropertyChanged("Pgd_yz_max");
                    OnPropertyChanged("Pgd_max");
                    OnPropertyChanged("Peq");
                }
            }
        }

        public double AccelerationsUserAY
        {
            get { return _accelerationsuseray; }
            set
            {
                if (SetProperty(ref _accelerationsuseray, value))
                {
                    OnPropertyChanged("AccelerationsAY");
                    OnPropertyChanged("AccelerationsShipAY");
                    OnPropertyChanged("Pgd_xz_max");
                    OnPropertyChanged("Pgd_yz_max");
                    OnPropertyChanged("Pgd_max");
                    OnPropertyChanged("Peq");
                }
            }
        }

        public double AccelerationsUserAZ
        {
            get { return _accelerationsuseraz; }
            set
            {
                if (SetProperty(ref _accelerationsuseraz, value))
                {
                    OnPropertyChanged("AccelerationsAZ");
                    OnPropertyChanged("AccelerationsShipAZ");
                    OnPropertyChanged("Pgd_xz_max");
                    OnPropertyChanged("Pgd_yz_max");
                    OnPropertyChanged("Pgd_max");
                    OnPropertyChanged("Peq");
                }
            }
        }

        [XmlIgnore]
        public double AccelerationsShipAX
        {
            get
            {
                // The computed value is used by default; the user value is used only when
                // OverrideIGCValues is true. The same rule holds for AY and AZ below.
                if (!this.OverrideIGCValues)
                {
                    return AccelerationsIGFAX;
                }
                else
                {
                    return AccelerationsUserAX;
                }
            }
            set { 
                SetProperty(ref _accelerationsshipax, value);
            }
        }

        [XmlIgnore]
        public double AccelerationsShipAY
        {
            get
            {
                if (!this.OverrideIGCValues)
                {
                    return AccelerationsIGFAY;
                }
                else
                {
                    return AccelerationsUserAY;
                }
            }
            set { 
                SetProperty(ref _accelerationsshipay, value);
            }
        }

        [XmlIgnore]
        public double AccelerationsShipAZ
        {
            get
            {
                if (!this.OverrideIGCValues)
                {
                    return AccelerationsIGFAZ;
                }
                else
                {
                    return AccelerationsUserAZ;
                }
            }
            set { 
                SetProperty(ref _accelerationsshipaz, value);
            }
        }

        [XmlIgnore]
        public double AccelerationsAX
        {
            get { 
                // Maps ship axes to tank axes. With orientation 2 the x and y components are
                // swapped; for example, ship AX 0.3 and AY 0.6 give AccelerationsAX 0.6 and
                // AccelerationsAY 0.3.
                if (MainVM.CurrentInstance.Model.TankData.TankOrientation == 2)
                {
                    return this.AccelerationsShipAY;
                }
                else
                {
                    return this.AccelerationsShipAX;
                }
            }
            set { SetProperty(ref _accelerationsax, value); }
        }

        [XmlIgnore]
        public double AccelerationsAY
        {
            get {

                if (MainVM.CurrentInstance.Model.TankData.TankOrientation == 2)
                {
                    return this.AccelerationsShipAX;
                }
                else
                {
                    return this.AccelerationsShipAY;
                }
            }
            set { SetProperty(ref _accelerationsay, value); }
        }

        [XmlIgnore]
        public double AccelerationsAZ
        {
            // The vertical component is the same in both orientations.
            get { return this.AccelerationsShipAZ; }
            set { SetProperty(ref _accelerationsaz, value); }
        }

        [XmlIgnore]
        public double Calc_Position
        {
            get { 
                // Adds the end length unless the end shape is spherical, e.g. Lcyl 20 and TankendL
                // 2 give 22, while a spherical end gives 20.
                double endmod = MainVM.CurrentInstance.Model.TankData.TankEndShape != (int)GeneralRuleChecks.Enums.ETankEndShape.SPHERICAL ? MainVM.CurrentInstance.Model.TankData.TankendL : 0.0;
                return MainVM.CurrentInstance.Model.TankData.Lcyl + endmod;
            }
            set { SetProperty(ref _calc_position, value); }
        }

        [XmlIgnore]
        public double Pgd_xz_max
        {
            get
            {
                // All three branches make the same call with the tank-axis accelerations and
                // density/1000; they differ only in the second and third arguments. With InternalR
                // 5 and Excentricity 1, an inner-shell tank that is vertically stacked passes (0,
                // −6), one that is not stacked passes (1, −5), and any other shell shape passes
                // (0, −5).
                double pgd_x, pgd_y, pgd_z;
                double endmod = MainVM.CurrentInstance.Model.TankData.TankEndShape != (int)GeneralRuleChecks.Enums.ETankEndShape.SPHERICAL ? MainVM.CurrentInstance.Model.TankData.TankendL : 0.0;
                if (MainVM.CurrentInstance.Model.TankData.TankShellShape == (int)GeneralRuleChecks.Enums.ETankShellShape.INNERSHELL)
                {
                    if (MainVM.CurrentInstance.Model.TankData.IsVerticallyStacked)
                    {
                        RuleCalc.LiquidPressurePgdTypeC_OK(MainVM.CurrentInstance.Model.TankData.Lcyl + endmod, 0.0, -MainVM.CurrentInstance.Model.TankData.InternalR - MainVM.CurrentInstance.Model.TankData.Excentricity, MainVM.CurrentInstance.Model.TankData.InternalR, MainVM.CurrentInstance.Model.TankData.TankEndShape == (int)GeneralRuleChecks.Enums.ETankEndShape.SPHERICAL, MainVM.CurrentInstance.Model.TankData.TankendKr, MainVM.CurrentInstance.Model.TankData.TankendL, MainVM.CurrentInstance.Model.TankData.Density / 1000.0, this.AccelerationsAX, this.AccelerationsAY, this.AccelerationsAZ, true, out pgd_x, out pgd_y, out pgd_z);

                    }
                    else
                    {
                        RuleCalc.LiquidPressurePgdTypeC_OK(MainVM.CurrentInstance.Model.TankData.Lcyl + endmod, MainVM.CurrentInstance.Model.TankData.Excentricity, -MainVM.CurrentInstance.Model.TankData.InternalR, MainVM.CurrentInstance.Model.TankData.InternalR, MainVM.CurrentInstance.Model.TankData.TankEndShape == (int)GeneralRuleChecks.Enums.ETankEndShape.SPHERICAL, MainVM.CurrentInstance.Model.TankData.TankendKr, MainVM.CurrentInstance.Model.TankData.TankendL, MainVM.CurrentInstance.Model.TankData.Density / 1000.0, this.AccelerationsAX, this.AccelerationsAY, this.AccelerationsAZ, true, out pgd_x, out pgd_y, out pgd_z);
                    }
                }
                else
                {
                    RuleCalc.LiquidPressurePgdTypeC_OK(MainVM.CurrentInstance.Model.TankData.Lcyl + endmod, 0.0, -MainVM.CurrentInstance.Model.TankData.InternalR, MainVM.CurrentInstance.Model.TankData.InternalR, MainVM.CurrentInstance.Model.TankData.TankEndShape == (int)GeneralRuleChecks.Enums.ETankEndShape.SPHERICAL, MainVM.CurrentInstance.Model.TankData.TankendKr, MainVM.CurrentInstance.Model.TankData.TankendL, MainVM.CurrentInstance.Model.TankData.Density / 1000.0,  this.AccelerationsAX, this.AccelerationsAY, this.AccelerationsAZ, true, out pgd_x, out pgd_y, out pgd_z);
                }

                // A transverse tank reports the y result and any other orientation reports x.
                // Pgd_yz_max makes the opposite choice.
                if (MainVM.CurrentInstance.Model.TankData.TankOrientation == (int)GeneralRuleChecks.Enums.ETankOrientation.TRANVERSE)
                {
                    return pgd_y;
                }
                else
                {
                    return pgd_x;
                }
            }
            set { 
                SetProperty(ref _pgd_xz_max, value);
                // Raises Peq on every assignment, with no check for a change.
                OnPropertyChanged("Peq");
            }
        }

        [XmlIgnore]
        public double Pgd_yz_max
        {
            get
            {
                double pgd_x, pgd_y, pgd_z;
                double endmod = MainVM.CurrentInstance.Model.TankData.TankEndShape != (int)GeneralRuleChecks.Enums.ETankEndShape.SPHERICAL ? MainVM.CurrentInstance.Model.TankData.TankendL : 0.0;
                if (MainVM.CurrentInstance.Model.TankData.TankShellShape == (int)GeneralRuleChecks.Enums.ETankShellShape.INNERSHELL)
                {
                    if (MainVM.CurrentInstance.Model.TankData.IsVerticallyStacked)
                    {
                        RuleCalc.LiquidPressurePgdTypeC_OK(MainVM.CurrentInstance.Model.TankData.Lcyl + endmod, 0.0, -MainVM.CurrentInstance.Model.TankData.InternalR - MainVM.CurrentInstance.Model.TankData.Excentricity, MainVM.CurrentInstance.Model.TankData.InternalR, MainVM.CurrentInstance.Model.TankData.TankEndShape == (int)GeneralRuleChecks.Enums.ETankEndShape.SPHERICAL, MainVM.CurrentInstance.Model.TankData.TankendKr, MainVM.CurrentInstance.Model.TankData.TankendL, MainVM.CurrentInstance.Model.TankData.Density / 1000.0, this.AccelerationsAX, this.AccelerationsAY, this.AccelerationsAZ, true, out pgd_x, out pgd_y, out pgd_z);

                    }
                    else
                    {
                        RuleCalc.LiquidPressurePgdTypeC_OK(MainVM.CurrentInstance.Model.TankData.Lcyl + endmod, MainVM.CurrentInstance.Model.TankData.Excentricity, -MainVM.CurrentInstance.Model.TankData.InternalR, MainVM.CurrentInstance.Model.TankData.InternalR, MainVM.CurrentInstance.Model.TankData.TankEndShape == (int)GeneralRuleChecks.Enums.ETankEndShape.SPHERICAL, MainVM.CurrentInstance.Model.TankData.TankendKr, MainVM.CurrentInstance.Model.TankData.TankendL, MainVM.CurrentInstance.Model.TankData.Density / 1000.0,  this.AccelerationsAX, this.AccelerationsAY, this.AccelerationsAZ, true, out pgd_x, out pgd_y, out pgd_z);
                    }
                }
                else
                {
                    RuleCalc.LiquidPressurePgdTypeC_OK(MainVM.CurrentInstance.Model.TankData.Lcyl + endmod, 0.0, -MainVM.CurrentInstance.Model.TankData.InternalR, MainVM.CurrentInstance.Model.TankData.InternalR, MainVM.CurrentInstance.Model.TankData.TankEndShape == (int)GeneralRuleChecks.Enums.ETankEndShape.SPHERICAL, MainVM.CurrentInstance.Model.TankData.TankendKr, MainVM.CurrentInstance.Model.TankData.TankendL, MainVM.CurrentInstance.Model.TankData.Density / 1000.0,  this.AccelerationsAX, this.AccelerationsAY, this.AccelerationsAZ, true, out pgd_x, out pgd_y, out pgd_z);
                }

                // Mirror of the choice in Pgd_xz_max: x for a transverse tank, y otherwise.
                if (MainVM.CurrentInstance.Model.TankData.TankOrientation == (int)GeneralRuleChecks.Enums.ETankOrientation.TRANVERSE)
                {
                    return pgd_x;
                }
                else
                {
                    return pgd_y;
                }
            }
            set { 
                SetProperty(ref _pgd_yz_max, value);
                OnPropertyChanged("Peq");
            }
        }

        [XmlIgnore]
        public double Pgd_max
        {
            get {
                // Same inputs as the two properties above; here the third output is kept as the
                // overall maximum.
                double pgd_x, pgd_y, pgd_max;
                double endmod = MainVM.CurrentInstance.Model.TankData.TankEndShape != (int)GeneralRuleChecks.Enums.ETankEndShape.SPHERICAL ? MainVM.CurrentInstance.Model.TankData.TankendL : 0.0;
                if (MainVM.CurrentInstance.Model.TankData.TankShellShape == (int)GeneralRuleChecks.Enums.ETankShellShape.INNERSHELL)
                {
                    if (MainVM.CurrentInstance.Model.TankData.IsVerticallyStacked)
                    {
                        RuleCalc.LiquidPressurePgdTypeC_OK(MainVM.CurrentInstance.Model.TankData.Lcyl + endmod, 0.0, -MainVM.CurrentInstance.Model.TankData.InternalR - MainVM.CurrentInstance.Model.TankData.Excentricity, MainVM.CurrentInstance.Model.TankData.InternalR, MainVM.CurrentInstance.Model.TankData.TankEndShape == (int)GeneralRuleChecks.Enums.ETankEndShape.SPHERICAL, MainVM.CurrentInstance.Model.TankData.TankendKr, MainVM.CurrentInstance.Model.TankData.TankendL, MainVM.CurrentInstance.Model.TankData.Density / 1000.0, this.AccelerationsAX, this.AccelerationsAY, this.AccelerationsAZ, true, out pgd_x, out pgd_y, out pgd_max);

                    }
                    else
                    {
                        RuleCalc.LiquidPressurePgdTypeC_OK(MainVM.CurrentInstance.Model.TankData.Lcyl + endmod, MainVM.CurrentInstance.Model.TankData.Excentricity, -MainVM.CurrentInstance.Model.TankData.InternalR, MainVM.CurrentInstance.Model.TankData.InternalR, MainVM.CurrentInstance.Model.TankData.TankEndShape == (int)GeneralRuleChecks.Enums.ETankEndShape.SPHERICAL, MainVM.CurrentInstance.Model.TankData.TankendKr, MainVM.CurrentInstance.Model.TankData.TankendL, MainVM.CurrentInstance.Model.TankData.Density / 1000.0,  this.AccelerationsAX, this.AccelerationsAY, this.AccelerationsAZ, true, out pgd_x, out pgd_y, out pgd_max);
                    }
                }
                else
                {
                    RuleCalc.LiquidPressurePgdTypeC_OK(MainVM.CurrentInstance.Model.TankData.Lcyl + endmod, 0.0, -MainVM.CurrentInstance.Model.TankData.InternalR, MainVM.CurrentInstance.Model.TankData.InternalR, MainVM.CurrentInstance.Model.TankData.TankEndShape == (int)GeneralRuleChecks.Enums.ETankEndShape.SPHERICAL, MainVM.CurrentInstance.Model.TankData.TankendKr, MainVM.CurrentInstance.Model.TankData.TankendL, MainVM.CurrentInstance.Model.TankData.Density / 1000.0,  this.AccelerationsAX, this.AccelerationsAY, this.AccelerationsAZ, true, out pgd_x, out pgd_y, out pgd_max);
                }

                // This is the value Peq adds to the vapour pressure.
                return pgd_max;
            }
            set { 
                SetProperty(ref _pgd_max, value);
                OnPropertyChanged("Peq");
            }
        }

        [XmlIgnore]
        public double Peq
        {
            get {

                // Reads P0 through Model.AccAndPress, not through this object, so the two agree
                // only when this view model is that instance. Example: Pgd_max 1.2 and P0 4.0 give
                // 5.2, or 5.3 when the tank is vacuum insulated with pVacuum 0.1.
                if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                {
                    return Pgd_max + MainVM.CurrentInstance.Model.AccAndPress.VapourPressureP0 + MainVM.CurrentInstance.Model.TankData.pVacuum;
                }
                else
                {
                    return Pgd_max + MainVM.CurrentInstance.Model.AccAndPress.VapourPressureP0;
                }
            }
            set { SetProperty(ref _peq, value); }
        }

        #region Commands
        /// <summary>
        /// Calculate Command
        /// </summary>
        public System.Windows.Input.ICommand CalculateCommand
        {
            get
            {
                if (_calculateCommand == null)
                {
                    // The command can always run, because CanCalculate returns true.
                    _calculateCommand = new RelayCommand(param => this.Calculate(param), param => this.CanCalculate(param));
                }

                return _calculateCommand;
            }
        }

        public Boolean CanCalculate(object parameter)
        {
            return true;
        }

        public void Calculate(object parameter)
        {
            try
            {
                // Any exception is reported through FlowMessages, so none escapes the command
                // handler.
                new RuleCalc().Test();
            }
            catch (Exception ex)
            {
                FlowMessages.Instance.Add(ex);
            }
        }
        #endregion //Commands


    }//End of Class

}//End of Namespace
