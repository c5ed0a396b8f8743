/*
 * Connects the BDF feature to the host application. Initialize sets up the FEA view models,
 * creates the lists the host reads, registers a serializer for BDFAnalyses and subscribes to
 * multi-user messages. Outside silent mode it also adds two property tabs. InitializeSession then
 * refills the per-session property entries. Initialize must run first, because the lists
 * InitializeSession clears are created only there.
 */
using AlsaVik.FEAModelGraphics.ViewModel;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ModelCore;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Nauticus.Hull.BdfPlugin;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;
using GALDALOR.Nauticus.Hull.BdfPlugin.UserControls;
using System.Collections.Generic;
using System;
using System.Xml.Serialization;
using GALDALOR.Belvara.Commons.ApplicationCore;
using GALDALOR.Commons.Plugin.Messages;
using AlsaVik.FEAModelGraphics.Views;

namespace GALDALOR.Nauticus.Hull.BdfPlugin
{
    public class BdfPlugin : IPluginComponent, IWinMDIGuiProvider
    {
        public string AssemblyName => GetType().Assembly.Location;
        public string FullTypeName => GetType().FullName;
        public string Name => "BdfPlugin";

        public void Initialize(IContainerFacade container)
        {
            FEAViewModels.Initialize(container);

            EditViewEntries = new List<IControlEntry>();
            PropertyControlEntries = new List<IControlEntry>();
            PropertyTabs = new List<IUserControl>();

            // The results are not kept; these calls only ask the container for the two services.
            container.Resolve<IScriptBuilder>();
            container.Resolve<IScriptingService>();

            var serializer = container.Resolve<IConceptCategorySerializationService>();
            serializer.RegisterSerializer(typeof(BDFAnalyses), new BDFAnalysesSerializer());
            // The event aggregator comes from the global ServiceContainer.Current, not from the
            // container passed in.
            ServiceContainer.Current.Resolve<IEventAggregator>().Subscribe<MultiUserMessage>(MultiUserMessage);

            // In silent mode no tabs are added, so PropertyTabs stays an empty list.
            if (!PluginServiceConfig.RunSilent)
            {                
                PropertyTabs.Add(new ElementSetFilter());
                PropertyTabs.Add(new FEMPropertiesView());
            }
        }


        public void InitializeSession()
        {
            // Clearing first keeps repeated sessions from stacking duplicate entries.
            EditViewEntries.Clear();
            PropertyControlEntries.Clear();

            PropertyControlEntries.Add(new BDFAnalysisProperties());
        }

        private void MultiUserMessage(MultiUserMessage message)
        {
        }
        
        /// <summary>
        /// Each read builds a new ribbon control instance.
        /// </summary>
        public IUserControl? RibbonControl => new BdfRibbonControl();

        /// <summary>
        /// Both setters are private and nothing in this class assigns them, so both read as null.
        /// </summary>
        [XmlIgnore] public IUserControl MainView { get; private set; }
        [XmlIgnore] public IUserControl EditView { get; private set; }
     
        [XmlIgnore] public IList<IControlEntry> PropertyControlEntries { get; private set; }                
        [XmlIgnore] public IList<IControlEntry> EditViewEntries { get; private set; }
        /// <summary>
        /// The host gets null here, not an empty list.
        /// </summary>
        [XmlIgnore] public IList<IControlEntry> OptionsControlEntries => null;
        [XmlIgnore] public IList<IUserControl> OutputPaneTabs => null;
        [XmlIgnore] public IList<IUserControl> PropertyTabs { get; private set; }
    }
}
