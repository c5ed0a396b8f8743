/*
 * Holds view models for a pressure-point table and for the navigation tree.
 * TankPointsForPressureVM keeps user-entered input points, 32 result rows created up front and
 * scalar fields, and derives plot ranges from the results; its acceleration and density getters
 * read straight from the model of MainVM.CurrentInstance. ToolBrowserVM builds a fixed tree of
 * TreeNode sections and leaves in its constructor. SetViewModels later attaches the model's
 * sub-view-models to those leaves, so it depends on the constructor having run. TreeNode carries a
 * parent link, children, a view model, and selection, enabled and expanded flags for binding.
 */
using System.Collections.ObjectModel;
using MELVENIX.Nauticus.Hull.CTank.Models;

namespace MELVENIX.Nauticus.Hull.CTank.ViewModels
{
    public class TankPointsForPressureVM : BaseVM
    {
        /// <summary>
        /// Results has only a getter, so the collection instance cannot be replaced, only its
        /// contents. It starts with 32 empty rows, so the plot range properties have rows to work
        /// on unless some are removed.
        /// </summary>
        public TankPointsForPressureVM()
        {
            Results = new();
            for (int i = 0; i < 32; ++i)
            {
                Results.Add(new Results_TankPoints());
            }
        }
        /// <summary>
        /// Input is the only list here without XmlIgnore, so it is the part of this class that XML
        /// serialization keeps; the results and positions are left out.
        /// </summary>
        public ObservableCollection<Input_TankPoints> Input { get; set; } = new ObservableCollection<Input_TankPoints>();

