/*
 * Registers an OCX export entry with a contract provider as a plugin component. Initialize and
 * InitializeSession do nothing, and CanOffer returns true for every contract name, so MakeOffer
 * decides what gets registered: a new ExportOcxEntry offered as an IExportEntryConcept.
 */
using System.Reflection;

using OBBEBEX.Sigma.ApplicationCore;

using GALDALOR.Commons.ImportExport.Model;
using GALDALOR.Commons.Plugin.Interfaces;

namespace GALDALOR.Commons.ImportExport
{
    public class ExportOcxPlugin : IPluginComponent, IContractClient
    {
        /// <summary>
        /// File path of the assembly that contains the runtime type.
        /// </summary>
        public string AssemblyName => GetType().Assembly.Location;

        public string FullTypeName => GetType().FullName;

        public void Initialize(IContainerFacade container)
        {
        }

        public void InitializeSession()
        {
        }

        public string Name => "ExportOcxPlugin";


        #region Implementation of IContractClient

        public bool CanOffer(string contractName)
        {
            return true;
        }

        public void MakeOffer(IContractProvider contractProvider)
        {
            // The cast passes the entry as IExportEntryConcept.
            contractProvider.AddContract((IExportEntryConcept)new ExportOcxEntry());
        }

        #endregion
    }
}
