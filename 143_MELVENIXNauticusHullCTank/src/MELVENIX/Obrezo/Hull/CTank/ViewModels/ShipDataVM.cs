/*
 * Holds a vessel's principal particulars as bindable properties and can fill them from a ship data
 * XML file. Setters go through SetProperty, and changes to B or GM also announce K, which is
 * computed from them on each read. ImportShipDataCommand runs ImportShipData, which uses the
 * command parameter as a file path or asks the user for one. It then copies the fields present in
 * the file into the properties.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using System.Xml.Serialization;
using Microsoft.Win32;
using GALDALOR.Nauticus.Hull.CsisModel;
using MELVENIX.Nauticus.Hull.CTank.Rules;

namespace MELVENIX.Nauticus.Hull.CTank.ViewModels
{
    public class ShipDataVM : BaseVM
    {      
        private double _lpp;
        private double _lrule;
        private double _lll;
        private double _b;
        private double _cb;
        private double _t;
        private double _gm;
        private double _v;
        private double _k;

        protected RelayCommand _importShipDataCommand;

        #region
        public double Lpp { get { double xs; RuleCalc.MinimumVapourPressureC(5.0, 5.0, 12, out xs);   return _lpp; }   set { SetProperty(ref _lpp, value);} }
        public double Lrule { get { return _lrule; } set { SetProperty(ref _lrule, value); } }
        public double Lll { get { return _lll; } set { SetProperty(ref _lll, value); } }
        public double B { get { return _b; } set { SetProperty(ref _b, value); OnPropertyChanged(nameof(K));} }
        public double CB { get { return _cb; } set { SetProperty(ref _cb, value); } }
        public double T { get { return _t; } set { SetProperty(ref _t, value); } }
        /// <summary>
        /// SetProperty's result gates the K notification, so K is announced only when GM really
        /// changes; the B setter announces K whether or not B changed.
        /// </summary>
        public double GM { get { return _gm; } set { if (SetProperty(ref _gm, value)) { OnPropertyChanged(nameof(K)); } } }
        public double V { get { return _v; } set { SetProperty(ref _v, value); } }
        /// <summary>
        /// K is left out of XML serialization and its getter ignores _k, working from B and GM
        /// instead: GM=5, B=20 gives 13*5/20=3.25; GM=2, B=32 gives 0.8125, raised to 1; B of zero
        /// or less gives 999.
        /// </summary>
        [XmlIgnore]
        public double K { get { if (B > 0) return Math.Max(13 * GM / B, 1); else return 999; } set { SetProperty(ref _k, value); } }
        
        #endregion
        public ICommand ImportShipDataCommand
        {
            get
            {
                // Created on first read, so bindings share one command instance.
                if (_importShipDataCommand == null)
                {
                    _importShipDataCommand = new RelayCommand(
                        param => this.ImportShipData(param),
                        param => this.CanImportShipData(param)
                    );
                }
                return _importShipDataCommand;
            }
        }
        public bool CanImportShipData(object parameter)
        {
            return true;
        }
        public void ImportShipData(object parameter)
        {
            // A parameter that is not a string becomes null, and File.Exists returns false for
            // null, so the dialog opens.
            string file = parameter as string;

            if (!File.Exists(file))
            {
                var ofd = new OpenFileDialog
                {
                    Title = "Import ship data",
                    Multiselect = false,
                    ValidateNames = true,
                    Filter = "Ship data files (ShipData.xml)|ShipData.xml|All Files (*.*)|*.*"
                };

                // Cancelling the dialog, or picking a file that does not exist, returns with every
                // property unchanged.
                if (ofd.ShowDialog(Application.Current.MainWindow) == true && File.Exists(ofd.FileName))
                {
                    file = ofd.FileName;
                }
                else { return; }
            }

            try
            {
                var shipData = new CsisShipData();
                shipData.ReadFile(file);

                // A value is copied only when the file has it, so absent fields keep their current
                // values; GM is not read here, so K changes only through B.
                if (!shipData.CVesselPrincipleDataAttr.IsmLppNull()) { this.Lpp = shipData.CVesselPrincipleDataAttr.mLpp; }
                if (!shipData.CVesselPrincipleDataAttr.IsmLruleNull()) { this.Lrule = shipData.CVesselPrincipleDataAttr.mLrule; }
                if (!shipData.CVesselPrincipleDataAttr.IsmLllNull()) { this.Lll = shipData.CVesselPrincipleDataAttr.mLll; }
                if (!shipData.CVesselPrincipleDataAttr.IsmBNull()) { this.B = shipData.CVesselPrincipleDataAttr.mB; }
                if (!shipData.CVesselPrincipleDataAttr.IsmCbNull()) { this.CB = shipData.CVesselPrincipleDataAttr.mCb; }
                if (!shipData.CVesselPrincipleDataAttr.IsmTNull()) { this.T = shipData.CVesselPrincipleDataAttr.mT; }
                if (!shipData.CVesselShipDataAttr.IsmVNull()) { this.V = shipData.CVesselShipDataAttr.mV; }

                FlowMessages.Instance.Add("Ship data imported from " + file, Brushes.Green);
            }
            catch(Exception ex)
            {
                // Properties assigned before an exception keep their new values; the exception
                // goes to the message list in place of the success line.
                FlowMessages.Instance.Add(ex);
            }
        }
    }
}