        [System.Xml.Serialization.XmlIgnore]
        public ObservableCollection<Results_TankPoints> Results { get; }
        [System.Xml.Serialization.XmlIgnore]
        public double LongPos
        {
            get => _longpos;
            set
            {
                // The name and flag are passed on to BaseVM.SetProperty; the same pattern is used
                // by the other properties, some of which pass an empty name and false.
                SetProperty(ref _longpos, value, nameof(LongPos), true);
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public double Angle
        {
            get
            {
                return _angle;
            }
            set
            {
                SetProperty(ref _angle, value, nameof(Angle), true);
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public double xPos
        {
            get
            {
                return _xpos;
            }
            set
            {
                SetProperty(ref _xpos, value, "", false);
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public double yPos
        {
            get
            {
                return _ypos;
            }
            set
            {
                SetProperty(ref _ypos, value, "", false);
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public double zPos
        {
            get
            {
                return _zpos;
            }
            set
            {
                SetProperty(ref _zpos, value, "", false);
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public double ax
        {
            // The getters of ax, ay, az and rho read the live value from
            // MainVM.CurrentInstance.Model (AccAndPress or TankData), so that instance and its
            // model must be set before these are read.
            get
            {
                return MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAX;
            }
            set
            {
                SetProperty(ref _ax, value, nameof(ax), true);
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public double ay
        {
            get
            {
                return MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAY;
            }
            set
            {
                SetProperty(ref _ay, value, nameof(ay), true);
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public double az
        {
            get
            {
                return MainVM.CurrentInstance.Model.AccAndPress.AccelerationsAZ;
            }
            set
            {
                SetProperty(ref _az, value, nameof(az), true);
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public double rho
        {
            get
            {
                return MainVM.CurrentInstance.Model.TankData.Density;
            }
            set
            {
                SetProperty(ref _rho, value, nameof(rho), true);
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public double pAlpha_Max
        {
            get
            {
                return _palpha_max;
            }
            set
            {
                SetProperty(ref _palpha_max, value, "", false);
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public double pBeta_Max
        {
            get
            {
                return _pbeta_max;
            }
            set
            {
                SetProperty(ref _pbeta_max, value, "", false);
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public double p_Max
        {
            get
            {
                return _p_max;
            }
            set
            {
                SetProperty(ref _p_max, value, "", false);
            }
        }
        /// <summary>
        /// The horizontal plot range spans the smallest and largest of both X and Y over all result
        /// rows, and the vertical range uses Z. With the constructor's 32 default rows, all four
        /// are 0. Max and Min from LINQ would throw if Results were emptied.
        /// </summary>
        public double PlotMaxX => Math.Max(Results.Max(p => p.X), Results.Max(p => p.Y));
        public double PlotMinX => Math.Min(Results.Min(p => p.X), Results.Min(p => p.Y));
        public double PlotMaxY => Results.Max(p => p.Z);
        public double PlotMinY => Results.Min(p => p.Z);
        private double _longpos;
        private double _angle;
        private double _xpos;
        private double _ypos;
        private double _zpos;
        private double _ax;
        private double _ay;
        private double _az;
        private double _rho;
        private double _palpha_max;
        private double _pbeta_max;
        private double _p_max;
    }
    /// <summary>
    /// One user-entered point with a name, X and Alpha, each set through SetProperty so bindings
    /// are notified.
    /// </summary>
    public class Input_TankPoints : BaseVM
    {
        private string _name;
        private double _x;
        private double _alpha;

        public Input_TankPoints()
        {

        }


        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                SetProperty(ref _name, value, nameof(Name), true);
            }
        }
        public double X
        {
            get
            {
                return _x;
            }
            set
            {
                SetProperty(ref _x, value, nameof(X), true);
            }
        }
        public double Alpha
        {
            get
            {
                return _alpha;
            }
            set
            {
                SetProperty(ref _alpha, value, nameof(Alpha), true);
            }
        }
    }
    /// <summary>
    /// A plain result row that does not derive from BaseVM, so setting a property raises no change
    /// notification of its own; the constructor leaves every value at 0.
    /// </summary>
    public class Results_TankPoints
    {
        public double Z { get; set; }
        public double Y { get; set; }
        public double Beta { get; set; }
        public double Abeta { get; set; }
        public double X { get; set; }
        public double Alpha { get; set; }
        public double Aalpha { get; set; }
        public double Zalpha { get; set; }
        public double Pbeta { get; set; }
        public double Zbeta { get; set; }
        public double Palpha { get; set; }

        public Results_TankPoints()
        {

        }
    }



    // This sample code will serve as a basis for the ToolBrowser user control
    public class ToolBrowserVM : BaseVM
    {
        // Toolbrowser node elements
        private TreeNode _shipdata;
        /// <summary>
        /// Each leaf is kept in a field so that SetViewModels can assign its VM directly, without
        /// walking Children.
        /// </summary>
        private TreeNode _tankdata;
        private TreeNode _accandpress;
        private TreeNode _shellscantlingsint;
        private TreeNode _shellscantlingsext;
        private TreeNode _domedata;
        private TreeNode _sumpdata;

        private TreeNode _selectedNode;

        public ObservableCollection<TreeNode> Children { get; } = new ObservableCollection<TreeNode>();

        /// <summary>
        /// Builds four root sections holding seven leaves in display order; section nodes never
        /// receive a VM here. Selecting the first child of the first section marks "Ship data" as
        /// selected during construction.
        /// </summary>
        public ToolBrowserVM()
        {
            // Create the ToolBrowser tree structure
            var designSection = AddChildNode(null, "Tank design");
            _shipdata = AddChildNode(designSection, "Ship data");
            _tankdata = AddChildNode(designSection, "Tank data");

            var shellDesignSection = AddChildNode(null, "Tank shell scantlings due to internal pressure");
            _accandpress = AddChildNode(shellDesignSection, "Accelerations and pressures");
            _shellscantlingsint = AddChildNode(shellDesignSection, "Single/Inner shell scantlings due to internal pressure");

            var shellDesignSectionExt = AddChildNode(null, "Tank shell scantlings due to external pressure");
            _shellscantlingsext = AddChildNode(shellDesignSectionExt, "Single/Outer shell scantlings due to external pressure");

            var shellDomeSection = AddChildNode(null, "Dome/sump shell");
            _domedata = AddChildNode(shellDomeSection, "Dome");
            _sumpdata = AddChildNode(shellDomeSection, "Sump");

            // Set the first node to selected, which will set the ProjectBrowser (MainVM) selected VM
            designSection.Children[0].IsSelected = true;
        }

        /// <summary>
        /// A null parent makes the node a root in this browser's Children; otherwise the node is
        /// appended to the parent's list. The parent is also stored on the node, so links exist in
        /// both directions.
        /// </summary>
        private TreeNode AddChildNode(TreeNode parentNode, string text)
        {
            var node = new TreeNode(parentNode, text);
            if (parentNode != null)
                parentNode.Children.Add(node);
            else
                this.Children.Add(node);
            return node;
        }

        /// <summary>
        /// Gives each leaf the matching part of the model. With a null model, every leaf's VM
        /// becomes null through the null-conditional access. The leaf fields are always set once
        /// the constructor has run.
        /// </summary>
        internal void SetViewModels(TypeCTank_Model model)
        {
            // NOTE: This is where the ToolBrowser tree and the model connections are established. 
            // If creating a new tank configuration type, these statements are where the various VM classes from
            // the model are added to the ToolBrowser tree.
            _shipdata.VM = model?.ShipMainData;
            _tankdata.VM = model?.TankData;
            _accandpress.VM = model?.AccAndPress;
            _shellscantlingsint.VM = model?.ShellScantlingsInt;
            _shellscantlingsext.VM = model?.ShellScantlingsExt;
            _domedata.VM = model?.DomeData;
            _sumpdata.VM = model?.SumpData;
        }

        /// <summary>
        /// Uses the same SetProperty pattern as the other flags, with an empty name and false.
        /// </summary>
        public TreeNode SelectedNode { get => _selectedNode; set => SetProperty(ref _selectedNode, value, "", false); }
    }
    // The standard TreeNode implementation. This should not require any modifications.
    public class TreeNode : BaseVM
    {
        private BaseVM _vm;
        private bool _isSelected;

        public BaseVM VM { set => SetProperty(ref _vm, value, "", false); get => _vm; }
        public TreeNode Parent { get; }

        private ObservableCollection<TreeNode> _children = new ObservableCollection<TreeNode>();
        private bool _isEnabled = true;
        private bool _isExpanded = true;

        /// <summary>
        /// Chains to the three-argument constructor with no VM.
        /// </summary>
        public TreeNode(TreeNode parent, string name)
            : this(parent, name, null)
        {

        }

        public TreeNode(TreeNode parent, string name, BaseVM vm)
        {
            Parent = parent;
            Name = name;
            VM = vm;
        }

        /// <summary>
        /// Shows a folder icon for nodes with children and a dot for leaves. The value is computed
        /// on every read, and no notification is raised when Children changes.
        /// </summary>
        public string ImageStr { get => Children.Any() ? "/Images/Folder_Open.png" : "/Images/DotBlue32.png"; }

        /// <summary>
        /// The collection instance is fixed per node; children are added to it directly, as
        /// AddChildNode does.
        /// </summary>
        public ObservableCollection<TreeNode> Children { get => _children; }

        public string Name { get; }

        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value, "", false); }
        /// <summary>
        /// New nodes start enabled and expanded, from the field initialisers.
        /// </summary>
        public bool IsEnabled { get => _isEnabled; set => SetProperty(ref _isEnabled, value, "", false); }
        public bool IsExpanded
        {
            get => _isExpanded;
            set
            {
                // Returns early when the value is unchanged, so setting the same state raises no
                // change event.
                if (value == _isExpanded)
                    return;
                _isExpanded = value;
                OnPropertyChanged();
            }
        }

        public string ToolTip { get; set; }
    }
}
