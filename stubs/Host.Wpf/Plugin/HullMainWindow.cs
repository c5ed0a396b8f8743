// Stand-in for the hull application pieces the Nauticus Hull main window (001) starts with: the application-menu
// plug-in's switches and commands, rule-calculation services, dialog/option/cutting-plane services, file helper.
using System;
using System.IO;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Nauticus.Hull.ApplicationMenu
{
    /// <summary>The hull application-menu plug-in's start-up switches.</summary>
    public static partial class ApplicationMenuPlugin
    {
        public static bool IsMultiUserEnabled { get; set; }

        public static bool ShowOutputWindow { get; set; } = true;

        public static bool ShowScriptingWindow { get; set; } = true;
    }
}

namespace GALDALOR.Nauticus.Hull.ApplicationMenu.Service
{
    public partial interface IOptionsViewService
    {
    }

    public partial class OptionsViewService : IOptionsViewService
    {
    }
}

namespace GALDALOR.Nauticus.Hull.ApplicationMenu.Commands
{
    public static partial class ApplicationMenuCommands
    {
        /// <summary>Unpacks a zipped project into the temporary folder and returns the folder.</summary>
        public static string ProjectOpenFromUnZip(string zipFile)
        {
            var target = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(zipFile));
            System.IO.Compression.ZipFile.ExtractToDirectory(zipFile, target, true);
            return target;
        }
    }
}

namespace GALDALOR.Nauticus.RuleCalculations
{
    /// <summary>The in-process rule calculation services.</summary>
    public static partial class RuleCalculationsInprocService
    {
        public static void RegisterIn(IContainerAdapter container)
        {
        }

        public static void AddToScripting(GALDALOR.Belvara.Commons.ApplicationCore.ScriptingService scriptingService)
        {
        }
    }
}

namespace GALDALOR.Nauticus.RuleCalculations.Scripting
{
    /// <summary>Global functions of the hull scripts.</summary>
    public partial class GlobalScriptMethods
    {
    }

    public partial class DynamicArray : System.Collections.Generic.List<object>
    {
    }

    public enum EnumSymmetry
    {
        None,
        Symmetric,
    }
}

namespace GALDALOR.Commons.Plugin.Service.DockDialog
{
    public partial interface IDialogService
    {
    }

    public partial class DialogService : IDialogService
    {
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.PluginServices.Service
{
    public partial interface ICuttingPlanesService
    {
    }

    public partial class CuttingPlanesService : ICuttingPlanesService
    {
    }
}

namespace GALDALOR.Commons.Plugin.Helpers
{
    public static partial class FileHelper
    {
        public static string OpenTextFile(string file) => File.ReadAllText(file);
    }
}

namespace GALDALOR.Nauticus.Scantlings.Plugin.ColorPlot.Resources
{
    public enum TessellatorTypeEnum
    {
        [System.ComponentModel.Description("NauticusTessellator")]
        NauticusTessellator,
        [System.ComponentModel.Description("EnvisionTessellator")]
        EnvisionTessellator,
    }
}

namespace OBBEBEX.Nauticus.Diagnostics
{
    public static partial class EnumExtensions
    {
        /// <summary>The enum value's Description attribute, else its name.</summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (System.ComponentModel.DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute));
            return attribute?.Description ?? value.ToString();
        }
    }
}

namespace OBBEBEX.Nauticus.DataFlow
{
    public partial class DataFlowSettings
    {
    }
}

namespace GALDALOR.Commons.Plugin.Model
{
    /// <summary>Something copied into the workspace.</summary>
    public partial interface ICopyPasteable
    {
    }
}
