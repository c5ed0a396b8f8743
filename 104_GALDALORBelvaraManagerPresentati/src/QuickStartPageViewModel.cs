/*
 * Builds the fixed catalogue shown on a quick start document page.
 * InitializeApplicationDescriptions first fills a hard-coded list of ApplicationDescription
 * records that includes one separator. The constructor then turns each record, in the same order,
 * into an item of the bindable ApplicationList. A separator becomes a plain StartupViewModel, and
 * every other record becomes an ApplicationStartupViewModel that also receives five services
 * looked up from the container. Refresh is passed on to every item. This class fills the list once
 * and never changes it afterwards.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Presentation.Core;
using IFolderDialogService = GALDALOR.Belvara.Manager.Common.IFolderDialogService;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	/// <summary>
	/// Document page whose title and item list are complete once the constructor returns.
	/// </summary>
	public sealed class QuickStartPageViewModel : DocumentViewModel
	{
		/// <summary>
		/// Read only during construction. It is a field so that InitializeApplicationDescriptions
		/// can append to it.
		/// </summary>
		private readonly IList<ApplicationDescription> _applicationDescriptions = new List<ApplicationDescription>();
		/// <summary>
		/// Exposed through ApplicationList. Because it is observable, adds or removes made later by
		/// other code would reach bound views.
		/// </summary>
		private readonly ObservableCollection<StartupViewModel> _applicationList = new ObservableCollection<StartupViewModel>();

		/// <summary>
		/// The base constructor runs before Title is set. containerFacade is used only inside this
		/// constructor and is not stored.
		/// </summary>
		public QuickStartPageViewModel(IContainerFacade containerFacade, IEventAggregator eventAggregator)
			: base(eventAggregator)
		{
			Title = "Quick Start";

			// Must run before the loop below, which reads the list that this call fills. Called
			// the other way round, the page would stay empty.
			InitializeApplicationDescriptions();

			foreach (var viewModel in _applicationDescriptions)
			{
				// The loop variable holds a description record, not a view model, and the record
				// is passed to the new item. The five services are resolved again for each
				// non-separator record, so 18 application records make 90 TryResolve calls.
				_applicationList.Add(viewModel.IsSeperator ? new StartupViewModel() : new ApplicationStartupViewModel(viewModel, 
					                                                                                                 containerFacade.TryResolve<IBelvaraApplicationService>(), 
					                                                                                                 containerFacade.TryResolve<IOptionsService>(), 
					                                                                                                 containerFacade.TryResolve<GALDALOR.BRIX.Explorer.IModalDialogs>(), 
					                                                                                                 containerFacade.TryResolve<IFolderDialogService>(), 
					                                                                                                 containerFacade.TryResolve<IMessageBoxService>()));
			}
		}

		/// <summary>
		/// Constant identifier, the same for every instance of this page.
		/// </summary>
		public override string Uid
		{
			get { return "quickStartPage"; }
		}

		/// <summary>
		/// The same collection instance for the page's whole life. Its items follow the order in
		/// which the descriptions were added.
		/// </summary>
		public ObservableCollection<StartupViewModel> ApplicationList
		{
			get { return _applicationList; }
		}

		/// <summary>
		/// Calls Refresh on every item in list order, separator items included.
		/// </summary>
		public void Refresh()
		{
			foreach (StartupViewModel viewModel in ApplicationList)
				viewModel.Refresh();
		}

		/// <summary>
		/// Appends 19 records in display order. Every application record sets Name, ImageSource,
		/// ExpandImageSource, ShortDescription and ExpandDescription. Only two also set
		/// DisplayName, and one record is a bare separator. The image paths use the WPF pack form
		/// "/Assembly;component/Path", which names an assembly and a resource path inside it.
		/// </summary>
		private void InitializeApplicationDescriptions()
		{
			#region GeniE

			// Entry 1 of 19. This record and the next two are the only ones whose ImageSource
			// points to an icon of their own.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "GeniE",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_G_32.png",
					ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/GenieExpand.png",
					ShortDescription = "Modelling, designing and analysing offshore and maritime structures made of beams and plates",
					ExpandDescription = "GeniE is a tool for designing and analyzing offshore and maritime structures made of beams and plates. Modelling, analysis and results processing are performed in the same graphical user interface. The use of concept technology makes GeniE highly efficient for integrating stability, loading, strength assessment and CAD exchange. All data are persistent enabling the engineers to do efficient iterative re-design of a structure."
				});

			#endregion GeniE

			#region HydroD

			// Entry 2, with its own icon and a .png expand image.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "HydroD",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_H_32.png",
					ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/HydroDExpand.png",
					ShortDescription = "Hydrostatic and hydrodynamic analysis of offshore and maritime structures of any shape",
					ExpandDescription = "HydroD is a tool for hydrostatic and hydrodynamic analysis. By integrating these tasks significant cost savings may be achieved in the engineering phase since the same panel model may be used for several analysis tasks. HydroD will perform compliance checks against statutory rules for stability including the importance of integrity of the deck tanks. Floating positions may be determined as a result of actual mass and buoyancy or from an automatic compartment filling to satisfy specified position."
				});

			#endregion HydroD

			#region DeepC

			// Entry 3, the last record with an icon of its own.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "DeepC",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_D_32.png",
					ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/DeepCExpand.png",
					ShortDescription = "Coupled analysis of floater systems and riser/umbilical design",
					ExpandDescription = "DeepC is a tool for mooring and riser design as well marine operations of offshore floating structures. It will perform mooring analysis separately or when including the coupled effects from risers and vessels. Furthermore, DeepC may be used for riser design where the risers are analyzed separately or when considering coupling effects. Marine operations may be simulated in the time domain for a study of motions and station keeping of multibody systems."
				});

			#endregion DeepC

			#region Sima

			// Entry 4, the first to use the shared icon path that every later application record
			// also uses.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "Sima",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_M_32.png",
					ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/SimaExpand.png",
					ShortDescription = "Modelling and analysis of marine operations",
					ExpandDescription = "Sima is a tool that lets you visually model, simulate, test and evaluate marine operations in time domain. Some examples of operations are:  transportation, installation and lifting of fixed and floating structures, subsea equipment and SURF structures such as templates, flexible risers, umbilicals and pipelines. There is an integrated postprocessor and 3D visualization of the results."
				});
			#endregion Sima

			#region FatigueManager

			// Entry 5 and the first record with DisplayName set; it differs from Name only by a
			// space.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "FatigueManager",
					DisplayName = "Fatigue Manager",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_M_32.png",
					ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/FatigueManagerExpand.gif",
					ShortDescription = "Fatigue analysis of offshore structures in time domain",
					ExpandDescription = "The Fatigue Manager supports fatigue analysis in time domain where the combined effects from wind loads and wave loads can be included. Many different environments can be included in the analysis and the program will report both the accumulated fatigue damage and the damage from each environmental condition."
				});
			#endregion FatigueManager

			// Entry 6 sets only IsSeperator, so the constructor turns it into a plain
			// StartupViewModel. It divides the five records above from the thirteen below, and
			// moving this line moves that divide.
			_applicationDescriptions.Add(new ApplicationDescription {IsSeperator = true});

			#region Cutres

			// Entry 7, the first record after the separator. It has a .gif expand image.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "Cutres",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_M_32.png",
					ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/CutresExpand.gif",
					ShortDescription = "Verification of sectional forces obtained from structural analysis",
					ExpandDescription = "Cutres is an interactive postprocessor for presenting forces and stress distribution in user-defined cross sections (cuts) through FE models."
				});

			#endregion Cutres

			#region Framework

			// Entry 8, with a .png expand image.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "Framework",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_M_32.png",
					ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/FrameworkExpand.png",
					ShortDescription = "Fatigue and earthquake analysis of frame structures",
					ExpandDescription = "Framework is an interactive postprocessor for code checking, fatigue and earthquake analysis of frame models. All phases throughout the life cycle of the structures are covered: from initial design to re-qualification."
				});
			#endregion Framework

			#region Mimosa

			// Entry 9.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "Mimosa",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_M_32.png",
					ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/MimosaExpand.gif",
					ShortDescription = "Mooring analysis in frequency domain",
					ExpandDescription = "Mimosa offers a variety of options such as calculation of the vessel’s wave-frequency and low-frequency motions and mooring line tensions. Mimosa is up-to-date with respect to all calculations required by the Norwegian Maritime Directorate and the American Petroleum Institute for approval of positioning systems."
				});
			#endregion Mimosa

			#region PatranPre

			// Entry 10, the second and last record with DisplayName. It adds a hyphen to Name,
			// matching the hyphen in its expand image file name.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "PatranPre",
					DisplayName = "Patran-Pre",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_M_32.png",
					ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/Patran-PreExpand.gif",
					ShortDescription = "General FE modelling including beam, shell and solid elements",
					ExpandDescription = "Patran-Pre is customised for a seamless integration with the Belvara modelling, analysis, and results program modules."
				});
			#endregion PatranPre

			#region Platework

			// Entry 11.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "Platework",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_M_32.png",
					ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/PlateworkExpand.gif",
					ShortDescription = "Stiffened steel plate design",
					ExpandDescription = "An interactive program for code checking of plane stiffened steel plate structures based on results from FE analysis. Platework has features for manual input of code check data and extensive automatic features for extraction of such data from FE analysis."
				});

			#endregion Platework

			#region Postresp

			// Entry 12. The next record sits in the same region, so the two always appear next to
			// each other.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "Postresp",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_M_32.png",
					ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/PostrespExpand.png",
					ShortDescription = "Statistical postprocessing and presentation of frequency domain results",
					ExpandDescription = "Postresp will do statistical post processing in frequency domain of general responses given as transfer functions."
				});

			// Entry 13 and the first of three records whose ExpandImageSource is empty; the other
			// two are entries 14 and 19. Its ExpandDescription is still filled.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "Postresp_time",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_M_32.png",
					ExpandImageSource = "",
					ShortDescription = "Statistical postprocessing of time domain results",
					ExpandDescription = "Postresp_time provides time domain statistical analysis. The time series can be from a Sestra FE analysis or given as an ASCII table."
				});
			#endregion Postresp

			#region Prepost

			// Entry 14, with an empty ExpandImageSource but a full ExpandDescription.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "Prepost",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_M_32.png",
					ExpandImageSource = "",
					ShortDescription = "Data conversion and result file manipulation",
					ExpandDescription = "Prepost is a utility program for handling result files (R-files). It has tools for merging of files or conversion between different formats. You can also extract results for selected elements and points. Prepost also contains modules for importing Sacs, Ansys or Nastran models into Belvara."
				});
			#endregion Prepost

			#region Presel

			// Entry 15.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "Presel",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_M_32.png",
					ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/PreselExpand.gif",
					ShortDescription = "Assembling superelement model",
					ExpandDescription = "Presel efficiently assembles the superelements created by the Belvara preprocessors to form a complete model of a structure."
				});

			#endregion Presel

			#region Stofat

			// Entry 16.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "Stofat",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_M_32.png",
					ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/StofatExpand.gif",
					ShortDescription = "Fatigue analysis of plate and shell structures",
					ExpandDescription = "Fatigue design of welded plates and shells for wave fatigue loading. Avoid local structural failure due to repeated environmental loads."
				});

			#endregion Stofat

			#region Usfos

			// Entry 17.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "Usfos",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_M_32.png",
					ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/UsfosExpand.gif",
					ShortDescription = "Progressive collapse analysis of frame structures",
					ExpandDescription = "Usfos is a non-linear analysis tool for predicting both the resistance of structures subjected to accidental loads and the residual strength of damaged structures after such loads."
				});

			#endregion Usfos

			#region Xtract

			// Entry 18, the last record that has an expand image.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "Xtract",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_M_32.png",
					ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/XtractExpand.gif",
					ShortDescription = "Postprocessing, visualization and animation tool",
					ExpandDescription = "A high-performance general purpose model and results visualization program. Xtract is the ideal tool for displaying, animating and presenting the results of your hydrodynamic and static/dynamic structural analyses."
				});
			#endregion Xtract

			#region Waloco

			// Entry 19, the last record and the only one whose ExpandDescription is empty along
			// with its ExpandImageSource.
			_applicationDescriptions.Add(
				new ApplicationDescription
				{
					Name = "Waloco",
					ImageSource = "/GALDALOR.Belvara.Manager.Win;component/Images/Belvara_M_32.png",
					ExpandImageSource = "",
					ShortDescription = "Loads file manipulation",
					ExpandDescription = ""
				});
			#endregion Waloco
		}
	}
}
