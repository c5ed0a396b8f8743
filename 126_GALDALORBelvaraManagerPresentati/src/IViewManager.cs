/*
 * Contract for managing docked documents and tool views. It tracks the active content and the
 * active document, and raises events on activation, opening and closing. It offers a close check
 * separate from closing itself, and saves and restores the layout through streams. It also
 * registers default views by uid so they can be activated later by name.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public interface IViewManager
    {
        event EventHandler<ContentEventArgs> ActiveContentChanged;

        event EventHandler<DocumentEventArgs> ActiveDocumentChanged;

        event EventHandler<DocumentClosingEventArgs> DocumentClosing;

        event EventHandler<DocumentEventArgs> DocumentClosed;

        event EventHandler<DocumentEventArgs> DocumentOpened;

        bool IsFullScreen { get; set; }

        IContentViewModel ActiveContent { get; set; }

        IDocumentViewModel ActiveDocument { get; set; }

        /// <summary>
        /// Answers whether the document may close without removing it; CloseDocument performs the
        /// removal.
        /// </summary>
        bool CanCloseDocument(IDocumentViewModel document);

        void CloseDocument(IDocumentViewModel document);

        IEnumerable<IDocumentViewModel> GetDocuments();
        IEnumerable<IToolViewModel> GetTools();

        void OpenDocument(IDocumentViewModel document);
        void RestoreLayout(Stream s);
        void SaveLayout(Stream s);

        IEnumerable<IContentViewModel> GetDefaultViews();
        void RegisterDefaultView(string uid, Type viewModelType);

        void ActivateView(string name);
        bool ContainsDocument(string uid);
        void ActivateDocument(string uid);
    }
}
