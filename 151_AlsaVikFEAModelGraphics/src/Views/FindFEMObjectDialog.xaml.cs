/*
 * Asks for a numeric ID of a named entity kind. OK or Enter runs the checks in order: not empty,
 * parses as int, positive, then the caller's validator. The first failing check shows its message
 * and stops. On success the ID goes to the confirm callback, and the dialog does not close itself.
 * The close button only calls the close callback.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace AlsaVik.FEAModelGraphics.Views
{
    public partial class FindFEMObjectDialog : UserControl
    {
        private readonly string _entityName;
        private readonly Func<int, string> _validateId;
        private readonly Action<int> _onIdConfirmed;
        private readonly Action _onClose;

        public FindFEMObjectDialog(
            string entityName,
            Func<int, string> validateId,
            Action<int> onIdConfirmed,
            Action onClose)
        {
            _entityName = entityName;
            _validateId = validateId;
            _onIdConfirmed = onIdConfirmed;
            _onClose = onClose;

            InitializeComponent();

            PromptTextBlock.Text = "Enter " + entityName + " ID:";

            // Focuses the text box once the control is loaded, so typing can start right away.
            Loaded += (s, e) => IdTextBox.Focus();
        }

        private void ShowError(string message)
        {
            ErrorTextBlock.Text = message;
            ErrorTextBlock.Visibility = System.Windows.Visibility.Visible;
        }

        private void OkButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Clears any earlier error, so only the current attempt's message is shown.
            ErrorTextBlock.Visibility = System.Windows.Visibility.Collapsed;

            string input = IdTextBox.Text.Trim();

            if (string.IsNullOrEmpty(input))
            {
                ShowError("Please enter a " + _entityName + " ID.");
                return;
            }

            int id;
            // " 42 " passes after trimming, while "12a" or a value beyond int range fails here.
            if (!int.TryParse(input, out id))
            {
                ShowError($"'{input}' is not a valid {_entityName} ID. Please enter a numeric value.");
                return;
            }

            if (id <= 0)
            {
                // Capitalises the entity name, so "node" gives "Node ID must be a positive
                // integer."
                ShowError($"{char.ToUpper(_entityName[0])}{_entityName.Substring(1)} ID must be a positive integer.");
                return;
            }

            // The validator returns null to accept the ID, or an error message to show. With no
            // validator, any positive ID is accepted.
            string validationError = _validateId?.Invoke(id);
            if (validationError != null)
            {
                ShowError(validationError);
                return;
            }

            _onIdConfirmed?.Invoke(id);
        }

        private void IdTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter follows exactly the OK path. Marking the event handled stops it from
                // reaching other handlers.
                OkButton_Click(sender, e);
                e.Handled = true;
            }
        }

        private void CloseButton_Click(object sender, System.Windows.RoutedEventArgs e)
            => _onClose?.Invoke();

        /// <summary>
        /// For example, "element" gives "Find Element".
        /// </summary>
        public static string DialogTitle(string entityName)
            => $"Find {char.ToUpper(entityName[0])}{entityName.Substring(1)}";
    }
}
