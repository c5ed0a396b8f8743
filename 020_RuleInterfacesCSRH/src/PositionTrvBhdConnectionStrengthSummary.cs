using GALDALOR.ShipRules.Common.Model.MetaData;
using System;
namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Class PositionTrvBhdConnectionStrengthSummary.
    /// </summary>
    [Serializable]
    public class PositionTrvBhdConnectionStrengthSummary
    {
        /// <summary>
        /// _isMetaDataClass.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// _PanelScriptID.
        /// </summary>
        private string _PanelScriptID;
        /// <summary>
        /// _Panel.
        /// </summary>
        private string _Panel;
        /// <summary>
        /// _IntersectingPanel.
        /// </summary>
        private string _IntersectingPanel;
        /// <summary>
        /// _ConnectionId.
        /// </summary>
        private string _ConnectionId;
        /// <summary>
        /// _StiffenerScriptID.
        /// </summary>
        private string _StiffenerScriptID;
        /// <summary>
        /// _Stiffener.
        /// </summary>
        private string _Stiffener;
        /// <summary>
        /// _XPos.
        /// </summary>
        private double _XPos;
        /// <summary>
        /// _YPos.
        /// </summary>
        private double _YPos;
        /// <summary>
        /// _ZPos.
        /// </summary>
        private double _ZPos;
        /// <summary>
        /// _ProfileType.
        /// </summary>
        private string _ProfileType;
        /// <summary>
        /// _Dimension.
        /// </summary>
        private string _Dimension;
        /// <summary>
        /// _GoverningReq.
        /// </summary>
        private string _GoverningReq;
        /// <summary>
        /// _ConnOK.
        /// </summary>
        private string _ConnOK;
        /// <summary>
        /// _YieldingOK.
        /// </summary>
        private string _YieldingOK;
        /// <summary>
        /// _WeldingOK.
        /// </summary>
        private string _WeldingOK;
        /// <summary>
        /// _tcPSM.
        /// </summary>
        private double _tcPSM;
        /// <summary>
        /// _tcWebStiff.
        /// </summary>
        private double _tcWebStiff;
        /// <summary>
        /// Gets or sets the panel script ID.
        /// </summary>
        /// <value>The panel script ID.</value>
        [Name("PanelScriptID"), ParameterType(typeof(String)), ColumnType(ColumnType.Computed), ColumnVisible(ColumnVisible.HiddenAndNoExport), Description("Panel ID")]
        public string PanelScriptID
        {
            // Setter stores the value as given with no validation; null and empty strings pass
            // through unchanged, here and in every property of this class.
            get => _PanelScriptID;
            set
            {
                _PanelScriptID = value;
            }
        }
        /// <summary>
        /// Gets or sets the panel.
        /// </summary>
        /// <value>The panel.</value>
        [Name("Panel"), ParameterType(typeof(String)), ColumnType(ColumnType.Input), ColumnVisible(ColumnVisible.Hidden), Description("Panel name")]
        public string Panel
        {
            get => _Panel;
            set
            {
                _Panel = value;
            }
        }
        /// <summary>
        /// Gets or sets the intersecting panel.
        /// </summary>
        /// <value>The intersecting panel.</value>
        [Name("Int. panel"), ParameterType(typeof(String)), ColumnType(ColumnType.Input), ColumnVisible(ColumnVisible.Hidden), Description("Intersecting panel")]
        public string IntersectingPanel
        {
            get => _IntersectingPanel;
            set
            {
                _IntersectingPanel = value;
            }
        }
        /// <summary>
        /// Gets or sets the connection identifier.
        /// </summary>
        /// <value>The connection identifier.</value>
        [Name("Conn. id"), ParameterType(typeof(String)), ColumnType(ColumnType.Input), ColumnVisible(ColumnVisible.Hidden), Description("Connection identification")]
        public string ConnectionId
        {
            get => _ConnectionId;
            set
            {
                _ConnectionId = value;
            }
        }
        /// <summary>
        /// Gets or sets the stiffener script ID.
        /// </summary>
        /// <value>The stiffener script ID.</value>
        [Name("StiffenerScriptID"), ParameterType(typeof(String)), ColumnType(ColumnType.Computed), ColumnVisible(ColumnVisible.HiddenAndNoExport), Description("Stiffener ID")]
        public string StiffenerScriptID
        {
            get => _StiffenerScriptID;
            set
            {
                _StiffenerScriptID = value;
            }
        }
        /// <summary>
        /// Gets or sets the stiffener.
        /// </summary>
        /// <value>The stiffener.</value>
        [Name("Stiffener"), ParameterType(typeof(String)), ColumnType(ColumnType.Input), ColumnVisible(ColumnVisible.Hidden), Description("Stiffener number")]
        public string Stiffener
        {
            get => _Stiffener;
            set
            {
                _Stiffener = value;
            }
        }
        /// <summary>
        /// Gets or sets the x position.
        /// </summary>
        /// <value>The x position.</value>
        [Name("X Pos"), ParameterType(typeof(double)), ColumnType(ColumnType.Enum), NumberOfDecimals(0), ColumnVisible(ColumnVisible.Visible), Description("x-position [mm]")]
        public double XPos
        {
            // Only visible column among the position fields; its ColumnType is Enum while YPos and
            // ZPos are Input, so changing these attributes changes how the row is shown and
            // exported.
            get => _XPos;
            set
            {
                _XPos = value;
            }
        }
        /// <summary>
        /// Gets or sets the y position.
        /// </summary>
        /// <value>The y position.</value>
        [Name("Y Pos"), ParameterType(typeof(double)), ColumnType(ColumnType.Input), NumberOfDecimals(0), Description("Y coordinate [mm]"), ColumnVisible(ColumnVisible.Hidden)]
        public double YPos
        {
            get => _YPos;
            set
            {
                _YPos = value;
            }
        }
        /// <summary>
        /// Gets or sets the z position.
        /// </summary>
        /// <value>The z position.</value>
        [Name("Z Pos"), ParameterType(typeof(double)), ColumnType(ColumnType.Input), NumberOfDecimals(0), Description("Z coordinate [mm]"), ColumnVisible(ColumnVisible.Hidden)]
        public double ZPos
        {
            get => _ZPos;
            set
            {
                _ZPos = value;
            }
        }
        /// <summary>
        /// Gets or sets the type of the profile.
        /// </summary>
        /// <value>The type of the profile.</value>
        [Name("Profile type"), ParameterType(typeof(String)), ColumnType(ColumnType.Input), Description("Profile type"), ColumnVisible(ColumnVisible.HiddenAndNoExport)]
        public string ProfileType
        {
            get => _ProfileType;
            set
            {
                _ProfileType = value;
            }
        }
        /// <summary>
        /// Gets or sets the dimension.
        /// </summary>
        /// <value>The dimension.</value>
        [Name("Dimension"), ParameterType(typeof(String)), ColumnType(ColumnType.Input), Description("Stiffener dimension"), ColumnVisible(ColumnVisible.HiddenAndNoExport)]
        public string Dimension
        {
            get => _Dimension;
            set
            {
                _Dimension = value;
            }
        }
        /// <summary>
        /// Gets or sets the governing req.
        /// </summary>
        /// <value>The governing req.</value>
        [Name("Governing Req."), ParameterType(typeof(String)), ColumnType(ColumnType.Input), Description("Governing requirement"), ColumnVisible(ColumnVisible.HiddenAndNoExport)]
        public string GoverningReq
        {
            get => _GoverningReq;
            set
            {
                _GoverningReq = value;
            }
        }
        /// <summary>
        /// Gets or sets the connection ok.
        /// </summary>
        /// <value>The connection ok.</value>
        [Name("Conn. OK"), ParameterType(typeof(String)), TargetColumn(-1), ColumnType(ColumnType.ROE), ColumnVisible(ColumnVisible.HiddenAndExport), CustomFormat("Yes=Green;No!=Red"), Description("Required connection OK")]
        public string ConnOK
        {
            // Holds text rather than a bool so the "Yes=Green;No!=Red" CustomFormat can colour the
            // cell by matching the string.
            get => _ConnOK;
            set
            {
                _ConnOK = value;
            }
        }
        /// <summary>
        /// Gets or sets the yielding ok.
        /// </summary>
        /// <value>The yielding ok.</value>
        [Name("Yielding OK"), ParameterType(typeof(String)), TargetColumn(-1), ColumnType(ColumnType.ROE), ColumnVisible(ColumnVisible.Hidden), CustomFormat("Yes=Green;No!=Red"), Description("Required yielding OK")]
        public string YieldingOK
        {
            // Same string form and colour format as ConnOK; the attributes differ only in
            // visibility, Hidden here against HiddenAndExport for ConnOK.
            get => _YieldingOK;
            set
            {
                _YieldingOK = value;
            }
        }
        /// <summary>
        /// Gets or sets the welding ok.
        /// </summary>
        /// <value>The welding ok.</value>
        [Name("Welding OK"), ParameterType(typeof(String)), TargetColumn(-1), ColumnType(ColumnType.ROE), ColumnVisible(ColumnVisible.Hidden), CustomFormat("Yes=Green;No!=Red"), Description("Required welding OK")]
        public string WeldingOK
        {
            get => _WeldingOK;
            set
            {
                _WeldingOK = value;
            }
        }
        /// <summary>
        /// Gets or sets the tc PSM.
        /// </summary>
        /// <value>The tc PSM.</value>
        [Name("tc PSM"), ParameterType(typeof(double)), ColumnType(ColumnType.Computed), Description("Corrosion addition slot/lug [mm]"), NumberOfDecimals(1), ColumnVisible(ColumnVisible.HiddenAndNoExport)]
        public double tcPSM
        {
            // Stored as double and shown with one decimal per NumberOfDecimals(1); for example
            // 2.25 displays as about 2.3 while the full value stays in the field.
            get => _tcPSM;
            set
            {
                _tcPSM = value;
            }
        }
        /// <summary>
        /// Gets or sets the tc web stiff.
        /// </summary>
        /// <value>The tc web stiff.</value>
        [Name("tc web stiff"), ParameterType(typeof(double)), ColumnType(ColumnType.Computed), Description("Corrosion addition top stiffener [mm]"), NumberOfDecimals(1), ColumnVisible(ColumnVisible.HiddenAndNoExport)]
        public double tcWebStiff
        {
            get => _tcWebStiff;
            set
            {
                _tcWebStiff = value;
            }
        }
        /// <summary>
        /// IsMetaDataClass.
        /// </summary>
        public bool IsMetaDataClass()
        {
            // Never assigned in this class, so this returns false unless the field is set from
            // outside through serialization or reflection.
            return _isMetaDataClass;
        }

        /// <summary>
        /// Fixed name returned by GetMetaDataReference; code that resolves row metadata by this
        /// name would stop finding it if the text changes.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        /// <summary>
        /// GetMetaDataReference.
        /// </summary>
        public String GetMetaDataReference()
        {
            // Returns the same reference for every instance because nothing in the class reassigns
            // it.
            return _metaDataReference;
        }
    }
}
