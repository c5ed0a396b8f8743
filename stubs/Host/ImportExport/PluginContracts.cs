// Stand-in for the hull application's plug-in contract exchange (GALDALOR.Commons.Plugin.Interfaces /
// GALDALOR.Commons.Plugin.Model): a plug-in that is a contract client offers contracts, such as an
// export entry, to the host's contract provider. IPluginComponent and PluginWorkspace stand in on
// branch h/hullmain (stubs/Host/Plugin).
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GALDALOR.Commons.Plugin.Model
{
    /// <summary>What kind of model an import/export entry works on.</summary>
    public enum ImportType
    {
        SurfaceModel
    }
}

namespace GALDALOR.Commons.Plugin.Interfaces
{
    using GALDALOR.Commons.Plugin.Model;

    /// <summary>An export option the host offers for the open workspace.</summary>
    public interface IExportEntryConcept
    {
        string FileMask { get; }

        Task<bool> Export(string fileNamePath, object workspace);

        string Name { get; }

        string LogServiceCategory { get; }

        bool GeometryOnly { get; }

        IEnumerable<ImportType> SupportedImportTypes { get; }

        bool DoImportValidation { get; set; }
    }

    /// <summary>The host side that collects the contracts the plug-ins offer.</summary>
    public interface IContractProvider
    {
        void AddContract(IExportEntryConcept exportEntry);
    }

    /// <summary>A plug-in that offers contracts to the host.</summary>
    public interface IContractClient
    {
        bool CanOffer(string contractName);

        void MakeOffer(IContractProvider contractProvider);
    }
}
