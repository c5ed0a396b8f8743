/*
 * Formats a fixed-width text progress line: a 20-cell bar, a spinning character that advances with
 * each update, and a right-aligned percentage. For example, progress 5 of 20 at update 6 gives
 * "[=====>              ] -  25% ", and a finished bar shows a blank where the spinner was.
 * SetCursorToLineBeginning moves the cursor back to column 0 so the next string can overwrite the
 * line.
 */
using System;
using System.Globalization;
using System.Text;
using GALDALOR.Belvara.Converters.Common;

namespace GALDALOR.Belvara.Converters.SNS.Console.ProgressReporting
{
    public class ConsoleProgressBar
    {
        private const int ProgressBarWidth = 20;

        public string GetProgressString(int progress, int maxProgress, int updateCount)
        {
            StringBuilder builder = new StringBuilder();

            AppendBar(builder, progress, maxProgress);

            if (progress == maxProgress)
            {
                AppendSpinChar(builder, ' ');
            }
            else
            {
                AppendSpinChar(builder, updateCount);
            }

            AppendPercentage(builder, progress, maxProgress);

            return builder.ToString();
        }

        private void AppendBar(StringBuilder builder, int progress, int maxProgress)
        {
            // Integer division rounds down, so 99 of 100 gives 19 '=' followed by '>'. The bar
            // only fills completely when progress equals maxProgress, and maxProgress must not be
            // zero.
            int doneChars = progress * ProgressBarWidth / maxProgress;
            int restChars = ProgressBarWidth - doneChars;

            builder.Append("[");
            AppendNTimes(builder, '=', doneChars);

            if (progress < maxProgress)
            {
                // The '>' takes one of the remaining cells, keeping the inner width at 20.
                builder.Append(">");
                restChars--;
            }

            AppendNTimes(builder, ' ', restChars);

            builder.Append("]");
        }

        private void AppendSpinChar(StringBuilder builder, int updateCount)
        {
            builder.Append(" " + GetSpinChar(updateCount) + " ");
        }

        private void AppendSpinChar(StringBuilder builder, char spinChar)
        {
            builder.Append(" " + spinChar + " ");
        }

        private void AppendPercentage(StringBuilder builder, int progress, int maxProgress)
        {
            var percentage = (progress * 100 / maxProgress);
            var percentageAsString = percentage.ToString(CultureInfo.InvariantCulture);
            // Padding to three digits keeps the line the same width from 0% to 100%, so " 25%" and
            // "100%" line up.
            AppendNTimes(builder, ' ', 3 - percentageAsString.Length);
            builder.Append(percentageAsString + "% ");
        }

        private void AppendNTimes(StringBuilder builder, char c, int n)
        {
            for (int i = 0; i < n; i++)
            {
                builder.Append(c);
            }
        }

        public char GetSpinChar(int updateCount)
        {
            // Cycles through four characters, one step per update. The count is expected to be
            // non-negative.
            var spinCharIndex = updateCount % 4;
            var spinChars = new[] { '|', '/', '-', '\\' };
            var spinChar = spinChars[spinCharIndex];
            return spinChar;
        }

        public void SetCursorToLineBeginning()
        {
            System.Console.SetCursorPosition(0, System.Console.CursorTop);
        }
    }
}
