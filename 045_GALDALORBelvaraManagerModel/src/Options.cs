/*
 * Holds one set of user settings, meaning workspace and document folders, job view and recent-job
 * count, measurement units, default program version, processor count, timeouts and startup flags,
 * and moves it to and from an XML "GlobalSettings" element. Default builds a shared baseline once,
 * taking the workspace path from the resolved IApplicationPreferences service. FromXml reads each
 * child element through GetValueFromXml and falls back to that baseline's value whenever an
 * element is missing or cannot be converted. ToXml writes the elements under the same names that
 * FromXml reads, and Clone gives a field-by-field copy.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.IO;
using System.Linq;

using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Model {
    /// <summary>
    /// Most properties only read and write one private field. AdditionalDocuments is the exception,
    /// because it is worked out from the folder settings each time it is read.
    /// </summary>
    public class Options : ICloneable {

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public string RootWorkspace {
            get => abk;
            set => abk = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public string DocumentFolder {
            get => abl;
            set => abl = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public DocumentFolderOption DocumentFolderType {
            get => abm;
            set => abm = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public bool LoggingCommands {
            get => abn;
            set => abn = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public bool UseRelativePath {
            get => abo;
            set => abo = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public bool UseLocalCmdFile {
            get => abp;
            set => abp = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public JobViewStyle JobViewStyle {
            get => abq;
            set => abq = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public int ShowRecentJobsCount {
            get => abr;
            set => abr = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public VersionType DefaultProgramVersion {
            get => abs;
            set => abs = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public IEnumerable<UserDocument> AdditionalDocuments {
            get {
                IEnumerable<UserDocument> additionalDocuments;

                // Only SameAsWorkspace takes the folder from RootWorkspace. Every other option,
                // None included, picks DocumentFolder here, and the None case is thrown out on the
                // next line.
                string directory = (DocumentFolderType == DocumentFolderOption.SameAsWorkspace) ? RootWorkspace : DocumentFolder;
                // Directory.Exists returns false for a null, empty or missing path, so such
                // folders give an empty result rather than an exception.
                if (DocumentFolderType != DocumentFolderOption.None && Directory.Exists(directory)) {
                    DirectoryInfo directoryInfo = new DirectoryInfo(directory);
                    // The sequence is deferred. Files are enumerated, recursively through
                    // subfolders, only when the caller iterates it, and each pass makes new
                    // UserDocument objects. A folder deleted between this check and iteration will
                    // throw at that time.
                    additionalDocuments = directoryInfo.EnumerateFiles("*.pdf", SearchOption.AllDirectories).Select(@file => { return new UserDocument() { FilePath = @file.FullName }; });
                } else {
                    // An empty list is returned instead of null, so callers can always iterate the
                    // result.
                    additionalDocuments = new List<UserDocument>();
                }

                return additionalDocuments;
            }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public bool CheckForUpdatesOnStartup {
            get => abt;
            set => abt = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public Force Force {
            get => abu;
            set => abu = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public Temperature Temperature {
            get => abv;
            set => abv = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public Length Length {
            get => abw;
            set => abw = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public Mass Mass {
            get => abx;
            set => abx = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public int NumberOfProcessors {
            get => aby;
            set => aby = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public long ExecutionTimeout {
            get => abz;
            set => abz = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public bool WaitForLicenseWhenExecuting {
            get => aca;
            set => aca = value;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public object Clone() {
            // Every settable property is copied, ExecutionTimeout included, while
            // AdditionalDocuments is left out because it is derived. The values are enums,
            // numbers, bools and strings, so the copy shares no mutable state with the source.
            return new Options {
                RootWorkspace = RootWorkspace,
                DocumentFolderType = DocumentFolderType,
                DocumentFolder = DocumentFolder,
                LoggingCommands = LoggingCommands,
                UseRelativePath = UseRelativePath,
                UseLocalCmdFile = UseLocalCmdFile,
                JobViewStyle = JobViewStyle,
                ShowRecentJobsCount = ShowRecentJobsCount,
                Force = Force,
                Temperature = Temperature,
                Length = Length,
                Mass = Mass,
                DefaultProgramVersion = DefaultProgramVersion,
                NumberOfProcessors = NumberOfProcessors,
                ExecutionTimeout = ExecutionTimeout,
                CheckForUpdatesOnStartup = CheckForUpdatesOnStartup,
                WaitForLicenseWhenExecuting = WaitForLicenseWhenExecuting,
            };
        }

        /// <summary>
        /// Backing fields, one for each settable property, declared in the same order as the
        /// properties above.
        /// </summary>
        private string abk;
        private string abl;
        private DocumentFolderOption abm;
        private bool abn;
        private bool abo;
        private bool abp;
        private JobViewStyle abq;
        private int abr;
        private VersionType abs;
        private bool abt;
        private Force abu;
        private Temperature abv;
        private Length abw;
        private Mass abx;
        private int aby;
        private long abz;
        private bool aca;

        /// <summary>
        /// Built lazily on first access and cached in _default. Every later call returns the same
        /// instance, so changing it alters the fallbacks that FromXml uses from then on.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public static Options Default {
            get {
                if (_default == null) {
                    // The service container must already have IApplicationPreferences registered
                    // before the first read of Default, or this line fails.
                    IApplicationPreferences applicationPreferences = ServiceContainer.Current.Resolve<IApplicationPreferences>();
                    // DocumentFolder starts as the default workspace, yet with DocumentFolderType
                    // None, AdditionalDocuments stays empty until the type is changed.
                    // ExecutionTimeout starts at -1.
                    _default = new Options {
                        RootWorkspace = applicationPreferences.DefaultWorkspace,
                        DocumentFolderType = DocumentFolderOption.None,
                        DocumentFolder = applicationPreferences.DefaultWorkspace,
                        LoggingCommands = false,
                        UseRelativePath = true,
                        UseLocalCmdFile = true,
                        JobViewStyle = GALDALOR.Belvara.Manager.Model.JobViewStyle.Advanced,
                        ShowRecentJobsCount = 8,
                        Force = GALDALOR.Belvara.Manager.Model.Force.N,
                        Temperature = GALDALOR.Belvara.Manager.Model.Temperature.delC,
                        Length = GALDALOR.Belvara.Manager.Model.Length.m,
                        Mass = GALDALOR.Belvara.Manager.Model.Mass.kg,
                        DefaultProgramVersion = VersionType.Common,
                        NumberOfProcessors = 8,
                        ExecutionTimeout = -1,
                        CheckForUpdatesOnStartup = true,
                        WaitForLicenseWhenExecuting = true,
                    };
                }

                return _default;
            }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public XElement ToXml() {
            // Element names here must match the names FromXml reads. Renaming one on only one side
            // makes later loads fall back to the default for that setting.
            XElement el = new XElement("GlobalSettings");

            el.Add(new XElement("RootWorkspace", RootWorkspace));
            // DocumentFolderType is stored under the element name "WorkspaceAsDocumentFolder".
            // Enum values are written as their names, for example "Advanced", which Enum.Parse
            // reads back.
            el.Add(new XElement("WorkspaceAsDocumentFolder", DocumentFolderType));
            el.Add(new XElement("DocumentFolder", DocumentFolder));
            el.Add(new XElement("LoggingCommands", LoggingCommands));
            el.Add(new XElement("UseRelativePath", UseRelativePath));
            el.Add(new XElement("UseLocalCmdFile", UseLocalCmdFile));
            el.Add(new XElement("DefaultJobViewStyle", JobViewStyle));
            el.Add(new XElement("ShowRecentJobsCount", ShowRecentJobsCount));
            el.Add(new XElement("ForceUnit", Force));
            el.Add(new XElement("TemperatureUnit", Temperature));
            el.Add(new XElement("LengthUnit", Length));
            el.Add(new XElement("MassUnit", Mass));
            el.Add(new XElement("DefaultProgramVersion", DefaultProgramVersion));
            // ExecutionTimeout is not among the written elements.
            el.Add(new XElement("NumberOfProcessors", NumberOfProcessors));
            el.Add(new XElement("CheckForUpdatesOnStartup", CheckForUpdatesOnStartup));
            el.Add(new XElement("WaitForLicenseWhenExecuting", WaitForLicenseWhenExecuting));

            return el;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public static Options FromXml(XElement element) {
            // Each setting is read on its own, so one bad or missing element costs only that
            // setting its stored value. ExecutionTimeout is always set to -1 here rather than read
            // from the element.
            return new Options {
                RootWorkspace = GetValueFromXml<string>(element.Element("RootWorkspace"), Default.RootWorkspace),
                DocumentFolderType = GetValueFromXml<DocumentFolderOption>(element.Element("WorkspaceAsDocumentFolder"), Default.DocumentFolderType),
                DocumentFolder = GetValueFromXml<string>(element.Element("DocumentFolder"), Default.DocumentFolder),
                LoggingCommands = GetValueFromXml<bool>(element.Element("LoggingCommands"), Default.LoggingCommands),
                UseRelativePath = GetValueFromXml<bool>(element.Element("UseRelativePath"), Default.UseRelativePath),
                UseLocalCmdFile = GetValueFromXml<bool>(element.Element("UseLocalCmdFile"), Default.UseLocalCmdFile),
                JobViewStyle = GetValueFromXml<JobViewStyle>(element.Element("DefaultJobViewStyle"), Default.JobViewStyle),
                ShowRecentJobsCount = GetValueFromXml<int>(element.Element("ShowRecentJobsCount"), Default.ShowRecentJobsCount),
                Force = GetValueFromXml<Force>(element.Element("ForceUnit"), Default.Force),
                Temperature = GetValueFromXml<Temperature>(element.Element("TemperatureUnit"), Default.Temperature),
                Length = GetValueFromXml<Length>(element.Element("LengthUnit"), Default.Length),
                Mass = GetValueFromXml<Mass>(element.Element("MassUnit"), Default.Mass),
                DefaultProgramVersion = GetValueFromXml<VersionType>(element.Element("DefaultProgramVersion"), Default.DefaultProgramVersion),
                NumberOfProcessors = GetValueFromXml<int>(element.Element("NumberOfProcessors"), Default.NumberOfProcessors),
                CheckForUpdatesOnStartup = GetValueFromXml<bool>(element.Element("CheckForUpdatesOnStartup"), Default.CheckForUpdatesOnStartup),
                ExecutionTimeout = -1,
                WaitForLicenseWhenExecuting = GetValueFromXml<bool>(element.Element("WaitForLicenseWhenExecuting"), Default.WaitForLicenseWhenExecuting),
            };
        }

        /// <summary>
        /// Converts the text of an optional element to T and returns defaultValue when the element
        /// is absent or conversion throws. For example, ShowRecentJobsCount with "12" gives 12, and
        /// with "abc" Convert.ChangeType throws, the error is logged, and the default 8 is
        /// returned.
        /// </summary>
        private static T GetValueFromXml<T>(XElement element, T defaultValue) {
            // An absent element is treated as normal and returns the default without logging. Only
            // present but unparsable values are logged.
            if (element == null) {
                return defaultValue;
            }

            try {
                // The enum check uses the runtime type of defaultValue. When defaultValue is null,
                // as a string default can be, GetType throws here and the catch returns that null
                // default.
                if (defaultValue.GetType().IsEnum) {
                    // Enum.Parse accepts member names, matched case-sensitively, or numeric text.
                    // A numeric string outside the defined members still parses without error.
                    return (T)Enum.Parse(typeof(T), element.Value);
                } else {
                    // Convert.ChangeType parses bool text such as "true" or "False", and int text
                    // such as "8". For string it returns the element text unchanged, which can be
                    // empty.
                    return (T)Convert.ChangeType(element.Value, typeof(T));
                }
            } catch (Exception) {
                // The log message includes the whole element, as XML, and the default that
                // replaces it.
                GetLogger().Error(typeof(Options), string.Format("Cannot get value from XML '{0}', will use default value '{1}'.", element, defaultValue));
                return defaultValue;
            }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static ILogger GetLogger() {
            return ServiceContainer.Current.Resolve<ILogger>();
        }

        /// <summary>
        /// Cache behind Default. It stays null until Default is first read.
        /// </summary>
        private static Options _default;
    }
}
