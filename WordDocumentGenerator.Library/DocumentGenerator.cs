using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace WordDocumentGenerator.Library
{
    /// <summary>
    /// Fills the content controls of a Word template. A control's tag reads "Name" or "Name:Value"; the
    /// derived class says per name how it is filled (GetPlaceHolderTagToTypeCollection) and fills it.
    /// </summary>
    public abstract class DocumentGenerator
    {
        private const char TagSeparator = ':';
        private readonly DocumentGenerationInfo generationInfo;
        private Dictionary<string, PlaceHolderType> placeHolderTypes;

        protected DocumentGenerator(DocumentGenerationInfo generationInfo)
        {
            this.generationInfo = generationInfo;
        }

        protected abstract Dictionary<string, PlaceHolderType> GetPlaceHolderTagToTypeCollection();
        protected abstract void IgnorePlaceholderFound(string placeholderTag, OpenXmlElementDataContext openXmlElementDataContext);
        protected abstract void NonRecursivePlaceholderFound(string placeholderTag, OpenXmlElementDataContext openXmlElementDataContext);
        protected abstract void RecursivePlaceholderFound(string placeholderTag, OpenXmlElementDataContext openXmlElementDataContext);
        protected abstract void ContainerPlaceholderFound(string placeholderTag, OpenXmlElementDataContext openXmlElementDataContext);

        /// <summary>The template with its placeholders filled from the data context, as .docx bytes.</summary>
        public byte[] GenerateDocument()
        {
            placeHolderTypes = GetPlaceHolderTagToTypeCollection();
            using (var stream = new MemoryStream())
            {
                // The template is copied into an expandable MemoryStream because the package is
                // opened for editing. Edits go to the copy, never to TemplateData.
                stream.Write(generationInfo.TemplateData, 0, generationInfo.TemplateData.Length);
                using (var document = WordprocessingDocument.Open(stream, true))
                {
                    if (generationInfo.Metadata != null)
                    {
                        document.PackageProperties.Category = generationInfo.Metadata.DocumentType;
                        document.PackageProperties.Version = generationInfo.Metadata.DocumentVersion;
                    }

                    SetContentInPlaceholders(document.MainDocumentPart.Document.Body, generationInfo.DataContext);
                }

                // Read only after the using block has disposed the document, because disposing
                // writes the package changes back into the stream. Reading any earlier would
                // return the unfilled template.
                return stream.ToArray();
            }
        }

        /// <summary>Copies the element in front of itself and fills the placeholders inside the copy from the data context.</summary>
        protected void CloneElementAndSetContentInPlaceholders(OpenXmlElementDataContext openXmlElementDataContext)
        {
            // The copy is taken before anything is filled, so every copy starts from the unfilled
            // template. The original stays behind the copies, so repeated calls leave the copies
            // in call order.
            var clone = openXmlElementDataContext.Element.CloneNode(true);
            openXmlElementDataContext.Element.InsertBeforeSelf(clone);
            // Only the copy's children are matched, so the copied element's own tag does not call
            // its handler again.
            SetContentInPlaceholders(clone, openXmlElementDataContext.DataContext);
        }

        /// <summary>Hands each tagged content control under the element to its handler; looks inside untagged elements.</summary>
        private void SetContentInPlaceholders(OpenXmlElement element, object dataContext)
        {
            // A snapshot, because handlers insert copies before the child or remove it while the
            // loop runs. Inserted copies are not visited again by this loop.
            foreach (var child in element.ChildElements.ToList())
            {
                string tag = null;
                string tagValue;
                PlaceHolderType type;
                if (child is SdtElement sdt)
                {
                    GetTagValue(sdt, out tag, out tagValue);
                }

                // Untagged controls, other elements and tags missing from the dictionary are
                // searched deeper. A matched control is never descended into here; its handler
                // owns its content.
                if (tag == null || !placeHolderTypes.TryGetValue(tag, out type))
                {
                    SetContentInPlaceholders(child, dataContext);
                    continue;
                }

                var context = new OpenXmlElementDataContext { Element = child, DataContext = dataContext };
                switch (type)
                {
                    case PlaceHolderType.Ignore:
                        IgnorePlaceholderFound(tag, context);
                        break;
                    case PlaceHolderType.Replaceable:
                        NonRecursivePlaceholderFound(tag, context);
                        break;
                    case PlaceHolderType.Recursive:
                        RecursivePlaceholderFound(tag, context);
                        break;
                    case PlaceHolderType.Container:
                        ContainerPlaceholderFound(tag, context);
                        break;
                }
            }
        }

        /// <summary>Splits the control's tag "Name:Value" into name and value (value empty when there is none).</summary>
        protected void GetTagValue(SdtElement element, out string tagName, out string tagValue)
        {
            tagName = null;
            // The value is empty, never null, even when there is no tag at all.
            tagValue = string.Empty;
            var tag = element?.SdtProperties?.GetFirstChild<Tag>()?.Val?.Value;
            if (tag == null)
            {
                return;
            }

            // Only the first colon splits. For example, "Item:a:b" gives name "Item" and value
            // "a:b", and "Item:" reads the same as "Item".
            var separator = tag.IndexOf(TagSeparator);
            tagName = separator < 0 ? tag : tag.Substring(0, separator);
            tagValue = separator < 0 ? string.Empty : tag.Substring(separator + 1);
        }

        protected string GetFullTagValue(string tagName, string tagValue)
        {
            // For example, ("Item", "7") gives "Item:7", and GetTagValue splits it back into the
            // same pair.
            return tagName + TagSeparator + tagValue;
        }

        protected void SetTagValue(SdtElement element, string fullTagValue)
        {
            element.SdtProperties.GetFirstChild<Tag>().Val = fullTagValue;
        }

        /// <summary>Replaces the control's text by the value, in the first run's formatting; the control stays.</summary>
        protected void SetContentOfContentControl(SdtElement element, string content)
        {
            // First throws InvalidOperationException when the control has no content element of
            // these kinds.
            var contentElement = element.Elements().First(e => e is SdtContentRun || e is SdtContentBlock || e is SdtContentCell || e is SdtContentRow);
            // Without this, Word keeps treating the new text as the control's placeholder text.
            element.SdtProperties.RemoveAllChildren<ShowingPlaceholder>();
            var runs = contentElement.Descendants<Run>().ToList();
            var run = runs.FirstOrDefault();
            if (run == null)
            {
                run = new Run();
                // Run content takes the run directly; other content needs it inside a paragraph,
                // reusing the first one found.
                if (contentElement is SdtContentRun)
                {
                    contentElement.AppendChild(run);
                }
                else
                {
                    (contentElement.Descendants<Paragraph>().FirstOrDefault() ?? contentElement.AppendChild(new Paragraph())).AppendChild(run);
                }
            }

            // Only the first run survives, so its run properties give the formatting of the whole
            // value.
            foreach (var other in runs.Skip(1))
            {
                other.Remove();
            }

            run.RemoveAllChildren<Text>();
            // Preserve keeps leading and trailing spaces of the value. Null is written as empty
            // text.
            run.AppendChild(new Text(content ?? string.Empty) { Space = SpaceProcessingModeValues.Preserve });
        }
    }
}
