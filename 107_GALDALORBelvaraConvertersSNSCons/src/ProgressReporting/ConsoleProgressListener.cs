/*
 * Shows the progress of one task at a time on the console by redrawing a single line. StartTask
 * stores a ProgressTask in currentTask, and UpdateProgress checks the value against that task's
 * maximum before raising ProgressUpdated. The constructor wires ProgressUpdated to a handler that
 * writes a bar and the text, padded or truncated to the console width, then returns the cursor to
 * the line start. FinishTask and AbortTask send a last update and clear currentTask, so calls must
 * go StartTask, any UpdateProgress calls, then FinishTask or AbortTask.
 */
using System;
using System.IO;
using System.Text;
using GALDALOR.Belvara.Converters.ProgressReporting;

namespace GALDALOR.Belvara.Converters.SNS.Console.ProgressReporting
{
    /// <summary>
    /// Progress listener which outputs into console.
    ///
    /// Multiple updates to the progress can be made (UpdateProgress(...)) but only one task at
    /// the time (one call to StartTask(...) until the matching FinishTask() call or AbortTask())
    /// can be done.
    /// </summary>
    public class ConsoleProgressListener : IProgressListener
    {
        public delegate void ProgressUpdatedDelegate(ProgressTask progressTask, string description,
                                                     int progress);

        private readonly ConsoleProgressBar bar = new ConsoleProgressBar();

        private ProgressTask currentTask;

        /// <summary>
        /// Counts every handler call and is passed to the bar along with the value and maximum; it
        /// is never reset between tasks.
        /// </summary>
        private int updateCount = 0;

        public ConsoleProgressListener()
        {
            // Subscribing here means every validated update is drawn, with no extra setup by the
            // caller.
            ProgressUpdated += ConsoleProgressListener_ProgressUpdated;
        }

        /// <summary>
        /// Currently not in use
        /// </summary>
        public bool CancelRequested
        {
            get { return false; }
        }

        public void StartTask(string taskMessage, int maxProgress)
        {
            ThrowExcOnTaskNotNull();
            // maxProgress is not checked here; a maximum of 0 or less only fails at the first
            // update, including the one made by FinishTask or AbortTask.
            currentTask = new ProgressTask(maxProgress, taskMessage);
        }

        public void AbortTask()
        {
            ThrowExcOnTaskNull();
            UpdateProgress("Aborted.", currentTask.Progress);
            currentTask = null;
            // The abort line is written without a newline unless its value equals the maximum, so
            // this moves later output below it.
            System.Console.WriteLine();
        }

        public void FinishTask()
        {
            ThrowExcOnTaskNull();
            // Passing MaxProgress makes the handler end the line with WriteLine, so the finished
            // line stays on screen.
            UpdateProgress("Finished.", currentTask.MaxProgress);
            currentTask = null;
        }

        public void UpdateProgress(string progressText, int progressValue)
        {
            ThrowExcOnTaskNull();
            // For example, with a maximum of 50, values 0 to 50 pass, while 51 or -1 throw
            // ArgumentOutOfRangeException.
            ValidateInput(progressValue, currentTask.MaxProgress);

            // With the one-argument overload, progressText is empty and the text ends in a single
            // space.
            string txt = currentTask.Description + " " + progressText;

            if (ProgressUpdated != null)
                ProgressUpdated(currentTask, txt, progressValue);
        }

        public void UpdateProgress(int progressValue)
        {
            UpdateProgress(string.Empty, progressValue);
        }

        public event ProgressUpdatedDelegate ProgressUpdated;

        public class ProgressTask
        {
            public ProgressTask(int maxProgress, string description)
            {
                MaxProgress = maxProgress;
                Description = description;
                Progress = 0;
            }

            public string Description { get; private set; }
            public int Progress { get; set; }
            public int MaxProgress { get; private set; }
        }

        /// <summary>
        /// Fills a line to a specific width and if longer - resizes it (cutting a tail with ...
        /// replacing the last 3 chars).
        /// </summary>
        /// <param name="progresString"> Progress bar.</param>
        /// <param name="taskDescription"> Task description.</param>
        public static string ComposeLine(string progresString, string taskDescription,
                                         int maxNumOfChars)
        {
            // Padding with spaces overwrites whatever a longer earlier line left on the row. For
            // example, with a width of 10, "[##]" plus " Converting" is 15 characters, so
            // characters from index 7 are removed and "..." is added, leaving exactly 10.
            StringBuilder line = new StringBuilder();

            line.Append(progresString);
            line.Append(" ");
            line.Append(taskDescription);

            while (line.Length < maxNumOfChars) line.Append(' ');
            if (line.Length > maxNumOfChars)
            {
                // Cut out the last 3 printable chars from the line (maxNumOfChars - 3) and
                // fill them with ...
                line.Remove(maxNumOfChars - 3, line.Length - (maxNumOfChars - 3));
                line.Append(new string('.', 3));
            }

            return line.ToString();
        }

        private void ThrowExcOnTaskNull()
        {
            if (currentTask == null)
                throw new ArgumentException(
                    "Task has not been started. Task has to be started for this operation to perform.");
        }

        private void ThrowExcOnTaskNotNull()
        {
            if (currentTask != null)
                throw new ArgumentException(
                    @"Other task has already been started. It should be finished first to perform this operation.");
        }

        private static void ValidateInput(int progressValue, int maxValue)
        {
            if (progressValue < 0 || maxValue <= 0 || progressValue > maxValue)
                throw new ArgumentOutOfRangeException(
                    "Last maxium range value of a progress has been set to an illegal value. Progress cannot be updated. " +
                    "Possible reasons are: max range value is set to 0 or current progress is higher than max range value.");
        }

        private static void SetCursorAtTheBeginningOfTheLine()
        {
            System.Console.Write('\r');
        }

        private void ConsoleProgressListener_ProgressUpdated(ProgressTask progressTask,
                                                             string taskDescription,
                                                             int progressValue)
        {
            updateCount++;

            // The line is composed one column narrower than the buffer width that RowWidth
            // reports.
            string line = ComposeLine(
                bar.GetProgressString(progressValue, currentTask.MaxProgress, updateCount),
                taskDescription, RowWidth() - 1);

            // Only the final value gets a newline. Earlier values stay on the same row, and the
            // carriage return lets the next update draw over them.
            if (progressValue == currentTask.MaxProgress)
                System.Console.WriteLine(line);
            else
                System.Console.Write(line);

            SetCursorAtTheBeginningOfTheLine();
        }

        private static int RowWidth()
        {
            // If input is StreamReader.Null, or reading BufferWidth throws IOException, the width
            // falls back to 80 columns.
            if (System.Console.In != StreamReader.Null)
            {
                try
                {
                    return System.Console.BufferWidth;
                }
                catch (IOException)
                {
                }
            }

            return 80;
        }
    }
}
