/*
 * Runs a regression check on calculation plugins. It picks the workspace items and the plugin
 * category whose category names start with GenericControlType, has each matching GUI provider dump
 * its browser-view tree for every picked item into a text file, and compares that file with a
 * stored baseline. GenericControlTest_internal runs pre, test and post in that order. Pre must
 * come first because it opens the dump writer and fills the item list and current category that
 * the later methods read. The setvalue and dataset helpers log errors to the console and return
 * false, while post rethrows so that assertion failures reach NUnit.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

using NUnit.Framework;

using RT_Calculations;
using RulebaseRegressionTests;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;

using GALDALOR.Nauticus.Hull.RulesCalculationsPlugin.Model;

namespace RulebaseGenericControlTests
{
    using GALDALOR.Nauticus.Hull.PULSCalculationsPlugin.Model;
    using GALDALOR.Nauticus.Hull.PULSCalculationsPlugin;
    using GALDALOR.Nauticus.Hull.RudderCalculationsPlugin.Model;
    using GALDALOR.Nauticus.Hull.RudderCalculationsPlugin;
    using GALDALOR.Nauticus.Hull.RulesCalculationsPlugin;

    /// <summary>
    /// Abstract fixture: a derived test sets GenericControlType and ResultFileName before it calls
    /// GenericControlTest_internal.
    /// </summary>
    [TestFixture]
    public abstract class RulebaseGenericControlTest : RulebaseRegressionTest
    {
        /// <summary>
        /// Matched as a prefix with StartsWith against both workspace item categories and plugin
        /// categories, so a value like "Hull" also matches "HullRules".
        /// </summary>
        public String GenericControlType { get; set; }
        /// <summary>
        /// Base name of the dump and the baseline: a value "X" gives WorkspaceFullPath\Actual\X.txt
        /// and WorkspaceFullPath\Baselines\X.txt.
        /// </summary>
        public String ResultFileName { get; set; }

        /// <summary>
        /// Opened in the pre step, written in the test step, then closed and set to null in the
        /// post step; the methods that use it depend on that order.
        /// </summary>
        private StreamWriter _dumpFile;
        private string _dumpFileName;
        private string _baselineFileName;

        private PluginService _pluginService;
        /// <summary>
        /// Both services are resolved from the service container during the pre step; every later
        /// method dereferences them without a null check.
        /// </summary>
        private IWorkspaceService _workspaceService;
        /// <summary>
        /// Cleared and refilled on each pre call, so running the sequence again on the same
        /// instance does not add items twice.
        /// </summary>
        List<IWorkspaceItem> _workSpaceItems = new List<IWorkspaceItem>();

        protected RulebaseGenericControlTest()
        {
        }

        /// <summary>
        /// Static, so it is shared by every fixture instance and derived class in the process; only
        /// the first pre call runs TestFixtureSetup, and later calls only reset the culture.
        /// </summary>
        public static bool gFirstCall = true;

        /// <summary>
        /// viewName is passed through to every DumpRules call; a null value also turns on the
        /// per-item header block in the dump.
        /// </summary>
        public void GenericControlTest_internal(string viewName = null)
        {
            // Test and post run only when setup succeeded; a failed setup is written to the
            // console and fails the test.
            if (GenericControlTest_internal_pre())
            {
                // The boolean result of the test step is ignored; the post step still runs, and a
                // dump cut short by an error then fails the baseline comparison.
                GenericControlTest_internal_test(viewName);
                GenericControlTest_internal_post();
            }
            else
            {
                // The cause was already written to the console by the pre step; this message only
                // names the result file.
                Assert.Fail("Test setup failed (" + ResultFileName + ").");
            }
        }

        public bool GenericControlTest_internal_pre()
        {
            // TestFixtureSetup is called outside the try block, so an exception there propagates
            // to the caller and leaves gFirstCall true for the next call.
            if (gFirstCall)
            {
                TestFixtureSetup();
            }
            else
            {
                // reset culture as could be changed by other assemblies
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");                
                // The Default* properties set the culture for threads created later, not just the
                // current one.
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");
                CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("en-US");
            }
            gFirstCall = false;

            try
            {
                // Runs inside the try block, so a failure here makes the pre step return false
                // instead of throwing.
                TestSetup();
                
                // Paths are joined with backslashes, giving Windows-style paths.
                _dumpFileName = WorkspaceFullPath + "\\Actual\\" + ResultFileName + ".txt";
                _baselineFileName = WorkspaceFullPath + "\\Baselines\\" + ResultFileName + ".txt";
                if (!Directory.Exists(WorkspaceFullPath + "\\Actual"))
                    Directory.CreateDirectory(WorkspaceFullPath + "\\Actual");
                if (!Directory.Exists(WorkspaceFullPath + "\\Baselines"))
                    Directory.CreateDirectory(WorkspaceFullPath + "\\Baselines");
                // The false argument overwrites any dump left by an earlier run instead of
                // appending to it.
                _dumpFile = new StreamWriter(_dumpFileName, false);

                // The resolved service is cast with as to the concrete PluginService so that
                // CurrentCategory can be set below.
                _pluginService = OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<GALDALOR.Commons.Plugin.Interfaces.IPluginService>() as PluginService;
                _workspaceService = OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<GALDALOR.Commons.Plugin.Service.IWorkspaceService>();

                // Clears any selection left over from an earlier run; the test step then sets each
                // picked item as current in turn.
                _workspaceService.CurrentWorkspace.CurrentItem = null;
                _workSpaceItems.Clear();
                foreach (var workspaceItem in _workspaceService.CurrentWorkspace.Items)
                {
                    if (workspaceItem.Category.StartsWith(GenericControlType))
                    {
                        _workSpaceItems.Add(workspaceItem);
                    }
                }

                // The loop does not break, so when several categories match the prefix, the last
                // one in enumeration order becomes current; when none match, CurrentCategory stays
                // null.
                _pluginService.CurrentCategory = null;
                foreach (var category in _pluginService.Categories)
                {
                    if (category.Category.StartsWith(GenericControlType))
                    {
                        _pluginService.CurrentCategory = category;
                    }
                }

                return true;
            }
            catch (Exception eException)
            {
                Console.WriteLine(eException);
                return false;
            }

        }

        public bool GenericControlTest_internal_test(string viewName = null)
        {
            try
            {
                // Items are handled in the order they were collected from the workspace, and each
                // one is made current before its providers dump it.
                foreach (var workspaceItem in _workSpaceItems)
                {
                    _workspaceService.CurrentWorkspace.CurrentItem = workspaceItem;
                    // The header is written only when no view name is given; with a view name, the
                    // dumps for all items follow each other with no separator.
                    if (_workspaceService.CurrentWorkspace.CurrentItem != null && viewName == null)
                    {
                        _dumpFile.WriteLine("*********************************************************************************************");
                        _dumpFile.WriteLine("******* Name    : " + workspaceItem.Name);
                        _dumpFile.WriteLine("******* FileName: " + workspaceItem.FileName);
                        _dumpFile.WriteLine("*********************************************************************************************");
                        _dumpFile.WriteLine("");
                    }

                    // If no category matched in the pre step, CurrentCategory is null here, and
                    // the exception is caught below, so the step returns false.
                    foreach (var guiProvider in _pluginService.CurrentCategory.GetGuiProviders())
                    {
                        var oRibbonControl = guiProvider.RibbonControl;
                        if (guiProvider is RulesCalculationsPlugin)
                        {
                            //RuleBase Plugin*************************************************************************
                            var rulesCalc = guiProvider as RulesCalculationsPlugin;
                            // The current item is cast with as; if it is not a RulesPart, the
                            // GetBrowserView call throws and the catch below returns false.
                            var rulePart = _workspaceService.CurrentWorkspace.CurrentItem as RulesPart;
                            // A fresh BrowserNode is built for each provider and item, filled by
                            // the part, and then dumped through the shared writer.
                            var browserView = new BrowserNode();
                            rulePart.GetBrowserView(browserView);
                            rulesCalc.RulesCommands.DumpRules((BrowserNode)browserView, _dumpFile, viewName);
                        }
                        else if (guiProvider is RudderCalculationsPlugin)
                        {
                            //Rudderbased Plugin ************************************************************************
                            var rudderCalc = guiProvider as RudderCalculationsPlugin;
                            // Same pattern as the rules branch, using the rudder part and its
                            // commands.
                            var rudderPart = _workspaceService.CurrentWorkspace.CurrentItem as RudderPart;
                            var browserView = new BrowserNode();
                            rudderPart.GetBrowserView(browserView);
                            rudderCalc.RudderCommands.DumpRules((BrowserNode)browserView, _dumpFile, viewName);
                        }
                        else if (guiProvider is PULSCalculationsPlugin)
                        {
                            //Panelbased Plugin ************************************************************************
                            var PULSCalc = guiProvider as PULSCalculationsPlugin;
                            // Same pattern again for the PULS part and its commands.
                            var PULSPart = _workspaceService.CurrentWorkspace.CurrentItem as PULSPart;
                            var browserView = new BrowserNode();
                            PULSPart.GetBrowserView(browserView);
                            PULSCalc.PULSCommands.DumpRules((BrowserNode)browserView, _dumpFile, viewName);
                        }
                    }
                }

                return true;

            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return false;
            }
        }

        /// <summary>
        /// Loads one entry of the current RulesPart's RuleSetEntryList into the workspace; only the
        /// rules provider acts, and with no current category it returns true without changing
        /// anything.
        /// </summary>
        public bool GenericControlTest_internal_Rules_setDataset(int index)
        {
            try
            {
                if (_pluginService.CurrentCategory != null)
                {
                    foreach (var guiProvider in _pluginService.CurrentCategory.GetGuiProviders())
                    {
                        var oRibbonControl = guiProvider.RibbonControl;
                        if (guiProvider is RulesCalculationsPlugin)
                        {
                            var rulePart = _workspaceService.CurrentWorkspace.CurrentItem as RulesPart;
                            if (rulePart == null)
                            {
                                Console.WriteLine("RulesPart not found");
                                throw new Exception();
                            }
                            // Valid indexes run from 0 to Count-1: with Count 3, only 0, 1 and 2
                            // pass, and an empty list rejects every index.
                            if (index < 0 || index > rulePart.RulesDataChild.RuleSetEntryList.Count - 1)
                            {
                                Console.WriteLine("No index " + index + " found in RuleSetEntryList");
                                throw new Exception();
                            }
                            rulePart.DataSetString2Workspace(rulePart.RulesDataChild, index, false);
                        }
                    }
                }

                return true;

            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return false;
            }
        }

        /// <summary>
        /// Sets a public instance property by name on the data child of the current item, choosing
        /// the data type by provider kind; with no current category it returns true without
        /// changing anything.
        /// </summary>
        public bool GenericControlTest_internal_setvalue(string propertyName, object val)
        {
            try
            {
                if (_pluginService.CurrentCategory != null)
                {
                    foreach (var guiProvider in _pluginService.CurrentCategory.GetGuiProviders())
                    {
                        var oRibbonControl = guiProvider.RibbonControl;
                        if (guiProvider is RulesCalculationsPlugin)
                        {
                            var rulePart = _workspaceService.CurrentWorkspace.CurrentItem as RulesPart;

                            var rtyp = typeof(RulesData);
                            // The lookup is by exact name and returns null when no public instance
                            // property has that name.
                            var prop = rtyp.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty);
                            if (prop == null)
                            {
                                Console.WriteLine("Property " + propertyName + " not found");
                                throw new Exception();
                            }
                            else if (prop.CanWrite)
                            {
                                Type t = prop.PropertyType;
                                // Convert.ChangeType with the invariant culture turns the string
                                // "2.5" into the double 2.5 whatever the thread culture is; a
                                // value that cannot be converted throws and the method returns
                                // false.
                                val = Convert.ChangeType(val, t, CultureInfo.InvariantCulture);
                                prop.SetValue(rulePart.RulesDataChild, val);
                            }
                            else if (prop.PropertyType.Name == "LengthParameter")
                            {
                                prop = rtyp.GetProperty(propertyName + "Expression", BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty);
                                // A string is stored as it is, while any other value gets " m"
                                // appended, so 12.5 becomes "12.5 m"; ToString uses the current
                                // culture, which the pre step set to en-US.
                                if (val is string)
                                    prop.SetValue(rulePart.RulesDataChild, val);
                                else
                                    prop.SetValue(rulePart.RulesDataChild, val.ToString() + " m");
                            }
                            else
                            {
                                // This is reached when the property cannot be written and is not a
                                // LengthParameter.
                                Console.WriteLine("Property " + propertyName + " is read-only");
                                throw new Exception();
                            }
                        }
                        else if (guiProvider is RudderCalculationsPlugin)
                        {
                            var rudderPart = _workspaceService.CurrentWorkspace.CurrentItem as RudderPart;

                            // The rudder branch repeats the rules branch but looks up properties
                            // on RudderData and writes to RudderDataChild.
                            var rtyp = typeof(RudderData);
                            var prop = rtyp.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty);
                            if (prop == null)
                            {
                                Console.WriteLine("Property " + propertyName + " not found");
                                throw new Exception();
                            }
                            else if (prop.CanWrite)
                            {
                                Type t = prop.PropertyType;
                                val = Convert.ChangeType(val, t, CultureInfo.InvariantCulture);
                                prop.SetValue(rudderPart.RudderDataChild, val);
                            }
                            else if (prop.PropertyType.Name == "LengthParameter")
                            {
                                prop = rtyp.GetProperty(propertyName + "Expression", BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty);
                                if (val is string)
                                    prop.SetValue(rudderPart.RudderDataChild, val);
                                else
                                    prop.SetValue(rudderPart.RudderDataChild, val.ToString() + " m");
                            }
                            else
                            {
                                Console.WriteLine("Property " + propertyName + " is read-only");
                                throw new Exception();
                            }
                        }
                        else if (guiProvider is PULSCalculationsPlugin)
                        {
                            var pulsPart = _workspaceService.CurrentWorkspace.CurrentItem as PULSPart;

                            // The PULS branch looks up properties on PULSData and writes to the
                            // part's RulesDataChild.
                            var rtyp = typeof(PULSData);
                            var prop = rtyp.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty);
                            if (prop == null)
                            {
                                Console.WriteLine("Property " + propertyName + " not found");
                                throw new Exception();
                            }
                            else if (prop.CanWrite)
                            {
                                Type t = prop.PropertyType;
                                val = Convert.ChangeType(val, t, CultureInfo.InvariantCulture);
                                prop.SetValue(pulsPart.RulesDataChild, val);
                            }
                            else if (prop.PropertyType.Name == "LengthParameter")
                            {
                                prop = rtyp.GetProperty(propertyName + "Expression", BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty);
                                if (val is string)
                                    prop.SetValue(pulsPart.RulesDataChild, val);
                                else
                                    prop.SetValue(pulsPart.RulesDataChild, val.ToString() + " m");
                            }
                            else
                            {
                                Console.WriteLine("Property " + propertyName + " is read-only");
                                throw new Exception();
                            }
                        }
                    }
                }

                return true;

            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return false;
            }
        }

        /// <summary>
        /// Finishes the dump and compares it with the baseline; it must follow the test step, which
        /// fills the writer this method closes.
        /// </summary>
        public bool GenericControlTest_internal_post()
        {
            bool lReturnValue = false;
            try
            {
                // Closing after the trailing marker flushes the writer, so the whole file is on
                // disk before the comparison reads it.
                _dumpFile.WriteLine("finished");
                _dumpFile.Close();
                _dumpFile = null;

                // A failed assertion throws inside the try block, is logged by the catch, and is
                // rethrown.
                Assert.IsTrue(Common.AreSameTxt(_dumpFileName, _baselineFileName), "Actual and baseline (" + VesselId + ") results are not the same.");
                lReturnValue = true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);

                // A bare throw keeps the original stack trace, so NUnit reports the real failure.
                throw;
            }
            finally
            {
                // Runs whether the comparison passed or threw; the null-conditional skips the call
                // when there is no workspace.
                Workspace?.Close();
            }

            // This is reached only after the assertion passes, so a returned value is always true.
            return lReturnValue;
        }

    }
}
