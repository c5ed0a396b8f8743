/*
 * Fills the content controls of a Word template with data from a Job and its activities by
 * overriding hooks of DocumentGenerator. GetPlaceHolderTagToTypeCollection marks TagActivity as
 * the only recursive tag and every other tag as replaceable. For a TagActivity control bound to a
 * Job, RecursivePlaceholderFound clones that control once per activity other than the Job, binds
 * each clone to its activity and removes the original. NonRecursivePlaceholderFound then picks the
 * text for a control from its tag and writes it from the Job or activity in the data context.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using WordDocumentGenerator.Library;

namespace GALDALOR.Belvara.Manager.Report
{
    /// <summary>
    /// Generates document from template with Content Control, and giving jobs data
    /// </summary>
    public class WordDocumentGenerator : DocumentGenerator
    {
        /// <summary>
        /// Tag names a template's content controls must carry, character for character, to be
        /// matched by the switch in NonRecursivePlaceholderFound and by the dictionary below.
        /// </summary>
        protected const string PlaceholderJobName = "TagJobName";
        protected const string PlaceholderAuthor = "TagAuthor";
        protected const string PlaceholderDescription = "TagDescription";
        protected const string PlaceholderJobFolder = "TagJobFolder";
        protected const string PlaceholderLastModifiedDate = "TagLastModifedDate";
        protected const string PlaceholderCreatedDate = "TagCreatedDate";
        protected const string PlaceholderAnalysisResult = "TagAnalysisResult";
        protected const string PlaceholderCompletedActivitiesNumber = "TagCompletedActivitiesNumber";
        protected const string PlaceholderFailedActivitiesNumber = "TagFailedActivitiesNumber";
        protected const string PlaceholderNotStartedActivitiesNumber = "TagNotStartedActivitiesNumber";
        protected const string PlaceholderWorkflow = "TagWorkflow";
        protected const string PlaceholderActivity = "TagActivity";
        protected const string PlaceholderActivityName = "TagActivityName";
        protected const string PlaceholderActivityType = "TagActivityType";
        protected const string PlaceholderActivityDescription = "TagActivityDescription";
        protected const string PlaceholderProgramVersion = "TagProgramVersion";
        protected const string PlaceholderCmdInputFile = "TagCmdInputFile";

        /// <summary>
        /// All generation settings are handed straight to the base generator; this class adds no
        /// state of its own.
        /// </summary>
        public WordDocumentGenerator(DocumentGenerationInfo generationInfo) : base(generationInfo)
        {
        }

        /// <summary>
        /// Gets a collection of the key as the placeholder tag. and values as PlaceHolderType.
        /// </summary>
        /// <returns></returns>
        [LogAllMethodsAspect]
        protected override Dictionary<string, PlaceHolderType> GetPlaceHolderTagToTypeCollection()
        {
            // TagActivity is the only Recursive entry; the activity name, type, description, input
            // file and version tags are Replaceable but get their values from each cloned activity
            // row rather than from the Job.
            return new Dictionary<string, PlaceHolderType>
            {
                {PlaceholderJobName, PlaceHolderType.Replaceable},
                {PlaceholderAuthor, PlaceHolderType.Replaceable},
                {PlaceholderDescription, PlaceHolderType.Replaceable},
                {PlaceholderJobFolder, PlaceHolderType.Replaceable},
                {PlaceholderLastModifiedDate, PlaceHolderType.Replaceable},
                {PlaceholderCreatedDate, PlaceHolderType.Replaceable},
                {PlaceholderAnalysisResult, PlaceHolderType.Replaceable},
                {PlaceholderCompletedActivitiesNumber, PlaceHolderType.Replaceable},
                {PlaceholderFailedActivitiesNumber, PlaceHolderType.Replaceable},
                {PlaceholderNotStartedActivitiesNumber, PlaceHolderType.Replaceable},
                {PlaceholderWorkflow, PlaceHolderType.Replaceable},
                {PlaceholderActivity, PlaceHolderType.Recursive},
                {PlaceholderActivityName, PlaceHolderType.Replaceable},
                {PlaceholderActivityType, PlaceHolderType.Replaceable},
                {PlaceholderActivityDescription, PlaceHolderType.Replaceable},
                {PlaceholderCmdInputFile, PlaceHolderType.Replaceable},
                {PlaceholderProgramVersion, PlaceHolderType.Replaceable}
            };
        }

        /// <summary>
        /// When placeholder tag is ignored.
        /// </summary>
        /// <param name="placeholderTag">The placeholder tag.</param>
        /// <param name="openXmlElementDataContext">The data context.</param>
        [LogAllMethodsAspect]
        protected override void IgnorePlaceholderFound(string placeholderTag, OpenXmlElementDataContext openXmlElementDataContext)
        {
        }

        /// <summary>
        /// When placeholder tag is non recursive. it should set the value to proper DataContext tag value.
        /// </summary>
        /// <param name="placeholderTag">The placeholder tag.</param>
        /// <param name="dataContext">The data context.</param>
        [LogAllMethodsAspect]
        protected override void NonRecursivePlaceholderFound(string placeholderTag, OpenXmlElementDataContext dataContext)
        {
            // If any part is missing, the method returns before SetContentOfContentControl, so the
            // control keeps its template text.
            if (dataContext == null || dataContext.Element == null || dataContext.DataContext == null)
            {
                return;
            }

            string tag;
            string tagValue;
            // Only the tag name drives the switch below; tagValue is read but not used here.
            GetTagValue(dataContext.Element as SdtElement, out tag, out tagValue);
            string formattedTag = string.Empty;
            string newContentValue = string.Empty;

            // Tags without a case, and TagWorkflow, leave newContentValue as the empty string, so
            // the control's text is cleared at the end.
            switch (tag)
            {
                case PlaceholderJobName:
                    // The Job cases use as with ?., so a data context that is not a Job yields
                    // null content instead of throwing.
                    newContentValue = (dataContext.DataContext as Job)?.Name;
                    break;
                case PlaceholderAuthor:
                    newContentValue = (dataContext.DataContext as Job)?.LastExecutedBy;
                    break;
                case PlaceholderDescription:
                    newContentValue = (dataContext.DataContext as Job)?.Description;
                    break;
                case PlaceholderJobFolder:
                    newContentValue = (dataContext.DataContext as Job)?.Workspace;
                    break;
                case PlaceholderLastModifiedDate:
                    var modifiedDate = (dataContext.DataContext as Job)?.LastModifiedDate;
                    // ToLongDateString uses the current culture's long date pattern, so the text
                    // differs between machines with different culture settings.
                    newContentValue = modifiedDate?.ToLongDateString();
                    break;
                case PlaceholderCreatedDate:
                    var createdDate = (dataContext.DataContext as Job)?.CreatedDate;
                    newContentValue = createdDate?.ToLongDateString();
                    break;
                case PlaceholderAnalysisResult:
                    // A non-Job context or a missing status falls back to NotStarted and so prints
                    // "NOTSTARTED".
                    newContentValue = RunningStatusToString((dataContext.DataContext as Job)?.Status ?? RunningStatus.NotStarted);
                    break;
                case PlaceholderCompletedActivitiesNumber:
                    // Counts every activity GetAllActivityProperties yields whose status is
                    // Completed, except the Job itself, which the activity rows skip too; unlike
                    // the Job cases above there is no null-conditional, so a data context that is
                    // not a CompositeActivity throws NullReferenceException here.
                    // The count is formatted with the invariant culture so it never picks up
                    // culture-specific digits or separators.
                    newContentValue = ((dataContext.DataContext as CompositeActivity).GetAllActivityProperties(x => x)).Count(x => !(x is Job) && x.Status == RunningStatus.Completed).ToString(CultureInfo.InvariantCulture);
                    break;
                case PlaceholderFailedActivitiesNumber:
                    // Same counting rule as the Completed case, but for Failed activities.
                    newContentValue = ((dataContext.DataContext as CompositeActivity).GetAllActivityProperties(x => x)).Count(x => !(x is Job) && x.Status == RunningStatus.Failed).ToString(CultureInfo.InvariantCulture);
                    break;
                case PlaceholderNotStartedActivitiesNumber:
                    // Same counting rule as the Completed case, but for NotStarted activities.
                    newContentValue = ((dataContext.DataContext as CompositeActivity).GetAllActivityProperties(x => x)).Count(x => !(x is Job) && x.Status == RunningStatus.NotStarted).ToString(CultureInfo.InvariantCulture);
                    break;
                case PlaceholderWorkflow:
                    break;
                case PlaceholderActivityName:
                    // The activity cases cast without ?., so a data context that is not an
                    // Activity throws NullReferenceException; they are meant for controls inside
                    // TagActivity clones, whose context is a single activity.
                    newContentValue = (dataContext.DataContext as Activity).Name;
                    break;
                case PlaceholderActivityType:
                    // Gives the runtime class name of the activity, so an instance of a subclass
                    // of Activity shows the subclass name, not "Activity".
                    newContentValue = (dataContext.DataContext as Activity).GetType().Name;
                    break;
                case PlaceholderActivityDescription:
                    newContentValue = (dataContext.DataContext as Activity).Description;
                    break;
                case PlaceholderCmdInputFile:
                    {
                        var activity = dataContext.DataContext as BelvaraActivity;
                        // Activities that are not BelvaraActivity leave newContentValue empty, which
                        // clears the control's text instead of keeping the template's placeholder
                        // text.
                        if(activity == null)
                            break;

                        // A value of CmdInputFile that is null, empty or only whitespace falls
                        // back to PreviousCmdInputFile, which may itself be empty or null.
                        newContentValue = !string.IsNullOrWhiteSpace(activity.CmdInputFile) ?
                            activity.CmdInputFile :
                            activity.PreviousCmdInputFile;
                    }
                    break;
                case PlaceholderProgramVersion:
                {
                    var belvaraActivity = dataContext.DataContext as BelvaraActivity;
                    if (belvaraActivity != null)
                    {
                        // For ApplicationName "App" and ProgramVersion "2.1" this gives "App ( 2.1
                        // )"; other activity types leave the text empty.
                        newContentValue = $"{belvaraActivity.ApplicationName} ( {belvaraActivity.ProgramVersion} )";
                    }
                    break;
                }
            }

            if (!string.IsNullOrEmpty(formattedTag))
            {
                SetTagValue(dataContext.Element as SdtElement, GetFullTagValue(tag, formattedTag));
            }

            // Runs for every tag that got past the null checks, so each handled control has its
            // text replaced, with an empty value when no case set one.
            SetContentOfContentControl(dataContext.Element as SdtElement, newContentValue);
        }

        /// <summary>
        /// RunningStatus to matching string.
        /// </summary>
        /// <param name="status">The status.</param>
        /// <returns></returns>
        [LogAllMethodsAspect]
        private string RunningStatusToString(RunningStatus status)
        {
            // Maps the three known statuses to the fixed words shown in the report; any other
            // status value gives an empty string.
            switch (status)
            {
                case RunningStatus.Completed:
                    return "SUCCESS";
                case RunningStatus.Failed:
                    return "FAILED";
                case RunningStatus.NotStarted:
                    return "NOTSTARTED";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// When placeholder is recursive. it should set the value to related data context.
        /// </summary>
        /// <param name="placeholderTag">The placeholder tag.</param>
        /// <param name="openXmlElementDataContext">The data context.</param>
        /// <exception cref="System.InvalidOperationException">Data context is not a job.</exception>
        [LogAllMethodsAspect]
        protected override void RecursivePlaceholderFound(string placeholderTag, OpenXmlElementDataContext openXmlElementDataContext)
        {
            // Returns early like the other handlers, so a control with no element or data leaves
            // the document unchanged.
            if (openXmlElementDataContext == null || openXmlElementDataContext.Element == null || openXmlElementDataContext.DataContext == null)
            {
                return;
            }

            // The Job check comes before the tag is read, so any recursive control whose context
            // is not a Job throws, whatever its tag.
            var job = openXmlElementDataContext.DataContext as Job;
            if (job == null)
            {
                throw new InvalidOperationException("Data context is not a job.");
            }

            string tag;
            string tagValue = string.Empty;
            GetTagValue(openXmlElementDataContext.Element as SdtElement, out tag, out tagValue);

            // Only TagActivity is expanded; a recursive control with any other tag is left in
            // place as it is.
            if (tag == PlaceholderActivity)
            {
                // Each clone copies the same template element but gets its own activity as data
                // context, so its child tags resolve against that activity; rows appear in the
                // order GetAllActivityProperties yields them.
                foreach (var activity in job.GetAllActivityProperties(x => x))
                {
                    var jobObj = activity as Job;
                    if (jobObj != null) // head activity (parent activity) is the Job itself, inherited from Activity, so skip it.
                    {
                        continue;
                    }

                    CloneElementAndSetContentInPlaceholders(new OpenXmlElementDataContext
                        {
                            Element = openXmlElementDataContext.Element,
                            DataContext = activity
                        });
                }

                // The template control is removed after cloning so only the filled rows remain; if
                // the Job has no other activities, the whole section disappears from the document.
                openXmlElementDataContext.Element.Remove();
            }
        }

        /// <summary>
        /// When placeholder is container tag. For example tag name = "TagContainer".
        /// Container means a tag prefix. Child placeholder name must follow pattern {tagcontainer}{childtag} such as TagContainerChild.
        /// </summary>
        /// <param name="placeholderTag">The placeholder tag.</param>
        /// <param name="openXmlElementDataContext">The data context.</param>
        [LogAllMethodsAspect]
        protected override void ContainerPlaceholderFound(string placeholderTag, OpenXmlElementDataContext openXmlElementDataContext)
        {
            // Like the other handlers, returns without work when the element or its data is
            // missing.
            if (openXmlElementDataContext == null || openXmlElementDataContext.Element == null
                || openXmlElementDataContext.DataContext == null)
            {
                return;
            }

            string tag;
            string tagValue;
            GetTagValue(openXmlElementDataContext.Element as SdtElement, out tag, out tagValue);
        }
    }
}
