/*
 * Code-behind for an editor window whose Editor holds a flow document. It ties window closing to
 * the view model, opens the find panel on Ctrl+F, and searches the text forwards or backwards.
 * Searches start from the two buttons or from Enter in the find box, where Shift+Enter searches
 * backwards, and all three ignore blank search text. Each search walks the document one text run
 * at a time, matches without regard to case, and selects the first hit. A word split across two
 * runs is therefore not found.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;

namespace GALDALOR.Belvara.Manager.Presentation.Controls {
    public partial class FileEditorView : Window {
        public FileEditorView() {
            InitializeComponent();
            Editor.Document.LineHeight = 3;
            Editor.Focus();
            DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {
            // Handlers are attached for each new view model; when CanClose returns false the
            // window stays open.
            if (e.NewValue is FileEditorViewModel viewModel) {
                Closing += (o, args) => {
                    args.Cancel = !viewModel.CanClose();
                };
                Closed += (o, args) => {
                    viewModel.OnClosed();
                };
            }
        }

        private void ShowFindTextView() {
            if (DataContext is FileEditorViewModel vm) {
                vm.IsFindingText = true;
            }
        }

        /// <summary>
        /// Either Control key counts, checked through the current keyboard state; the key event is
        /// not marked handled.
        /// </summary>
        private void Editor_PreviewKeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.F) {
                if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) {
                    ShowFindTextView();
                }
            }
        }

        /// <summary>
        /// Steps forward from the caret one context position at a time, and searches the rest of
        /// the run only where the next symbol is text.
        /// </summary>
        private void FindNext(string text) {
            TextPointer position = Editor.CaretPosition;
            while (position != null) {
                if (position.GetPointerContext(LogicalDirection.Forward) == TextPointerContext.Text) {
                    string textRun = position.GetTextInRun(LogicalDirection.Forward);
                    int indexInRun = textRun.IndexOf(text, StringComparison.InvariantCultureIgnoreCase);
                    if (indexInRun >= 0) {
                        // indexInRun counts characters from position; for run "abc Foo" and text
                        // "foo" it is 4, so the selection covers offsets 4 to 7.
                        var start = position.GetPositionAtOffset(indexInRun);
                        if (start == null) break;
                        var end = start.GetPositionAtOffset(text.Length);
                        if (end == null) break;
                        Editor.Selection.Select(start, end);
                        break;
                    }
                }
                position = position.GetNextContextPosition(LogicalDirection.Forward);
            }
        }

        private void BtnFindNext_Click(object sender, RoutedEventArgs e) {
            var text = TextBoxFindText.Text;
            if (string.IsNullOrWhiteSpace(text)) {
                return;
            }

            FindNext(text);
        }

        private void FindPrevious(string text) {
            // Starting from the selection start means a match that is already selected is skipped;
            // with no selection the search starts at the caret.
            TextPointer position = Editor.Selection.IsEmpty ? Editor.CaretPosition : Editor.Selection.Start;
            while (position != null) {
                if (position.GetPointerContext(LogicalDirection.Backward) == TextPointerContext.Text) {
                    string textRun = position.GetTextInRun(LogicalDirection.Backward);
                    // endPos is where the backward text run begins, so LastIndexOf offsets are
                    // measured from it and the last hit before position is chosen.
                    var endPos = position.GetNextContextPosition(LogicalDirection.Backward);
                    if (endPos == null) break;
                    int indexInRun = textRun.LastIndexOf(text, StringComparison.InvariantCultureIgnoreCase);
                    if (indexInRun >= 0) {
                        var start = endPos.GetPositionAtOffset(indexInRun);
                        if (start == null) break;
                        var end = start.GetPositionAtOffset(text.Length);
                        if (end == null) break;
                        Editor.Selection.Select(start, end);
                        break;
                    }
                }
                position = position.GetNextContextPosition(LogicalDirection.Backward);
            }
        }

        private void BtnFindPrevious_Click(object sender, RoutedEventArgs e) {
            var text = TextBoxFindText.Text;
            if (string.IsNullOrWhiteSpace(text)) {
                return;
            }

            FindPrevious(text);
        }

        private void TextBoxFindText_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Return) {
                var text = TextBoxFindText.Text;
                if (string.IsNullOrWhiteSpace(text)) {
                    return;
                }

                // Shift held with Enter reverses the search direction.
                if (Keyboard.IsKeyDown(Key.RightShift) || Keyboard.IsKeyDown(Key.LeftShift)) {
                    FindPrevious(text);
                }
                else {
                    FindNext(text);
                }
            }
        }
    }
}
