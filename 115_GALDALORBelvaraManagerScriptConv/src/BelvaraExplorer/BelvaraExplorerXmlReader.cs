/*
 * Turns the workflow XML exported by Belvara Explorer into the BelvaraExplorerJob given to the
 * constructor. ReadXml cleans the raw text and parses it, then reads every CActivity, every
 * CDataItem and every RActivity_child, in that order, because properties and parent links are only
 * attached to activities already in the job's ActivityList. After parsing, it promotes grouping
 * activities to sequencers, copies each ActivityDirectory into OriginalWorkspace, flags Wadam
 * steps that follow a Prewad, and links each activity to a sibling with the same directory. Every
 * element lookup is built from _nsmgr, which only ReadXml sets, so the private helpers cannot run
 * on their own.
 */
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
    /// <summary>
    /// Builds a BelvaraExplorerJob from the exported workflow XML. ReadXml must run before anything
    /// reads the job, since it fills the activity list, the tree links, the job header fields and
    /// the workspace references.
    /// </summary>
    public class BelvaraExplorerXmlReader
    {
        /// <summary>
        /// The job is filled in place and never created here, so its ActivityList and the
        /// activities' property dictionaries must already exist when ReadXml runs.
        /// </summary>
        private readonly BelvaraExplorerJob _job;
        /// <summary>
        /// Null until ReadXml assigns the workflow-dataset namespace; each element name is built as
        /// this namespace plus a local name.
        /// </summary>
        private XNamespace _nsmgr;

        /// <summary>
        /// Stores the job only; nothing is read until ReadXml is called.
        /// </summary>
        public BelvaraExplorerXmlReader(BelvaraExplorerJob job) { _job = job; }

        public void ReadXml(string input)
        {
            // May appear in other data systems if the users has network problems from the station where the script was created. Causes XML load error
            input = Regex.Replace(input, "&lt;", "<");
            // Neither pattern contains a regex metacharacter, so both calls act as plain text
            // replacements over the whole document before it is parsed.
            input = Regex.Replace(input, "&gt;", ">");
            // Works on the raw text, so it must run before parsing.
            input = RemoveAppilcationTag(input);
            // XDocument.Parse throws XmlException when the cleaned text is not well-formed XML.
            var document = XDocument.Parse(input);
            _nsmgr = "http://tempuri.org/Workflow-dataset.xsd";

            var root = document.Root;
            if (root == null)
            {
                throw new XmlException("The XML file does not contain an XML root element");
            }

            // Rejects a document with no CActivity elements, because every later step relies on
            // activities being in ActivityList.
            if (!root.Elements(_nsmgr + "CActivity").Any())
            {
                throw new XmlException(
                    "The XML file does not seem to be created by Belvara Explorer, because it does not contain any " +
                    "elements named \"CActivity\"");
            }

            // Activities are read first so the CDataItem and RActivity_child passes below can look
            // up activity ids in ActivityList.
            foreach (var childNode in document.Root.Elements(_nsmgr + "CActivity"))
            {
                ReadCActivity(childNode);
            }

            // Relies on RootActivity having been set by the CActivity pass when a WFMDocuments
            // item names an unknown activity.
            foreach (var childNode in document.Root.Elements(_nsmgr + "CDataItem"))
            {
                ReadCDataItem(childNode);
            }

            // Builds Parent and Children links; a link is only made when both ids were added as
            // activities.
            foreach (var childNode in document.Root.Elements(_nsmgr + "RActivity_child"))
            {
                ReadRActivityChild(childNode);
            }

            XElement innerElement = document.Root.Element(_nsmgr + "CProjectInfo");
            if (innerElement != null)
            {
                innerElement = innerElement.Element(_nsmgr + "mCreatedDate");
                if (innerElement != null)
                {
                    // Convert.ToDateTime parses with the current culture, and .Date drops the time
                    // part, so "2010-05-03T14:22:00" gives midnight on that day.
                    _job.ExportDate = Convert.ToDateTime(innerElement.Value).Date;
                }
            }

            foreach (var activity in _job.ActivityList.Values)
            {
                // A General activity with at least one child, or any activity in the "Group"
                // category, becomes a Sequencer, so later steps treat it as a container.
                if ((activity.ActivityType == ActivityType.General && activity.Children.Count > 0) ||
                    activity.ActivityCategory == "Group")
                {
                    activity.ActivityType = ActivityType.Sequencer;
                }

                // Must be set before assigning workspace references
                if (activity.Properties.ContainsKey("ActivityDirectory"))
                {
                    // OriginalWorkspace stays unset when the Configuration properties hold no
                    // ActivityDirectory, and such activities never get a workspace reference.
                    activity.OriginalWorkspace = activity.Properties["ActivityDirectory"];
                }
            }

            // Runs after the sequencer promotion above, so the recursion also descends into
            // activities promoted in that loop; RootActivity must have been set by the CActivity
            // pass.
            RemovePrewadWadamPairs(_job.RootActivity);

            foreach (var activity in _job.ActivityList.Values)
            {
                // Runs only after every OriginalWorkspace is set, because each activity compares
                // its directory with those of its siblings.
                AssignWorkspaceReferences(activity);
            }

            foreach (var activity in _job.ActivityList.Values)
            {
                if (activity.ActivityWorkspaceReference != null)
                {
                    // Copies whatever the referenced sibling's Workspace holds at this moment;
                    // activities without a reference keep their own value.
                    activity.Workspace = activity.ActivityWorkspaceReference.Workspace;
                }
            }
        }

	    /// <summary>
	    /// Removes one CDataItem block whose text starts exactly with "&lt;CDataItem&gt;", CRLF,
	    /// four spaces and "&lt;mName&gt;WFMApplications". Other line endings or indentation leave
	    /// the block in place, and only the first match is cut.
	    /// </summary>
	    private static string RemoveAppilcationTag(string input)
	    {
		    if (input.Contains("WFMApplications"))
		    {
			    const string applicationStartTag = "<CDataItem>\r\n    <mName>WFMApplications";
			    const string applicationEndTag = "</CDataItem>";

			    var startIndex = input.IndexOf(applicationStartTag, StringComparison.Ordinal);
			    if (startIndex < 0)
			    {
				    return input;
			    }
			    // Searches from the start tag onward, so the end tag found is the first
			    // "</CDataItem>" after it, and endOffset is relative to startIndex.
			    var endOffset = input.Substring(startIndex).IndexOf(applicationEndTag, StringComparison.Ordinal);
			    if (endOffset < 0)
			    {
				    return input;
			    }
			    // Example: a start tag at index 100 with its end tag 250 characters later gives
			    // endIndex 100 + 250 + 12 = 362, and the text from 100 up to 362 is dropped.
			    var endIndex = startIndex + endOffset + applicationEndTag.Length;
                return input.Substring(0, startIndex) + input.Substring(endIndex);
		    }

		    return input;
	    }

        /// <summary>
        /// Resolves the logger from the service container on each call instead of holding it in a
        /// field.
        /// </summary>
        private static ILogger GetLogger() { return ServiceContainer.Current.Resolve<ILogger>(); }

        /// <summary>
        /// Strips spaces, parentheses, hyphens, exclamation marks and dots, cuts the result to 30
        /// characters, then makes it unique. Example: "Wave Load (1).x" becomes "WaveLoad1x".
        /// </summary>
        private string AdjustName(string name)
        {
            name = name.Replace(" ", string.Empty);
            name = name.Replace(")", string.Empty);
            name = name.Replace("(", string.Empty);
            name = name.Replace("-", string.Empty);
            name = name.Replace("!", string.Empty);
            name = name.Replace(".", string.Empty);
            if (name.Length > 30)
            {
                name = name.Substring(0, 30);
            }
            // The suffix is added after truncation, so a 30-character name with a duplicate comes
            // out 31 or more characters long.
            name = AdjustNameForDuplicates(name);
            return name;
        }

        /// <summary>
        /// Compares only with activities already in ActivityList, in read order. If "Model" and
        /// "Model2" are already taken, the next "Model" becomes "Model3".
        /// </summary>
        private string AdjustNameForDuplicates(string name)
        {
            if (_job.ActivityList.Count(activity => activity.Value.Name == name) == 0)
            {
                return name;
            }

            var index = 2;
            while (_job.ActivityList.Count(activity => activity.Value.Name == name + index) > 0)
            {
                index++;
            }
            return name + index;
        }

        /// <summary>
        /// Looks only at siblings under the same parent that come before this activity in the
        /// Children key enumeration. The first one with the same OriginalWorkspace, ignoring case,
        /// becomes the reference, and root-level activities get none.
        /// </summary>
        private void AssignWorkspaceReferences(BelvaraExplorerActivity activity)
        {
            if (activity.Parent != null)
            {
                // The keys are copied to an array so the loop works on a fixed snapshot of the
                // children.
                foreach (var key in activity.Parent.Children.Keys.ToArray()) // Copy keys to avoid loop error
                {
                    var child = activity.Parent.Children[key];
                    if (child == activity)
                    {
                        // Stopping at the activity itself means a workspace is only ever shared
                        // with an earlier sibling.
                        break;
                    }
                    if (child.OriginalWorkspace != null && activity.OriginalWorkspace != null && activity.OriginalWorkspace.Equals(child.OriginalWorkspace, StringComparison.OrdinalIgnoreCase))
                    {
                        activity.ActivityWorkspaceReference = child;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Maps the exported control type name to a new ActivityType; the alias "Group" wins over
        /// any type name. Several controls fall back to General, Prewad and Wasim both map to
        /// HydroD, and any unlisted name gives Unknown.
        /// </summary>
        private ActivityType LookupActivityType(string oldActivityName, string alias)
        {
            if (alias == "Group")
            {
                return ActivityType.Sequencer;
            }

            switch (oldActivityName) // Special cases
            {
                case "GALDALOR.Belvara.WorkflowManager.Win.BpoptControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.General;
                case "GALDALOR.Belvara.WorkflowManager.Win.CutresControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Cutres;
                case "GALDALOR.Belvara.WorkflowManager.Win.DeepCControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.DeepC;
                case "GALDALOR.Belvara.WorkflowManager.Win.ExcelControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.General;
                case "GALDALOR.Belvara.WorkflowManager.Win.FrameworkControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Framework;
                case "GALDALOR.Belvara.WorkflowManager.Win.GenieControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.GeniE;
                case "GALDALOR.Belvara.WorkflowManager.Win.GensodControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Gensod;
                case "GALDALOR.Belvara.WorkflowManager.Win.HydroDControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.HydroD;
                case "GALDALOR.Belvara.WorkflowManager.Win.InstalljacControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Installjac;
                case "GALDALOR.Belvara.WorkflowManager.Win.MimosaControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Mimosa;
                case "GALDALOR.Belvara.WorkflowManager.Win.PatranPreControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.PatranPre;
                case "GALDALOR.Belvara.WorkflowManager.Win.PilgenControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Pilgen;
                case "GALDALOR.Belvara.WorkflowManager.Win.PlateworkControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Platework;
                case "GALDALOR.Belvara.WorkflowManager.Win.PostrespControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Postresp;
                case "GALDALOR.Belvara.WorkflowManager.Win.PostrspTimeControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Postresp_time;
                case "GALDALOR.Belvara.WorkflowManager.Win.PrefemControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Prefem;
                case "GALDALOR.Belvara.WorkflowManager.Win.PreframeControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Preframe;
                case "GALDALOR.Belvara.WorkflowManager.Win.PrepostControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Prepost;
                case "GALDALOR.Belvara.WorkflowManager.Win.PreselControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Presel;
                case "GALDALOR.Belvara.WorkflowManager.Win.PrewadControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.HydroD;
                case "GALDALOR.Belvara.WorkflowManager.Win.ProfastControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.General;
                case "GALDALOR.Belvara.WorkflowManager.Win.SestraControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Sestra;
                case "GALDALOR.Belvara.WorkflowManager.Win.SpliceControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Splice;
                case "GALDALOR.Belvara.WorkflowManager.Win.StofatControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Stofat;
                case "GALDALOR.Belvara.WorkflowManager.Win.SubmodControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Submod;
                case "GALDALOR.Belvara.WorkflowManager.Win.UsfosControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Usfos;
                case "GALDALOR.Belvara.WorkflowManager.Win.UtilityControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.General;
                case "GALDALOR.Belvara.WorkflowManager.Win.WadamControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.General;
                case "GALDALOR.Belvara.WorkflowManager.Win.WajacControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Wajac;
                case "GALDALOR.Belvara.WorkflowManager.Win.WalocoControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Waloco;
                case "GALDALOR.Belvara.WorkflowManager.Win.WasimControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.HydroD;
                case "GALDALOR.Belvara.WorkflowManager.Win.WaveshipControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Waveship;
                case "GALDALOR.Belvara.WorkflowManager.Win.WordControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.General;
                case "GALDALOR.Belvara.WorkflowManager.Win.XtraxctControl,GALDALOR.Belvara.Controllers":
                    return ActivityType.Xtract;
                case "GALDALOR.Belvara.WorkflowManager.Win.ProjectSetupTool,GALDALOR.Belvara.Controllers":
                    return ActivityType.JobSetup;
                case "GALDALOR.Belvara.WorkflowManager.Win.WebDocumentationTool,GALDALOR.Belvara.WorkflowManager.Win.Controls":
                    return ActivityType.General;
                default:
                    return ActivityType.Unknown;
            }
        }

        /// <summary>
        /// Only General activities ask for an executable. Bpopt, Profast and Wadam use the
        /// configured default application's path, Utility uses cmd.exe from the system folder, and
        /// every other name gets an empty string.
        /// </summary>
        private string LookupExecutableName(string oldActivityName)
        {
            switch (oldActivityName) // Special cases
            {
                case "GALDALOR.Belvara.WorkflowManager.Win.BpoptControl,GALDALOR.Belvara.Controllers":
                    return ServiceContainer.Current.Resolve<IBelvaraApplicationService>().GetDefaultApplication("Bpopt").ExeFilePath;
                case "GALDALOR.Belvara.WorkflowManager.Win.ProfastControl,GALDALOR.Belvara.Controllers":
                    return ServiceContainer.Current.Resolve<IBelvaraApplicationService>().GetDefaultApplication("Profast").ExeFilePath;
                case "GALDALOR.Belvara.WorkflowManager.Win.WadamControl,GALDALOR.Belvara.Controllers":
                    return ServiceContainer.Current.Resolve<IBelvaraApplicationService>().GetDefaultApplication("Wadam").ExeFilePath;
                case "GALDALOR.Belvara.WorkflowManager.Win.UtilityControl,GALDALOR.Belvara.Controllers":
                    return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "cmd.exe");
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds one activity from a CActivity element. Missing any one of the six required child
        /// elements makes the whole element be skipped without error.
        /// </summary>
        private void ReadCActivity(XElement input)
        {
            const string tagNameOid = "C_OID";
            const string tagNameName = "mName";
            const string tagNameOriginalLongName = "mLongName";
            const string tagNameOriginalActivityType = "mCLRType";
            const string tagNameAlias = "mAlias";
            const string tagNameOrder = "mOrder";

            XElement innerElement = input.Element(_nsmgr + tagNameOid);
            var oid = innerElement;

            innerElement = input.Element(_nsmgr + tagNameName);
            var name = innerElement;

            innerElement = input.Element(_nsmgr + tagNameOriginalLongName);
            var longName = innerElement;

            innerElement = input.Element(_nsmgr + tagNameOriginalActivityType);
            var oldActivityType = innerElement;

            innerElement = input.Element(_nsmgr + tagNameAlias);
            var alias = innerElement;

            innerElement = input.Element(_nsmgr + tagNameOrder);
            var order = innerElement;

            if (oid != null && name != null && longName != null && oldActivityType != null && alias != null && order != null)
            {
                var activityId = oid.Value.Trim();
                var originalName = name.Value.Trim();
                var activityName = originalName;
                var description = longName.Value.Trim();
                var oldActivityName = oldActivityType.Value.Trim();
                var aliasName = alias.Value.Trim();
                // Convert.ToInt32 throws FormatException when mOrder is not an integer, which ends
                // ReadXml.
                var activityOrder = Convert.ToInt32(order.Value.Trim());

                var activityType = LookupActivityType(oldActivityName, aliasName);
                string execName = null;

                if (activityType == ActivityType.General)
                {
                    execName = LookupExecutableName(oldActivityName);
                }

                // A long name equal to the short name adds nothing, so the description is dropped
                // to null.
                if (description == activityName)
                {
                    description = null;
                }

                // Adjusted before the duplicate check in ActivityList, so the uniqueness suffix
                // depends on which activities were read earlier.
                activityName = AdjustName(activityName);

                // A repeated C_OID is ignored; the first element with that id wins.
                if (!_job.ActivityList.ContainsKey(activityId))
                {
                    var activity = new BelvaraExplorerActivity(activityId, activityName, originalName, description,
                        activityType, oldActivityName, execName, aliasName, activityOrder);

                    if (activity.ActivityType != ActivityType.JobSetup)
                    {
                        // JobSetup activities are built but kept out of ActivityList, so data
                        // items and child links that name them are ignored.
                        _job.ActivityList.Add(activityId, activity);
                    }

                    // The activity without an mRootOID element is taken as the job's root and
                    // supplies the job header fields.
                    if (input.Element(_nsmgr + "mRootOID") == null)
                    {
                        if (!char.IsLetter(activityName, 0))
                        {
                            // Only the job name gets the underscore: "3DModel" becomes "_3DModel"
                            // for the job, while the root activity keeps "3DModel".
                            activityName = "_" + activityName;
                        }

                        _job.Name = activityName;
                        _job.OriginalName = originalName;
                        _job.Description = description;
                        _job.RootActivity = activity;
                        innerElement = input.Element(_nsmgr + "mResponsibleName");
                        if (innerElement != null)
                        {
                            // The author is stored trimmed and upper-cased.
                            _job.Author = innerElement.Value.Trim().ToUpper();
                        }
                    }
                    else
                    {
                        if (activity.ActivityType != ActivityType.JobSetup)
                        {
                            // Only non-root, non-JobSetup activities are marked as real;
                            // RemovePrewadWadamPairs can later clear this flag.
                            activity.IsRealActivity = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Routes one CDataItem by its mName. Configuration and file properties only go to known
        /// activities, documents fall back to the root activity, and the super element number and
        /// input directory are written to the job itself.
        /// </summary>
        private void ReadCDataItem(XElement input)
        {
            const string tagNamePropertyName = "mName";
            const string tagNameActivityId = "rActivity";
            const string propNameConfiguration = "WFMConfiguration";
            const string propNameFiles = "WFMFiles";
            const string propNameDocuments = "WFMDocuments";
            const string propNameSuperElement = "ProjectSuperElement";
            const string propNameInputDir = "InputDirectory";

            XElement innerElement = input.Element(_nsmgr + tagNamePropertyName);
            var propertyName = innerElement;

            innerElement = input.Element(_nsmgr + tagNameActivityId);
            var activityId = innerElement;

            if (propertyName == null || activityId == null)
            {
                // Items without a name or an activity id are skipped.
                return;
            }

            var name = propertyName.Value.Trim();
            var id = activityId.Value.Trim();

            // We now read properties for ALL activities, in order to retrieve ActivityDirectory directly
            if (name == propNameConfiguration && _job.ActivityList.ContainsKey(id))
            {
                ReadMValue(input.Element(_nsmgr + "mValue"), _job.ActivityList[id].Properties);
            }
            else if (name == propNameFiles && _job.ActivityList.ContainsKey(id))
            {
                ReadMValue(input.Element(_nsmgr + "mValue"), _job.ActivityList[id].FileProperties);
            }
            else if (name == propNameDocuments)
            {
                // Documents for an id not in ActivityList, such as a JobSetup activity, are
                // attached to the root activity instead of being dropped.
                var attachmentList = _job.ActivityList.ContainsKey(id) ? _job.ActivityList[id].AttachmentProperties : _job.RootActivity.AttachmentProperties;
                ReadMValue(input.Element(_nsmgr + "mValue"), attachmentList);
            }
            else if (name == propNameSuperElement)
            {
                innerElement = input.Element(_nsmgr + "mValue");
                if (innerElement != null)
                {
                    // Convert.ToInt32 throws when the value is not an integer; a later
                    // ProjectSuperElement item overwrites an earlier one.
                    _job.SuperElementNumber = Convert.ToInt32(innerElement.Value.Trim());
                }
            }
			else if (name == propNameInputDir)
			{
				innerElement = input.Element(_nsmgr + "mValue");
				if (innerElement != null)
				{
					// A later InputDirectory item overwrites an earlier one.
					_job.InputDirectory = innerElement.Value.Trim();
				}
			}
		}

        /// <summary>
        /// Reads the k/v pairs under cpc. The first value for a key wins, and empty values are
        /// skipped. A missing mValue element adds nothing to the list.
        /// </summary>
        private void ReadMValue(XElement input, Dictionary<string, string> list)
        {
            const string tagNameContainer = "cpc";
            const string tagNameList = "cp";
            const string tagNameKeyOrValue = "k";
            const string tagNameValueOrValue = "v";

            // A missing mValue or cpc element leaves the dictionary unchanged.
            XElement innerElement = input != null ? input.Element(_nsmgr + tagNameContainer) : null;
            var container = innerElement;
            if (container != null)
            {
                foreach (var element in container.Elements(_nsmgr + tagNameList))
                {
                    innerElement = element.Element(_nsmgr + tagNameKeyOrValue);
                    var nameTag = innerElement;
                    innerElement = element.Element(_nsmgr + tagNameValueOrValue);
                    var valueTag = innerElement;

                    if (nameTag != null && valueTag != null)
                    {
                        var propName = nameTag.Value.Trim();
                        var propValue = valueTag.Value.Trim();
                        // Because the first value wins, a later "cp" with the same key cannot
                        // replace it, and an empty value does not reserve the key.
                        if (!list.ContainsKey(propName) && propValue != string.Empty)
                        {
                            list.Add(propName, propValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Links one parent and child pair. The ids are used untrimmed, while ReadCActivity trims
        /// them, so ids with surrounding whitespace will not match.
        /// </summary>
        private void ReadRActivityChild(XElement node)
        {
            const string tagNameChild = "rChild";
            const string tagNameParent = "rParent";

            XElement innerElement = node.Element(_nsmgr + tagNameParent);
            var parentOid = innerElement;

            innerElement = node.Element(_nsmgr + tagNameChild);
            var childOid = innerElement;

            if (parentOid != null && childOid != null)
            {
                var parentActivityId = parentOid.Value;
                var childActivityId = childOid.Value;

                if (_job.ActivityList.ContainsKey(parentActivityId) && _job.ActivityList.ContainsKey(childActivityId))
                {
                    var parent = _job.ActivityList[parentActivityId];
                    var child = _job.ActivityList[childActivityId];

                    child.Parent = parent;
                    // Children are keyed by the child's mOrder value, so the key order is the
                    // execution order the rest of this file relies on.
                    parent.Children.Add(child.Order, child);
                }
            }
        }

        /// <summary>
        /// Inside each sequencer, a Wadam activity that directly follows a Prewad in child order is
        /// marked as not real. The first child is never checked as the second of a pair, and every
        /// Sequencer child is recursed into.
        /// </summary>
        private void RemovePrewadWadamPairs(BelvaraExplorerActivity activity)
        {
            // Sorting the copied keys puts children in ascending order, so children[i - 1] is the
            // sibling just before children[i].
            var children = activity.Children.Keys.ToList(); // make a copy to avoid changing the keys when removing them
            children.Sort();
            for (var i = 0; i < children.Count; i++)
            {
                if (activity.Children[children[i]].ActivityType == ActivityType.Sequencer)
                {
                    // Nested sequencers are handled recursively, and a sequencer is never itself
                    // compared as part of a pair.
                    RemovePrewadWadamPairs(activity.Children[children[i]]);
                }
                else if (i > 0 && activity.Children[children[i - 1]].OriginalActivityType == "GALDALOR.Belvara.WorkflowManager.Win.PrewadControl,GALDALOR.Belvara.Controllers" && activity.Children[children[i]].OriginalActivityType == "GALDALOR.Belvara.WorkflowManager.Win.WadamControl,GALDALOR.Belvara.Controllers")
                {
                    // Only the flag is cleared; the Wadam activity stays in Children and in
                    // ActivityList.
                    activity.Children[children[i]].IsRealActivity = false;
                }
            }
        }


    }
}
