/*
 * Serves as a data-binding view model that checks a tank's cylindrical shell, stiffening rings and
 * dished ends against a design pressure in bar, showing each check as a computed value beside an
 * OK flag or a utilization percentage. Most inputs are read from
 * MainVM.CurrentInstance.Model.TankData, and its IsVacuumInsulated flag switches many getters
 * between outer-shell values and the other set. Derived values are recomputed by RuleCalc methods
 * on each get rather than stored. For that reason, most input setters call OnPropertyChanged for
 * their dependent names by hand, and changes to pressure, modulus or diameter also refresh every
 * row of the three buckling-position tables. The nested row classes read shared inputs back
 * through MainVM.CurrentInstance.Model.ShellScantlingsExt, so that model object must exist before
 * any row is evaluated.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

using MELVENIX.Nauticus.Hull.CTank.Rules;

using System.Windows.Media;

namespace MELVENIX.Nauticus.Hull.CTank.ViewModels
{
    /// <summary>
    /// Holds the inputs and results of the shell, ring and end checks. Computed properties carry
    /// XmlIgnore, so only the plain inputs and the three buckling tables take part in XML
    /// serialization.
    /// </summary>
    public class ShellScantlingsExtVM : BaseVM
    {
        [XmlIgnoreAttribute]
        public bool IsVacuumInsulated
        {
            // Reads the flag from the model, not from _isvacuuminsulated. The value shown is
            // therefore always the model's, and the setter only stores a local copy. Many getters
            // below branch on this same model flag.
            get { return MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated; }
            set
            {
                if (SetProperty(ref this._isvacuuminsulated, value, true))
                {

                }
            }
        }
        bool _isvacuuminsulated;

        #region cylinder shell input
        /// <summary>
        /// [bar] 
        /// </summary>
        public double CylinderShellPed
        {
            // Comes from TankData.Ped, so this is the pressure the tank data requires.
            // CylinderShellPedUser can raise it but never lower it.
            get { return MainVM.CurrentInstance.Model.TankData.Ped; }
            set
            {
                if (SetProperty(ref this._cylindershellped, value, true))
                {
                }
            }
        }
        /// <summary>
        /// [bar] 
        /// </summary>
        double _cylindershellped;
        /// <summary>
        /// [bar] 
        /// </summary>
        public double CylinderShellPedUser
        {
            // Clamps the user's pressure from below by the model pressure. For example, with Ped 5
            // bar a stored value of 3 reads as 5, and a stored value of 7 reads as 7. The Math.Max
            // calls in the checks below therefore always give this property's value.
            get { return (_cylindershellpeduser >= CylinderShellPed ? _cylindershellpeduser :  CylinderShellPed); }
            set
            {
                if (SetProperty(ref this._cylindershellpeduser, value, true))
                {
                    // Every check that compares against the pressure is refreshed here, but only
                    // when SetProperty reports a change.
                    OnPropertyChanged("CylinderShellPcOK");
                    OnPropertyChanged("CylinderShellPyOK");
                    OnPropertyChanged("CylinderShellPcUtilization");
                    OnPropertyChanged("CylinderShellPyUtilization");
                    OnPropertyChanged("StiffenerIxReq");
                    OnPropertyChanged("StiffenerIxReqOK");

                    OnPropertyChanged("DishedEndPcOK");
                    OnPropertyChanged("DishedEndPyOK");

                    // Each row's TriggerPropertyChanged ignores its argument and raises change
                    // notification for all of its columns. Passing "Name" therefore refreshes
                    // whole rows, which is needed because rows derive their results from this
                    // pressure.
                    foreach(var item in BucklingPositionsShell)
                    {
                        item.TriggerPropertyChanged("Name");
                    }
                    foreach (var item in BucklingPositionsEnds)
                    {
                        item.TriggerPropertyChanged("Name");
                    }
                    foreach (var item in BucklingPositionsStiffeningRings)
                    {
                        item.TriggerPropertyChanged("Name");
                    }

                }
            }
        }
        /// <summary>
        /// [bar] 
        /// </summary>
        double _cylindershellpeduser;
        /// <summary>
        /// [N/mm2] 
        /// </summary>
        public double CylinderShellE
        {
            // The modulus feeds the buckling-shape number, the critical pressures, the required
            // ring inertia and the dished-end pressure. The setter refreshes all of these and
            // every table row.
            get { return this._cylindershelle; }
            set
            {
                if (SetProperty(ref this._cylindershelle, value, true))
                {
                    OnPropertyChanged("CylinderShellN");

                    OnPropertyChanged("CylinderShellPc");
                    OnPropertyChanged("CylinderShellPcOK");

                    OnPropertyChanged("CylinderShellPy");
                    OnPropertyChanged("CylinderShellPyOK");

                    OnPropertyChanged("CylinderShellPcUtilization");
                    OnPropertyChanged("CylinderShellPyUtilization");

                    OnPropertyChanged("StiffenerIxReq");
                    OnPropertyChanged("StiffenerIxReqOK");


                    OnPropertyChanged("DishedEndPc");
                    OnPropertyChanged("DishedEndPcOK");

                    foreach (var item in BucklingPositionsShell)
                    {
                        item.TriggerPropertyChanged("Name");
                    }
                    foreach (var item in BucklingPositionsEnds)
                    {
                        item.TriggerPropertyChanged("Name");
                    }
                    foreach (var item in BucklingPositionsStiffeningRings)
                    {
                        item.TriggerPropertyChanged("Name");
                    }

                }
            }
        }
        /// <summary>
        /// [N/mm2] 
        /// </summary>
        double _cylindershelle;
        /// <summary>
        /// [-] 
        /// </summary>
        public double CylinderShellNu
        {
            // The ratio feeds only the shell's buckling-shape number and critical pressure, so the
            // setter refreshes just those results and the utilizations.
            get { return this._cylindershellnu; }
            set
            {
                if (SetProperty(ref this._cylindershellnu, value, true))
                {
                    OnPropertyChanged("CylinderShellN");

                    OnPropertyChanged("CylinderShellPc");
                    OnPropertyChanged("CylinderShellPcOK");

                    OnPropertyChanged("CylinderShellPcUtilization");
                    OnPropertyChanged("CylinderShellPyUtilization");
                }
            }
        }
        /// <summary>
        /// [-] 
        /// </summary>
        double _cylindershellnu;
        /// <summary>
        /// [N/mm2] 
        /// </summary>
        [XmlIgnore]
        public double CylinderShellSigmaF
        {
            get
            {
                // Vacuum-insulated tanks use the outer shell's yield value; other tanks use the
                // general sigmaF. The stored _cylindershellsigmaf is never read back, so setting
                // this property only raises notification.
                if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                    return MainVM.CurrentInstance.Model.TankData.sigmaF_outer_shell;
                else
                    return MainVM.CurrentInstance.Model.TankData.sigmaF;
            }
            set
            {
                SetProperty(ref this._cylindershellsigmaf, value, true);
                OnPropertyChanged("CylinderShellPy");
            }
        }
        /// <summary>
        /// [N/mm2] 
        /// </summary>
        double _cylindershellsigmaf;
        /// <summary>
        /// [mm] 
        /// </summary>
        [XmlIgnore]
        public double CylinderShellC
        {
            get
            {
                // Vacuum-insulated tanks take the allowance from the outer-shell tank data; others
                // take it from the internal scantlings view model. Every result in this class
                // subtracts it from a thickness, for example T 12 mm minus C 1 mm gives 11 mm.
                if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                    return MainVM.CurrentInstance.Model.TankData.TC_outer_shell;
                else
                    return MainVM.CurrentInstance.Model.ShellScantlingsInt.CylinderShellC;
            }
            set
            {
                SetProperty(ref this._cylindershellc, value, true);
                OnPropertyChanged("CylinderShellN");
                OnPropertyChanged("CylinderShellPc");
                OnPropertyChanged("CylinderShellPcOK");
                OnPropertyChanged("CylinderShellPy");
                OnPropertyChanged("StiffenerLs");
                OnPropertyChanged("CylinderShellPcUtilization");
            }
        }
        /// <summary>
        /// [mm] 
        /// </summary>
        double _cylindershellc;
        /// <summary>
        /// [mm] 
        /// </summary>
        public double CylinderShellT
        {
            // The nominal wall thickness. Results use T - C, and when the tank is not vacuum
            // insulated, D is derived as Di + 2T, so the setter refreshes diameter-based values
            // too.
            get { return this._cylindershellt; }
            set
            {
                SetProperty(ref this._cylindershellt, value, true);
                OnPropertyChanged("CylinderShellD");
                OnPropertyChanged("CylinderShellN");
                OnPropertyChanged("CylinderShellPc");
                OnPropertyChanged("CylinderShellPcOK");
                OnPropertyChanged("CylinderShellPy");
                OnPropertyChanged("CylinderShellPyOK");
                OnPropertyChanged("StiffenerLs");
                OnPropertyChanged("StiffenerIxReqOK");
                OnPropertyChanged("CylinderShellPcUtilization");
                OnPropertyChanged("CylinderShellPyUtilization");
            }
        }
        /// <summary>
        /// [mm] 
        /// </summary>
        double _cylindershellt;

        public double CylinderShellDi
        {
            get
            {
                // Di and D derive from each other in opposite branches. When vacuum insulated, D
                // is the stored input and Di = D - 2T, for example 2020 - 2*10 = 2000. Otherwise
                // Di is stored and D derives from it. Each branch reads the stored field, so the
                // two getters cannot call each other in a loop.
                if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                    return CylinderShellD - (2 * CylinderShellT);
                else
                    return _cylindershelldi;
            }
            set
            {
                // Unlike the pressure setter, this setter raises all notifications and refreshes
                // the tables even when the value did not change.
                SetProperty(ref this._cylindershelldi, value, true);
                OnPropertyChanged("CylinderShellD");
                OnPropertyChanged("CylinderShellZ");
                OnPropertyChanged("CylinderShellN");
                OnPropertyChanged("CylinderShellPc");
                OnPropertyChanged("CylinderShellPcOK");
                OnPropertyChanged("CylinderShellPy");
                OnPropertyChanged("CylinderShellPyOK");
                OnPropertyChanged("CylinderShellPcUtilization");
                OnPropertyChanged("CylinderShellPyUtilization");
                OnPropertyChanged("StiffenerLs");
                OnPropertyChanged("StiffenerIxReq");
                OnPropertyChanged("StiffenerIxReqOK");


                // Every table row derives its diameter from Di when the tank is not vacuum
                // insulated, so all rows must be refreshed.
                foreach (var item in BucklingPositionsShell)
                {
                    item.TriggerPropertyChanged("Name");
                }
                foreach (var item in BucklingPositionsEnds)
                {
                    item.TriggerPropertyChanged("Name");
                }
                foreach (var item in BucklingPositionsStiffeningRings)
                {
                    item.TriggerPropertyChanged("Name");
                }


            }
        }
        double _cylindershelldi;

        public double CylinderShellD
        {
            get
            {
                // Reverses the Di rule. For example, with Di 2000 and T 10 on a non-insulated
                // tank, D = 2020.
                if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                    return _cylindershelld;
                else
                    return CylinderShellDi + (2 * CylinderShellT);
            }
            set
            {
                // Setting D matters only when the tank is vacuum insulated, since otherwise the
                // getter ignores _cylindershelld. The notifications still fire in both cases.
                SetProperty(ref this._cylindershelld, value, true);
                OnPropertyChanged("CylinderShellDi");
                OnPropertyChanged("CylinderShellZ");
                OnPropertyChanged("CylinderShellN");
                OnPropertyChanged("CylinderShellPc");
                OnPropertyChanged("CylinderShellPcOK");
                OnPropertyChanged("CylinderShellPy");
                OnPropertyChanged("CylinderShellPyOK");
                OnPropertyChanged("CylinderShellPcUtilization");
                OnPropertyChanged("CylinderShellPyUtilization");
                OnPropertyChanged("StiffenerLs");
                OnPropertyChanged("StiffenerIxReq");
                OnPropertyChanged("StiffenerIxReqOK");


                foreach (var item in BucklingPositionsShell)
                {
                    item.TriggerPropertyChanged("Name");
                }
                foreach (var item in BucklingPositionsEnds)
                {
                    item.TriggerPropertyChanged("Name");
                }
                foreach (var item in BucklingPositionsStiffeningRings)
                {
                    item.TriggerPropertyChanged("Name");
                }

            }
        }
        double _cylindershelld;
        /// <summary>
        /// [mm] 
        /// </summary>
        public double CylinderShellL
        {
            // The unsupported length enters Z, the buckling-shape number, the critical pressure
            // and the required ring inertia, but not the yield pressure.
            get { return this._cylindershelll; }
            set
            {
                SetProperty(ref this._cylindershelll, value, true);
                OnPropertyChanged("CylinderShellZ");
                OnPropertyChanged("CylinderShellN");
                OnPropertyChanged("CylinderShellPc");
                OnPropertyChanged("CylinderShellPcOK");
                OnPropertyChanged("CylinderShellPcUtilization");
                OnPropertyChanged("StiffenerIxReq");
                OnPropertyChanged("StiffenerIxReqOK");
            }
        }
        /// <summary>
        /// [mm] 
        /// </summary>
        double _cylindershelll;
        /// <summary>
        /// [-] 
        /// </summary>
        [XmlIgnore]
        public double CylinderShellZ
        {
            get
            {
                // Z depends only on D and L. Only the out value from RuleCalc is used.
                RuleCalc.Pc_cylindrical_shell_Z_OK(CylinderShellD, CylinderShellL, out double Z);
                return Z;
            }
            set
            {
                SetProperty(ref this._cylindershellz, value, true);
            }
        }
        /// <summary>
        /// [-] 
        /// </summary>
        double _cylindershellz;
        /// <summary>
        /// [-] 
        /// </summary>
        public int CylinderShellN
        {
            get
            {
                //selected buckling shape:
                int n1 = 1;

                // Passes the effective thickness T - C and the derived Z. The shape number is
                // recomputed on each read, and CylinderShellPc reads it again each time it is
                // evaluated.
                RuleCalc.Pc_cylindrical_shell_n_OK(n1, CylinderShellD, CylinderShellT - CylinderShellC, CylinderShellE, CylinderShellZ, CylinderShellL, CylinderShellNu, out int n);

                return n;
            }
            set
            {
                SetProperty(ref this._cylindershelln, value, true);
                OnPropertyChanged("CylinderShellPc");
                OnPropertyChanged("CylinderShellPcOK");
                OnPropertyChanged("CylinderShellPcUtilization");
            }
        }
        /// <summary>
        /// [-] 
        /// </summary>
        int _cylindershelln;
        /// <summary>
        /// [bar] 
        /// </summary>
        [XmlIgnore]
        public double CylinderShellPc
        {
            get
            {
                // Uses the same D, effective thickness, E, Z, L and Nu as CylinderShellN, together
                // with that computed n.
                RuleCalc.Pc_cylindrical_shell_OK(CylinderShellD, CylinderShellT - CylinderShellC, CylinderShellE, CylinderShellN, CylinderShellZ, CylinderShellL, CylinderShellNu, out double pc);

                // Scales the RuleCalc result by 10 to report it in the property's bar unit. This
                // is the same factor by which StiffenerIxReq divides pressure going the other way.
                return pc * 10;
            }
            set
            {
                SetProperty(ref this._cylindershellpc, value, true);
            }
        }
        /// <summary>
        /// [bar] 
        /// </summary>
        double _cylindershellpc;
        /// <summary>
        /// [bar]
        /// </summary>
        [XmlIgnore]
        public bool CylinderShellPcOK
        {
            get
            {
                double ped = Math.Max(CylinderShellPed, CylinderShellPedUser);

                // The critical pressure is divided by 4 before it is compared. For example, with
                // Pc 40 bar, pc is 10, so a pressure of 8 bar passes.
                double pc = CylinderShellPc / 4;

                // The comparison is strict, so a pressure exactly equal to Pc/4 fails.
                if (pc > ped)
                    return true;

                return false;
            }
            set
            {
                SetProperty(ref this._cylindershellpcOK, value, true);
            }
        }
        /// <summary>
        /// [bar]
        /// </summary>
        bool _cylindershellpcOK;
        /// <summary>
        /// [%]
        /// </summary>
        [XmlIgnore]
        public double CylinderShellPcUtilization
        {
            get
            {
                double ped = Math.Max(CylinderShellPed, CylinderShellPedUser);

                double pc = CylinderShellPc / 4;

                // The ratio of pressure to the reduced critical pressure, as a percentage. Pc 40
                // and pressure 8 give 100*8/10 = 80 %. Values below 100 match PcOK being true.
                return 100 * ped / pc;
            }
            set
            {
                SetProperty(ref this._cylindershellpcutilization, value, true);
            }
        }
        /// <summary>
        /// [%]
        /// </summary>
        double _cylindershellpcutilization;
        /// <summary>
        /// [bar]
        /// </summary>
        [XmlIgnore]
        public double CylinderShellPy
        {
            get
            {
                // Passes the radius D/2, not the diameter, together with the effective thickness T
                // - C.
                RuleCalc.Py_cylindrical_shell_OK(CylinderShellSigmaF, CylinderShellT - CylinderShellC, CylinderShellD / 2, out double Py);

                return Py * 10;
            }
            set
            {
                SetProperty(ref this._cylindershellpy, value, true);
            }
        }
        /// <summary>
        /// [bar]
        /// </summary>
        double _cylindershellpy;
        /// <summary>
        /// [bar]
        /// </summary>
        [XmlIgnore]
        public bool CylinderShellPyOK
        {
            get
            {
                double ped = Math.Max(CylinderShellPed, CylinderShellPedUser);

                // The yield check divides by 3, where the buckling check divides by 4. For
                // example, Py 30 bar gives 10, so a pressure of 10 bar fails because the
                // comparison is strict.
                double py = CylinderShellPy / 3;

                if (py > ped)
                    return true;

                return false;
            }
            set
            {
                SetProperty(ref this._cylindershellpyOK, value, true);
            }
        }
        /// <summary>
        /// [bar]
        /// </summary>
        bool _cylindershellpyOK;
        /// <summary>
        /// [%]
        /// </summary>
        [XmlIgnore]
        public double CylinderShellPyUtilization
        {
            get
            {
                double ped = Math.Max(CylinderShellPed, CylinderShellPedUser);

                double py = CylinderShellPy / 3;

                // Py 30 bar and pressure 8 give 100*8/10 = 80 %.
                return 100 * ped / py;
            }
            set
            {
                SetProperty(ref this._cylindershellpyutilization, value, true);
            }
        }
        /// <summary>
        /// [%]
        /// </summary>
        double _cylindershellpyutilization;
        /// <summary>
        /// [mm]
        /// </summary>
        [XmlIgnore]
        public double StiffenerLs
        {
            get
            {
                // The ring length depends only on the diameter and the effective thickness, so L,
                // E and the pressure do not affect it.
                RuleCalc.Ix_stiffening_rings_Ls_OK(CylinderShellD, CylinderShellT - CylinderShellC, out double Ls);

                return Ls;
            }
            set
            {
                SetProperty(ref this._stiffenerls, value, true);
            }
        }
        /// <summary>
        /// [mm]
        /// </summary>
        double _stiffenerls;

        /// <summary>
        /// [mm]
        /// </summary>
        public double StiffenerDs
        {
            get { return this._stiffenerds; }
            set
            {
                SetProperty(ref this._stiffenerds, value, true);
                OnPropertyChanged("StiffenerIxReq");
                OnPropertyChanged("StiffenerIxReqOK");
            }
        }
        /// <summary>
        /// [mm]
        /// </summary>
        double _stiffenerds;
        /// <summary>
        /// [cm4]
        /// </summary>
        [XmlIgnore]
        public double StiffenerIxReq
        {
            get
            {
                double ped = Math.Max(CylinderShellPed, CylinderShellPedUser) / 10;//need [N/mm2] which is [10 bar]

                // Passes the pressure after it has been divided by 10, while D, L, Ds and E are
                // passed as they are.
                RuleCalc.Ix_stiffening_rings_OK(CylinderShellD, ped, CylinderShellL, StiffenerDs, CylinderShellE, out double Ixreq);

                // Divides by 10000, the factor between mm4 and cm4, to match the property's cm4
                // unit.
                return Ixreq / 10000;
            }
            set
            {
                SetProperty(ref this._stiffenerixreq, value, true);
            }
        }
        /// <summary>
        /// [cm4]
        /// </summary>
        double _stiffenerixreq;
        /// <summary>
        /// [cm4]
        /// </summary>
        [XmlIgnore]
        public bool StiffenerIxReqOK
        {
            get
            {
                // Equality passes, so an actual inertia equal to the required one is accepted.
                if (StiffenerIxReq > StiffenerIxAct)
                    return false;
                else
                    return true;
            }
            set
            {
                SetProperty(ref this._stiffenerixreqOK, value, true);
            }
        }
        /// <summary>
        /// [cm4]
        /// </summary>
        bool _stiffenerixreqOK;
        /// <summary>
        /// [cm4]
        /// </summary>
        public double StiffenerIxAct
        {
            // The user-entered actual inertia is the only ring input that does not change the
            // required value, so only the OK flag is refreshed.
            get { return this._stiffenerixact; }
            set
            {
                SetProperty(ref this._stiffenerixact, value, true);
                OnPropertyChanged("StiffenerIxReqOK");
            }
        }
        /// <summary>
        /// [cm4]
        /// </summary>
        double _stiffenerixact;

        #endregion

        #region ends
        /// <summary>
        /// [mm]
        /// </summary>
        [XmlIgnore]
        public double DimensionsOfHead_Do
        {
            // Reports the outer-shell end diameter from the tank data. The value passed to the
            // setter is stored but never shown.
            get { return MainVM.CurrentInstance.Model.TankData.TankendDo_outer_shell; }
            set {   if (SetProperty(ref this._dimensionsofhead_do, value, true))
                { } }
        }
        /// <summary>
        /// [mm]
        /// </summary>
        double _dimensionsofhead_do;

        /// <summary>
        /// [-]
        /// </summary>
        [XmlIgnore]
        public int DimensionsOfHead_TankEndShape
        {
            // The end shape is an integer code from the tank data. The checks below treat 1, 2 and
            // other values differently, without naming the shapes.
            get { return MainVM.CurrentInstance.Model.TankData.TankEndShape_outer_shell; }
            set
            {   if (SetProperty(ref this._dimensionsofhead_tankendshape, value, true))
                { } }
        }
        /// <summary>
        /// [-]
        /// </summary>
        int _dimensionsofhead_tankendshape;

        /// <summary>
        /// [mm]
        /// </summary>
        [XmlIgnore]
        public double DimensionsOfHead_CrownR
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendSR_outer_shell; }
            set {   if (SetProperty(ref this._dimensionsofhead_crownr, value, true))
                { } }
        }
        /// <summary>
        /// [mm]
        /// </summary>
        double _dimensionsofhead_crownr;
        /// <summary>
        /// [bool]
        /// </summary>
        [XmlIgnore]
        public bool DimensionsOfHead_CrownROK
        {
            get
            {
                // Shape 1 skips the crown-radius rule entirely.
                if (MainVM.CurrentInstance.Model.TankData.TankEndShape_outer_shell == 1)
                {
                    return true;
                }

                // For other shapes, the crown radius may not exceed the outer diameter. For
                // example, Do 2000 with R 1800 passes and R 2100 fails.
                if (DimensionsOfHead_CrownR <= DimensionsOfHead_Do)// 3.2.3.1
                    return true;

                return false;
            }
            set
            {
                SetProperty(ref this._dimensionsofhead_crownrOK, value, true);
            }
        }
        /// <summary>
        /// [bool]
        /// </summary>
        bool _dimensionsofhead_crownrOK;

        /// <summary>
        /// [mm]
        /// </summary>
        [XmlIgnore]
        public double DimensionsOfHead_SmallR
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendKr_outer_shell; }
            set {   if (SetProperty(ref this._dimensionsofhead_smallr, value, true))
                { } }
        }
        /// <summary>
        /// [mm]
        /// </summary>
        double _dimensionsofhead_smallr;
        /// <summary>
        /// [bool]
        /// </summary>
        [XmlIgnore]
        public bool DimensionsOfHead_SmallROK
        {
            get
            {
                // Only shape 3 is checked. Every other shape passes.
                if (MainVM.CurrentInstance.Model.TankData.TankEndShape_outer_shell != 3)
                {
                    return true;
                }

                // Both limits must hold. With Do 2000 and TReq 8, the small radius must be at
                // least 200 and at least 24, so 200 decides. When TReq is 0 (not vacuum
                // insulated), only the 0.1*Do limit has effect.
                if (DimensionsOfHead_SmallR >= 0.1 * DimensionsOfHead_Do &&
                    DimensionsOfHead_SmallR >= 3 * DimensionsOfHead_TReq)// 3.2.3.1
                    return true;

                return false;
            }
            set
            {
                SetProperty(ref this._dimensionsofhead_smallrOK, value, true);
            }
        }
        /// <summary>
        /// [bool]
        /// </summary>
        bool _dimensionsofhead_smallrOK;

        /// <summary>
        /// [mm]
        /// </summary>
        [XmlIgnore]
        public double DimensionsOfHead_L
        {
            get
            {
                return MainVM.CurrentInstance.Model.TankData.TankendL_outer_shell;
            }
            set
            {
                SetProperty(ref this._dimensionsofhead_l, value, true);
                OnPropertyChanged("DimensionsOfHead_LOK");
            }
        }
        /// <summary>
        /// [mm]
        /// </summary>
        double _dimensionsofhead_l;
        /// <summary>
        /// [bool]
        /// </summary>
        [XmlIgnore]
        public bool DimensionsOfHead_LOK
        {
            get
            {
                // Shape 1 passes without a length check.
                if (MainVM.CurrentInstance.Model.TankData.TankEndShape_outer_shell == 1)
                {
                    return true;
                }

                // With TReq 8, the length must be at least 28 mm. When TReq is 0, any non-negative
                // length passes.
                if (DimensionsOfHead_L >= 3.5 * DimensionsOfHead_TReq)// 3.2.3.1
                    return true;

                return false;
            }
            set
            {
                SetProperty(ref this._dimensionsofhead_lOK, value, true);
            }
        }
        /// <summary>
        /// [bool]
        /// </summary>
        bool _dimensionsofhead_lOK;

        /// <summary>
        /// [mm]
        /// </summary>
        [XmlIgnore]
        public double DimensionsOfHead_H
        {
            get { return MainVM.CurrentInstance.Model.TankData.TankendHd_outer_shell; }
            set {   if (SetProperty(ref this._dimensionsofhead_h, value, true))
                { } }
        }
        /// <summary>
        /// [mm]
        /// </summary>
        double _dimensionsofhead_h;
        /// <summary>
        /// [bool]
        /// </summary>
        [XmlIgnore]
        public bool DimensionsOfHead_HOK
        {
            get
            {
                // Shape 1 passes. Shape 2 needs a height of at least 0.2*Do, and every other code
                // needs at least 0.18*Do. For example, with Do 2000 these are 400 and 360.
                if (MainVM.CurrentInstance.Model.TankData.TankEndShape_outer_shell == 1)
                {
                    return true;
                }
                else if (MainVM.CurrentInstance.Model.TankData.TankEndShape_outer_shell == 2)
                {
                    if (DimensionsOfHead_H >= 0.2 * DimensionsOfHead_Do)
                        return true;
                    return false;
                }
                else
                {
                    if (DimensionsOfHead_H >= 0.18 * DimensionsOfHead_Do)
                        return true;
                    return false;
                }
            }
            set
            {
                SetProperty(ref this._dimensionsofhead_hOK, value, true);
            }
        }
        /// <summary>
        /// [bool]
        /// </summary>
        bool _dimensionsofhead_hOK;

        /// <summary>
        /// [mm]
        /// </summary>
        [XmlIgnore]
        public double DimensionsOfHead_TReq
        {
            get
            {
                double tmin, beta;

                // Only vacuum-insulated tanks get a value; otherwise the result is 0, which
                // relaxes the SmallROK and LOK limits that multiply it.
                if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                {
                    // The A and B values come from the outer shell's material type and must be
                    // computed first, because the third call combines them with sigmaF and sigmaB
                    // into SigmaF_Cr.
                    RuleCalc.AllowableStressForPlasticDeformationTypeC_A(MainVM.CurrentInstance.Model.TankData.MaterialType_outer_shell, out double AllowablePlasticDeformation_A);
                    RuleCalc.AllowableStressForPlasticDeformationTypeC_B(MainVM.CurrentInstance.Model.TankData.MaterialType_outer_shell, out double AllowablePlasticDeformation_B);
                    RuleCalc.AllowableStressForPlasticDeformationTypeC_OK(MainVM.CurrentInstance.Model.TankData.sigmaF, MainVM.CurrentInstance.Model.TankData.sigmaB,
                        AllowablePlasticDeformation_A, AllowablePlasticDeformation_B, out double SigmaF_Cr);

                    // The first flag is fixed to true, and the second is true only for end shape
                    // 1. Thickness, allowance, end diameter and height, the user pressure and
                    // SigmaF_Cr go in; tmin and beta come out.
                    RuleCalc.DishedEndsTminAndBeta_MELVENIX_OK(true, MainVM.CurrentInstance.Model.TankData.TankEndShape_outer_shell == 1,
                    DishedEndT, CylinderShellC, MainVM.CurrentInstance.Model.TankData.TankendDo_outer_shell, MainVM.CurrentInstance.Model.TankData.TankendHd_outer_shell,
                    CylinderShellPedUser, SigmaF_Cr, 0.6, out tmin, out beta);

                    // The property returns beta, not tmin. A beta below 999 is multiplied by 1.2,
                    // for example 10 becomes 12, while 999 and above pass through unchanged.
                    if (beta < 999)
                        beta = 1.2 * beta;
                }
                else
                {
                    beta = 0;
                }

                return beta;
            }
            set
            {
                SetProperty(ref this._dimensionsofhead_treq, value, true);
            }

        }
        /// <summary>
        /// [mm]
        /// </summary>
        double _dimensionsofhead_treq;

        /// <summary>
        /// [mm]
        /// </summary>
        [XmlIgnore]
        public double DimensionsOfHead_TCyl
        {
            get
            {
                double Tcyl;
                // Works only for vacuum-insulated tanks and otherwise reports 0. It derives
                // SigmaF_Cr in the same three steps as DimensionsOfHead_TReq.
                if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                {
                    RuleCalc.AllowableStressForPlasticDeformationTypeC_A(MainVM.CurrentInstance.Model.TankData.MaterialType_outer_shell, out double AllowablePlasticDeformation_A);
                    RuleCalc.AllowableStressForPlasticDeformationTypeC_B(MainVM.CurrentInstance.Model.TankData.MaterialType_outer_shell, out double AllowablePlasticDeformation_B);
                    RuleCalc.AllowableStressForPlasticDeformationTypeC_OK(MainVM.CurrentInstance.Model.TankData.sigmaF, MainVM.CurrentInstance.Model.TankData.sigmaB,
                        AllowablePlasticDeformation_A, AllowablePlasticDeformation_B, out double SigmaF_Cr);

                    // Computes the thickness a plain cylinder of the end's outer diameter would
                    // need at the user pressure, including the allowance C.
                    RuleCalc.CylindricalShellsTmin_OK(CylinderShellPedUser, MainVM.CurrentInstance.Model.TankData.TankendDo_outer_shell, SigmaF_Cr, 0.6, CylinderShellC, out Tcyl);

                    // This runs inside the getter, so each read that finds the end thinner than
                    // the cylinder requirement, for a shape other than 1, adds a red message to
                    // FlowMessages.
                    if (Tcyl > MainVM.CurrentInstance.Model.TankData.TankendS_outer_shell && MainVM.CurrentInstance.Model.TankData.TankEndShape_outer_shell > 1)
                    {
                        FlowMessages.Instance.Add("The thickness of dished end shall not be less than the thickness required for a seamless, un-pierced, " +
                            "cylindrical shell of the same diameter and material.",
                                                               System.Windows.Media.Brushes.Red, null);
                    }
                }
                else
                {
                    Tcyl = 0;
                }
                return Tcyl;
            }
            set
            {
                SetProperty(ref this._dimensionsofhead_tcyl, value, true);
            }
        }
        /// <summary>
        /// [mm]
        /// </summary>
        double _dimensionsofhead_tcyl;

        /// <summary>
        /// [bool]
        /// </summary>
        [XmlIgnore]
        public bool DimensionsOfHead_TCylOK
        {
            // For non-insulated tanks TCyl is 0, so this passes whenever TankendS_outer_shell is
            // not negative.
            get
            {
                // The comparison uses TankendS_outer_shell, so it matches the test that triggers
                // the warning above.
                if (MainVM.CurrentInstance.Model.TankData.TankendS_outer_shell >= DimensionsOfHead_TCyl)
                    return true;

                return false;
            }
            set
            {
                SetProperty(ref this._dimensionsofhead_tcylOK, value, true);
            }
        }
        /// <summary>
        /// [bool]
        /// </summary>
        bool _dimensionsofhead_tcylOK;

        /// <summary>
        /// [mm]
        /// </summary>
        public double DishedEndR
        {
            get
            {
                double rmin;

                // The radius used for the end checks is the spherical radius plus the end
                // thickness. For example, SR 1800 and T 12 give 1812. The outer-shell SR is used
                // only when the tank is vacuum insulated.
                if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                {
                    rmin = MainVM.CurrentInstance.Model.TankData.TankendSR_outer_shell + DishedEndT;
                }
                else
                {
                    rmin = MainVM.CurrentInstance.Model.TankData.TankendSR + DishedEndT;
                }

                return rmin;
            }
            set
            {
                // The getter never reads _dishedendr, so setting this property only refreshes the
                // end results.
                SetProperty(ref this._dishedendr, value, true);
                OnPropertyChanged("DishedEndPc");
                OnPropertyChanged("DishedEndPy");
                OnPropertyChanged("DishedEndPcOK");
                OnPropertyChanged("DishedEndPyOK");
                OnPropertyChanged("DishedEndPcUtilization");
                OnPropertyChanged("DishedEndPyUtilization");
            }
        }
        /// <summary>
        /// [mm]
        /// </summary>
        double _dishedendr;
        /// <summary>
        /// [mm]
        /// </summary>
        public double DishedEndT
        {
            get { return this._dishedendt; }
            set
            {
                // Thickness enters both the radius and the effective thickness, so R and all end
                // results are refreshed.
                SetProperty(ref this._dishedendt, value, true);
                OnPropertyChanged("DishedEndR");
                OnPropertyChanged("DishedEndPc");
                OnPropertyChanged("DishedEndPy");
                OnPropertyChanged("DishedEndPcOK");
                OnPropertyChanged("DishedEndPyOK");
                OnPropertyChanged("DishedEndPcUtilization");
                OnPropertyChanged("DishedEndPyUtilization");
            }
        }
        /// <summary>
        /// [mm]
        /// </summary>
        double _dishedendt;

        /// <summary>
        /// [bar]
        /// </summary>
        [XmlIgnore]
        public double DishedEndPc
        {
            get
            {
                // Subtracts the cylinder's allowance, so the end uses the same corrosion value as
                // the shell.
                double t = DishedEndT - CylinderShellC;

                RuleCalc.Pc_dished_end_OK(CylinderShellE, t, DishedEndR, out double pc);

                // Scaled by 10 into bar, like the shell pressures.
                return pc * 10;
            }
            set
            {
                SetProperty(ref this._dishedendpc, value, true);
            }
        }
        /// <summary>
        /// [bar]
        /// </summary>
        double _dishedendpc;
        /// <summary>
        /// [bar]
        /// </summary>
        [XmlIgnore]
        public bool DishedEndPcOK
        {
            get
            {
                double ped = Math.Max(CylinderShellPed, CylinderShellPedUser);

                // Unlike the shell buckling check, which divides by 4, the end buckling check
                // divides by 3.
                double pc = DishedEndPc / 3;

                if (pc > ped)
                    return true;

                return false;
            }
            set
            {
                SetProperty(ref this._dishedendpcOK, value, true);
            }
        }
        /// <summary>
        /// [bar]
        /// </summary>
        bool _dishedendpcOK;
        /// <summary>
        /// [%]
        /// </summary>
        [XmlIgnore]
        public double DishedEndPcUtilization
        {
            get
            {
                double ped = Math.Max(CylinderShellPed, CylinderShellPedUser);

                double pc = DishedEndPc / 3;

                // For example, pressure 8 and Pc 36 give 100*8/12 ≈ 66.7 %.
                return 100 * ped / pc;
            }
            set
            {
                SetProperty(ref this._dishedendpcutilization, value, true);
            }
        }
        /// <summary>
        /// [%]
        /// </summary>
        double _dishedendpcutilization;
        /// <summary>
        /// [bar]
        /// </summary>
        [XmlIgnore]
        public double DishedEndPy
        {
            get
            {
                double t = DishedEndT - CylinderShellC;

                // Uses the same yield value as the shell, CylinderShellSigmaF, with the end's
                // effective thickness and radius.
                RuleCalc.Py_dished_end_OK(CylinderShellSigmaF, t, DishedEndR, out double Py);

                return Py * 10;
            }
            set
            {
                SetProperty(ref this._dishedendpy, value, true);
            }
        }
        /// <summary>
        /// [bar]
        /// </summary>
        double _dishedendpy;
        /// <summary>
        /// [bar]
        /// </summary>
        [XmlIgnore]
        public bool DishedEndPyOK
        {
            get
            {
                double ped = Math.Max(CylinderShellPed, CylinderShellPedUser);

                // Same rule as the Pc check: Py is divided by 3 and compared strictly, so equality
                // fails.
                double py = DishedEndPy / 3;

                if (py > ped)
                    return true;

                return false;
            }
            set
            {
                SetProperty(ref this._dishedendpyOK, value, true);
            }
        }
        /// <summary>
        /// [bar]
        /// </summary>
        bool _dishedendpyOK;
        /// <summary>
        /// [%]
        /// </summary>
        [XmlIgnore]
        public double DishedEndPyUtilization
        {
            get
            {
                double ped = Math.Max(CylinderShellPed, CylinderShellPedUser);

                double py = DishedEndPy / 3;

                return 100 * ped / py;
            }
            set
            {
                SetProperty(ref this._dishedendpyutilization, value, true);
            }
        }
        /// <summary>
        /// [%]
        /// </summary>
        double _dishedendpyutilization;

        #endregion

        #region for two different ends

        /// <summary>
        /// Like the other shape fields, the getter never reads this one back.
        /// </summary>
        int _tankendshape;
        /// <summary>
        /// [1,2,3]
        /// </summary>
        [XmlIgnore]
        public int TankEndShape
        {
            // Vacuum-insulated tanks report the outer-shell shape code; other tanks report the
            // general one.
            get
            {
                if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                    return MainVM.CurrentInstance.Model.TankData.TankEndShape_outer_shell;
                else
                    return MainVM.CurrentInstance.Model.TankData.TankEndShape;
            }
            set { if (SetProperty(ref this._tankendshape, value, true)) { } }
        }

        [XmlIgnore]
        public bool TwoDifferentEnds
        {
            // Read-only and taken straight from the tank data, so it has no notification of its
            // own.
            get { return MainVM.CurrentInstance.Model.TankData.TwoDifferentEnds; }
        }

        int _tankendshape_aft;
        [XmlIgnore]
        public int TankEndShape_aft
        {
            // The aft-end counterpart of TankEndShape, chosen by the same insulation flag.
            get
            {
                if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                    return MainVM.CurrentInstance.Model.TankData.TankEndShape_outer_shell_aft;
                else
                    return MainVM.CurrentInstance.Model.TankData.TankEndShape_aft;
            }
            set { if (SetProperty(ref this._tankendshape_aft, value, true)) { } }
        }

        /// <summary>
        /// [mm]
        /// </summary>
        [XmlIgnore]
        public double DishedEndR_aft
        {
            // Built like DishedEndR from the aft spherical radius and aft thickness. It is 0 only
            // when both are 0, for example on a tank with no separate aft-end data entered.
            get
            {
                double rmin;

                if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                {
                    rmin = MainVM.CurrentInstance.Model.TankData.TankendSR_outer_shell_aft + DishedEndT_aft;
                }
                else
                {
                    rmin = MainVM.CurrentInstance.Model.TankData.TankendSR_aft + DishedEndT_aft;
                }

                return rmin;
            }
            set
            {
                SetProperty(ref this._dishedendr_aft, value, true);
            }
        }
        /// <summary>
        /// [mm]
        /// </summary>
        double _dishedendr_aft;
        /// <summary>
        /// [mm]
        /// </summary>
        public double DishedEndT_aft
        {
            get { return this._dishedendt_aft; }
            set
            {
                // Unlike DishedEndT, notifications fire only when the value actually changed.
                if (SetProperty(ref this._dishedendt_aft, value, true))
                {
                    OnPropertyChanged("DishedEndR_aft");
                    OnPropertyChanged("DishedEndPc_aft");
                    OnPropertyChanged("DishedEndPy_aft");
                    OnPropertyChanged("DishedEndPcOK_aft");
                    OnPropertyChanged("DishedEndPyOK_aft");
                    OnPropertyChanged("DishedEndPcUtilization_aft");
                    OnPropertyChanged("DishedEndPyUtilization_aft");
                }
            }
        }
        /// <summary>
        /// [mm]
        /// </summary>
        double _dishedendt_aft;

        /// <summary>
        /// [bar]
        /// </summary>
        [XmlIgnore]
        public double DishedEndPc_aft
        {
            get
            {
                // The effective thickness uses the same allowance as the forward end.
                double t = DishedEndT_aft - CylinderShellC;
                // A zero radius returns 0 bar instead of calling RuleCalc, which gives an empty
                // aft end a neutral result.
                if (DishedEndR_aft == 0)
                    return 0;
                RuleCalc.Pc_dished_end_OK(CylinderShellE, t, DishedEndR_aft, out double pc);

                return pc * 10;
            }
        }
        /// <summary>
        /// [bar]
        /// </summary>
        [XmlIgnore]
        public bool DishedEndPcOK_aft
        {
            get
            {
                double ped = Math.Max(CylinderShellPed, CylinderShellPedUser);

                // When Pc_aft is 0, pc/3 is 0, which is not greater than any non-negative
                // pressure, so an empty aft end reports false here.
                double pc = DishedEndPc_aft / 3;

                if (pc > ped)
                    return true;

                return false;
            }
        }
        /// <summary>
        /// [%]
        /// </summary>
        [XmlIgnore]
        public double DishedEndPcUtilization_aft
        {
            get
            {
                // Returns 0 % for an empty aft end instead of dividing by zero.
                if (DishedEndPc_aft == 0)
                    return 0;
                double ped = Math.Max(CylinderShellPed, CylinderShellPedUser);

                double pc = DishedEndPc_aft / 3;

                return 100 * ped / pc;
            }
        }
        /// <summary>
        /// [bar]
        /// </summary>
        [XmlIgnore]
        public double DishedEndPy_aft
        {
            get
            {
                double t = DishedEndT_aft - CylinderShellC;
                // Same zero-radius guard as DishedEndPc_aft.
                if (DishedEndR_aft == 0)
                    return 0;
                RuleCalc.Py_dished_end_OK(CylinderShellSigmaF, t, DishedEndR_aft, out double Py);

                return Py * 10;
            }
        }
        /// <summary>
        /// [bar]
        /// </summary>
        [XmlIgnore]
        public bool DishedEndPyOK_aft
        {
            get
            {
                double ped = Math.Max(CylinderShellPed, CylinderShellPedUser);

                // An empty aft end gives Py 0, so this flag is false for any non-negative
                // pressure.
                double py = DishedEndPy_aft / 3;

                if (py > ped)
                    return true;

                return false;
            }
        }
        /// <summary>
        /// [%]
        /// </summary>
        [XmlIgnore]
        public double DishedEndPyUtilization_aft
        {
            get
            {
                // Guards the division the same way as DishedEndPcUtilization_aft.
                if (DishedEndPy_aft == 0)
                    return 0;
                double ped = Math.Max(CylinderShellPed, CylinderShellPedUser);

                double py = DishedEndPy_aft / 3;

                return 100 * ped / py;
            }
        }

        #endregion

        #region SearchN results
        /// <summary>
        /// The collection instance is fixed by its get-only initializer, so callers change its
        /// contents rather than replace it, and it is left out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<Results_SearchN> SearchNResults { get; } = new ObservableCollection<Results_SearchN>();
        #endregion

        #region Table of buckling positions - Shell
        /// <summary>
        /// Has a public setter and no XmlIgnore, so XmlSerializer writes and reads the rows. In
        /// each row, only Name, T and L are serialized; the rest is computed.
        /// </summary>
        public ObservableCollection<Buckling_Position_Shell> BucklingPositionsShell { get; set; } = new ObservableCollection<Buckling_Position_Shell>();

        /// <summary>
        /// One row of the shell buckling table. It repeats the shell checks for a section with its
        /// own thickness and length, while taking C, E, Nu, SigmaF, pressures and diameters from
        /// the model's ShellScantlingsExt.
        /// </summary>
        public class Buckling_Position_Shell : BaseVM
        {
            /// <summary>
            /// The argument is ignored. Every call raises notification for all columns, because any
            /// outside change can alter each computed value.
            /// </summary>
            public void TriggerPropertyChanged(string propertyName)
            {
                OnPropertyChanged("Name");
                OnPropertyChanged("Do");
                OnPropertyChanged("Pc");
                OnPropertyChanged("Py");
                OnPropertyChanged("PcOK");
                OnPropertyChanged("PyOK");
                OnPropertyChanged("PcUtilization");
                OnPropertyChanged("PyUtilization");
                OnPropertyChanged("T");
                OnPropertyChanged("L");
                OnPropertyChanged("Z");
                OnPropertyChanged("N");
            }
            /// <summary>
            /// Name is the only column whose setter raises nothing else, since no calculation reads
            /// it.
            /// </summary>
            public string Name 
            { 
                get => _name; 
                set 
                {
                    if (SetProperty(ref this._name, value, true))
                    {
                    }
                } 
            }
            public double T 
            {
                get => _t; 
                set 
                {
                    // Notifications fire whether or not SetProperty reports a change.
                    SetProperty(ref this._t, value, true);
                    OnPropertyChanged("Do");
                    OnPropertyChanged("Z");
                    OnPropertyChanged("N");
                    OnPropertyChanged("Pc");
                    OnPropertyChanged("PcOK");
                    OnPropertyChanged("Py");
                    OnPropertyChanged("PyOK");
                    OnPropertyChanged("PcUtilization");
                    OnPropertyChanged("PyUtilization");
                }
            }

            [XmlIgnore]
            public double Do
            {
                get
                {
                    double _do;
                    // For vacuum-insulated tanks every row uses the outer object's D, whatever its
                    // own T. Otherwise the row adds twice its own thickness to the shared Di, for
                    // example Di 2000 and T 14 give 2028.
                    if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                        _do = MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellD;
                    else
                        _do = MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellDi + 2 * T;

                    return _do;
                }
                set
                {
                    SetProperty(ref this._Do, value, true);
                    OnPropertyChanged("Z");
                    OnPropertyChanged("N");
                    OnPropertyChanged("Pc");
                    OnPropertyChanged("PcOK");
                    OnPropertyChanged("Py");
                    OnPropertyChanged("PyOK");
                    OnPropertyChanged("PcUtilization");
                    OnPropertyChanged("PyUtilization");
                }
            }

            public double L
            {
                get => _l;
                set
                {
                    SetProperty(ref this._l, value, true);
                    OnPropertyChanged("Z");
                    OnPropertyChanged("N");
                    OnPropertyChanged("Pc");
                    OnPropertyChanged("PcOK");
                    OnPropertyChanged("Py");
                    OnPropertyChanged("PyOK");
                    OnPropertyChanged("PcUtilization");
                    OnPropertyChanged("PyUtilization");
                }
            }

            [XmlIgnore]
            public double Z
            {
                get
                {
                    // Z is computed from the row's own diameter and length.
                    RuleCalc.Pc_cylindrical_shell_Z_OK(Do, L, out double z);
                    return z;
                }
                set { if(SetProperty(ref this._z, value, true)) { } }
            }

            [XmlIgnore]
            public int N
            {
                get
                {
                    // Calls the table variant of the shape-number calculation, which takes no
                    // starting shape argument, unlike CylinderShellN, which passes 1.
                    RuleCalc.Pc_cylindrical_shell_n_table_OK(Do, T - MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellC,
                        MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellE,
                        Z, L,
                        MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellNu, out int n);

                    return n;
                }
                set { if (SetProperty(ref this._n, value, true)) { } }
            }

            [XmlIgnore]
            public double Pc
            {
                get
                {
                    // The same critical-pressure call as CylinderShellPc, fed with the row's Do,
                    // T, L, Z and N and the shared C, E and Nu.
                    RuleCalc.Pc_cylindrical_shell_OK(Do, T - MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellC,
                        MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellE,
                        N, Z, L,
                        MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellNu, out double pc);

                    return pc * 10;
                }
                set { if (SetProperty(ref this._pc, value, true)) { } }
            }

            [XmlIgnore]
            public bool PcOK
            {
                get
                {
                    // The pressure is the larger of the two shared pressures, and Pc is divided by
                    // 4 as on the main shell. For example, Pc 40 bar passes a pressure of 9 bar
                    // but not 10.
                    double ped = Math.Max(MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPed, MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPedUser);

                    double pc = Pc / 4;

                    if (pc > ped)
                        return true;

                    return false;
                }
                set
                {
                    if (SetProperty(ref this._pcOK, value, true))
                    {

                    }
                }
            }

            [XmlIgnore]
            public double PcUtilization
            {
                get
                {
                    double ped = Math.Max(MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPed, MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPedUser);

                    double pc = Pc / 4;

                    // For example, pressure 8 and Pc 40 give 80 %.
                    return 100 * ped / pc;
                }
                set { if (SetProperty(ref this._pcutilization, value, true)) { } }
            }

            [XmlIgnore]
            public double Py
            {
                get
                {
                    // Uses the row's radius Do/2 and effective thickness with the shared yield
                    // value.
                    RuleCalc.Py_cylindrical_shell_OK(MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellSigmaF,
                        T - MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellC, Do / 2d, out double py);

                    return py * 10;
                }
                set { if (SetProperty(ref this._py, value, true)) { } }
            }

            [XmlIgnore]
            public bool PyOK
            {
                get
                {
                    double ped = Math.Max(MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPed, MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPedUser);

                    // Divided by 3 and compared strictly, matching CylinderShellPyOK.
                    double py = Py / 3;

                    if (py > ped)
                        return true;

                    return false;
                }
                set
                {
                    if (SetProperty(ref this._pyOK, value, true))
                    {

                    }
                }
            }

            [XmlIgnore]
            public double PyUtilization
            {
                get
                {
                    double ped = Math.Max(MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPed, MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPedUser);

                    double py = Py / 3;

                    return 100 * ped / py;
                }
                set { if (SetProperty(ref this._pyutilization, value, true)) { } }
            }

            /// <summary>
            /// The backing fields for the computed columns are written by their setters but never
            /// read by their getters.
            /// </summary>
            string _name;
            double _t;
            double _Do;
            double _l;
            double _z;
            int _n;
            double _pc;
            bool _pcOK;
            double _pcutilization;
            double _py;
            bool _pyOK;
            double _pyutilization;
        }

        #endregion

        #region Table of buckling positions - Stiffening rings
        /// <summary>
        /// Serialized like the shell table. For rings, Name, L, T, Ds and IxAct persist, and D, Ls,
        /// IxReq and IxReqOK are recomputed.
        /// </summary>
        public ObservableCollection<Buckling_Position_StiffeningRings> BucklingPositionsStiffeningRings { get; set; } = new ObservableCollection<Buckling_Position_StiffeningRings>();

        /// <summary>
        /// One row of the stiffening-ring table. It repeats the ring-inertia check for its own
        /// length, thickness, ring distance Ds and actual inertia, while taking pressure, E, C and
        /// diameters from the model's ShellScantlingsExt.
        /// </summary>
        public class Buckling_Position_StiffeningRings : BaseVM
        {
            /// <summary>
            /// The argument is ignored, and all columns are refreshed, including the user inputs.
            /// </summary>
            public void TriggerPropertyChanged(string propertyName)
            {
                OnPropertyChanged("Name");
                OnPropertyChanged("D");
                OnPropertyChanged("L");
                OnPropertyChanged("T");
                OnPropertyChanged("Ls");
                OnPropertyChanged("Ds");
                OnPropertyChanged("IxReq");
                OnPropertyChanged("IxAct");
                OnPropertyChanged("IxReqOK");
            }

            public string Name
            {
                get => _name;
                set
                {
                    if (SetProperty(ref this._name, value, true))
                    {
                    }
                }
            }

            public double L
            {
                get => _l;
                set
                {
                    // The length affects only the required inertia, not Ls, which depends on
                    // diameter and thickness alone.
                    SetProperty(ref this._l, value, true);
                    OnPropertyChanged("IxReq");
                    OnPropertyChanged("IxReqOK");
                }
            }

            public double T
            {
                get => _t;
                set
                {
                    SetProperty(ref this._t, value, true);
                    OnPropertyChanged("D");
                    OnPropertyChanged("Ls");
                    OnPropertyChanged("IxReq");
                    OnPropertyChanged("IxReqOK");
                }
            }

            [XmlIgnore]
            public double D
            {
                get
                {
                    double _d;
                    // Same diameter rule as the shell rows: the shared D when vacuum insulated,
                    // otherwise the shared Di plus twice this row's T.
                    if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                        _d = MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellD;
                    else
                        _d = MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellDi + 2 * T;

                    return _d;
                }
                set
                {
                    SetProperty(ref this._d, value, true);
                    OnPropertyChanged("Ls");
                    OnPropertyChanged("IxReq");
                    OnPropertyChanged("IxReqOK");
                }
            }

            [XmlIgnore]
            public double Ls
            {
                get
                {
                    // The row's own diameter and effective thickness T - C are used, as in
                    // StiffenerLs.
                    RuleCalc.Ix_stiffening_rings_Ls_OK(D, T - MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellC, out double Ls);

                    return Ls;
                }
                set
                {
                    if (SetProperty(ref this._ls, value, true))
                    {

                    }
                }
            }

            public double Ds
            {
                get => _ds;
                set
                {
                    SetProperty(ref this._ds, value, true);
                    OnPropertyChanged("IxReq");
                    OnPropertyChanged("IxReqOK");
                }
            }

            [XmlIgnore]
            public double IxReq
            {
                get
                {
                    // Pressure is divided by 10 before the call, as in StiffenerIxReq, and the
                    // result is converted from mm4 to cm4 by dividing by 10000.
                    double ped = Math.Max(MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPed, MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPedUser) / 10;//need [N/mm2] which is [10 bar]

                    RuleCalc.Ix_stiffening_rings_OK(D, ped, L, Ds, MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellE, out double Ixreq);

                    return Ixreq / 10000;
                }
                set
                {
                    if (SetProperty(ref this._ixreq, value, true))
                    {

                    }
                }
            }

            [XmlIgnore]
            public bool IxReqOK
            {
                get
                {
                    // Equality passes. For example, IxReq 120 cm4 with IxAct 120 cm4 is OK.
                    if (IxReq > IxAct)
                        return false;
                    else
                        return true;
                }
                set
                {
                    if (SetProperty(ref this._ixreqOK, value, true))
                    {

                    }
                }
            }

            public double IxAct
            {
                get => _ixact;
                set
                {
                    // Only the OK flag depends on the actual inertia.
                    SetProperty(ref this._ixact, value, true);
                    OnPropertyChanged("IxReqOK");
                }
            }

            string _name;
            double _l;
            double _t;
            double _d;
            double _ls;
            double _ds;
            double _ixreq;
            bool _ixreqOK;
            double _ixact;
        }

        #endregion

        #region Table of buckling positions - Dished ends

        /// <summary>
        /// Serialized like the other tables. For ends, only Name and T persist, and R and all
        /// results are recomputed.
        /// </summary>
        public ObservableCollection<Buckling_Position_Ends> BucklingPositionsEnds { get; set; } = new ObservableCollection<Buckling_Position_Ends>();

        /// <summary>
        /// One row of the dished-end table. It repeats the end checks for its own thickness and
        /// takes the spherical radius from tank data and C, E, SigmaF and pressures from the
        /// model's ShellScantlingsExt.
        /// </summary>
        public class Buckling_Position_Ends : BaseVM
        {
            /// <summary>
            /// The argument is ignored, and R and all results are refreshed because the shared
            /// radius and inputs may have changed.
            /// </summary>
            public void TriggerPropertyChanged(string propertyName)
            {
                OnPropertyChanged("Name");
                OnPropertyChanged("R");
                OnPropertyChanged("T");
                OnPropertyChanged("Pc");
                OnPropertyChanged("Py");
                OnPropertyChanged("PcOK");
                OnPropertyChanged("PyOK");
                OnPropertyChanged("PcUtilization");
                OnPropertyChanged("PyUtilization");
            }

            public string Name
            {
                get => _name;
                set
                {
                    if (SetProperty(ref this._name, value, true))
                    {
                    }
                }
            }

            [XmlIgnore]
            public double R
            {
                get
                {
                    double rmin;
                    // Same radius rule as DishedEndR, using this row's thickness. For example, SR
                    // 1800 and T 10 give 1810.
                    if (MainVM.CurrentInstance.Model.TankData.IsVacuumInsulated)
                        rmin = MainVM.CurrentInstance.Model.TankData.TankendSR_outer_shell + T;
                    else
                        rmin = MainVM.CurrentInstance.Model.TankData.TankendSR + T;

                    return rmin;
                }
                set
                {
                    SetProperty(ref this._r, value, true);
                    OnPropertyChanged("Pc");
                    OnPropertyChanged("PcOK");
                    OnPropertyChanged("Py");
                    OnPropertyChanged("PyOK");
                    OnPropertyChanged("PcUtilization");
                    OnPropertyChanged("PyUtilization");
                }
            }

            public double T
            {
                get => _t;
                set
                {
                    // Thickness enters both R and the effective thickness T - C, so every result
                    // column is refreshed.
                    SetProperty(ref this._t, value, true);
                    OnPropertyChanged("R");
                    OnPropertyChanged("Pc");
                    OnPropertyChanged("PcOK");
                    OnPropertyChanged("Py");
                    OnPropertyChanged("PyOK");
                    OnPropertyChanged("PcUtilization");
                    OnPropertyChanged("PyUtilization");
                }
            }

            [XmlIgnore]
            public double Pc
            {
                get
                {
                    // The same call as DishedEndPc, with the row's effective thickness and radius,
                    // scaled by 10 into bar.
                    RuleCalc.Pc_dished_end_OK(MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellE,
                        T - MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellC, R, out double pc);

                    return pc * 10;
                }
                set { if (SetProperty(ref this._pc, value, true)) { } }
            }

            [XmlIgnore]
            public bool PcOK
            {
                get
                {
                    double ped = Math.Max(MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPed, MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPedUser);

                    // Divided by 3, as for the main dished end, not by 4 as for the shell. The
                    // comparison is strict.
                    double pc = Pc / 3;

                    if (pc > ped)
                        return true;

                    return false;
                }
                set
                {
                    if (SetProperty(ref this._pcOK, value, true))
                    {

                    }
                }
            }

            [XmlIgnore]
            public double PcUtilization
            {
                get
                {
                    double ped = Math.Max(MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPed, MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPedUser);

                    double pc = Pc / 3;

                    // For example, pressure 8 and Pc 30 give 100*8/10 = 80 %.
                    return 100 * ped / pc;
                }
                set { if (SetProperty(ref this._pcutilization, value, true)) { } }
            }

            [XmlIgnore]
            public double Py
            {
                get
                {
                    // Uses the shared yield value with this row's effective thickness and radius.
                    RuleCalc.Py_dished_end_OK(MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellSigmaF,
                        T - MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellC, R, out double py);

                    return py * 10;
                }
                set { if (SetProperty(ref this._py, value, true)) { } }
            }

            [XmlIgnore]
            public bool PyOK
            {
                get
                {
                    double ped = Math.Max(MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPed, MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPedUser);

                    // The same divisor and strict comparison as DishedEndPyOK.
                    double py = Py / 3;

                    if (py > ped)
                        return true;

                    return false;
                }
                set
                {
                    if (SetProperty(ref this._pyOK, value, true))
                    {

                    }
                }
            }

            [XmlIgnore]
            public double PyUtilization
            {
                get
                {
                    double ped = Math.Max(MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPed, MainVM.CurrentInstance.Model.ShellScantlingsExt.CylinderShellPedUser);

                    double py = Py / 3;

                    return 100 * ped / py;
                }
                set { if (SetProperty(ref this._pyutilization, value, true)) { } }
            }

            /// <summary>
            /// The backing fields for R and the results are written by their setters but never read
            /// by the getters.
            /// </summary>
            string _name;
            double _r;
            double _t;
            double _pc;
            bool _pcOK;
            double _pcutilization;
            double _py;
            bool _pyOK;
            double _pyutilization;
        }

        #endregion
    }
}
