/*
 * Shows the input file taken from an upstream activity in a text box and keeps the useful part in
 * view. Whenever the bound value or the control's size changes, text wider than the box is
 * scrolled to its end and shorter text to its start. Clearing writes an empty string back to the
 * owning activity, not to the control's own property.
 */
using System;
using System.Windows;
using GALDALOR.Belvara.Manager.Model.Activities;
using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for PreviousCmdInputFilePicker.xaml
    /// </summary>
    public partial class PreviousCmdInputFilePicker
    {
        /// <summary>
        /// Measured widths below this count as zero, so an empty text box is left unscrolled.
        /// </summary>
        private const double RECOGNIZEABLEMINIMUMLENGTH = 1e-09;

        // PreviousCmdInputFile is used for Binding to upstream activitys 
        public static readonly DependencyProperty PreviousCmdInputFileProperty = DependencyProperty.Register("PreviousCmdInputFile",
            typeof(string), typeof(PreviousCmdInputFilePicker),
            new PropertyMetadata(null, (d, e) => ((PreviousCmdInputFilePicker)d).OnPreviewCmdInputFileChanged()));

        public static readonly DependencyProperty OwnerActivityProperty = DependencyProperty.Register("OwnerActivity",
            typeof(BelvaraActivity), typeof(PreviousCmdInputFilePicker), new PropertyMetadata(null));

        public PreviousCmdInputFilePicker()
        {
            InitializeComponent();
        }

        public string PreviousCmdInputFile
        {
            get { return (string)GetValue(PreviousCmdInputFileProperty); }
            set { SetValue(PreviousCmdInputFileProperty, value); }
        }

        public BelvaraActivity OwnerActivity
        {
            get { return (BelvaraActivity)GetValue(OwnerActivityProperty); }
            set { SetValue(OwnerActivityProperty, value); }
        }

        private void OnPreviewCmdInputFileChanged()
        {
            AlignText();
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            AlignText();
        }

        /// <summary>
        /// Measures the string with the text box's own font settings and display scaling, so the
        /// width can be compared directly with the box's ActualWidth.
        /// </summary>
        private static Size MeasureText(TextBox textBox, string text)
        {
            var formattedText = new System.Windows.Media.FormattedText(
                text,
                System.Globalization.CultureInfo.CurrentCulture,
                System.Windows.FlowDirection.LeftToRight,
                new System.Windows.Media.Typeface(textBox.FontFamily, textBox.FontStyle, textBox.FontWeight, textBox.FontStretch),
                textBox.FontSize,
                System.Windows.Media.Brushes.Black,
                System.Windows.Media.VisualTreeHelper.GetDpi(textBox).PixelsPerDip);

            return new Size(formattedText.Width, formattedText.Height);
        }

        private void AlignText()
        {
            var textSize = MeasureText(TextBox1, TextBox1.Text);
            if (Math.Abs(textSize.Width - 0) < RECOGNIZEABLEMINIMUMLENGTH)
            {
                return;
            }

            // The extreme offsets pin the view to the far end or the far start, so the end of a
            // long value stays visible and short text stays left-aligned.
            if (textSize.Width > TextBox1.ActualWidth)
            {
                TextBox1.ScrollToHorizontalOffset(int.MaxValue);
            }
            else
            {
                TextBox1.ScrollToHorizontalOffset(-int.MaxValue);
            }
        }

        private void OnClearClicked(object sender, RoutedEventArgs e)
        {
            // Does nothing when no owning activity is set.
            if (OwnerActivity != null)
            {
                OwnerActivity.PreviousCmdInputFile = string.Empty;
            }
        }
    }
}
