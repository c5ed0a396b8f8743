using System;
using System.IO;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Implementation of the exception handler interface that will write to the trace.
    /// </summary>
    public class TraceExceptionHandler : IExceptionHandler, ILocalizable
    {
        private enum LocalizationKeys
        {
            DirectoryNotFoundFormatString, ExceptionFormatString, FileNotFoundFormatString
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TraceExceptionHandler" /> class.
        /// </summary>
        /// <param name="localizationService">The localization service.</param>
        public TraceExceptionHandler(ILocalizationService localizationService)
        {
            this.LocalizationService = localizationService;
        }

        /// <summary>
        /// Gets the translation service.
        /// </summary>
        public ILocalizationService LocalizationService { get; private set; }

        /// <summary>
        /// Executes the specified action.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns>
        /// True if the action was executed, false if an exception occured.
        /// </returns>
        public bool HandleException(Action action)
        {
            try
            {
                // Any non-fatal exception is swallowed and traced, and the caller sees false.
                action();
                return true;
            }
            catch (Exception exception)
            {
                if (exception.IsFatal())
                {
                    throw;
                }

                this.TraceLocalizedLine(LocalizationKeys.ExceptionFormatString, exception.Message);
            }

            return false;
        }

        /// <summary>
        /// Executes the specified action.
        /// </summary>
        /// <param name="fileName">The file name used by the action.</param>
        /// <param name="action">The action.</param>
        /// <returns>
        /// True if the action was executed, false if an exception occured.
        /// </returns>
        public bool HandleFileException(string fileName, Action action)
        {
            try
            {
                action();
                return true;
            }
            catch (FileNotFoundException)
            {
                this.TraceLocalizedLine(LocalizationKeys.FileNotFoundFormatString, fileName);
            }
            catch (DirectoryNotFoundException)
            {
                // Reports the directory part of fileName, since the missing piece is the
                // directory.
                var directoryName = Path.GetDirectoryName(fileName);
                this.TraceLocalizedLine(LocalizationKeys.DirectoryNotFoundFormatString, directoryName);
            }
            catch (Exception exception)
            {
                if (exception.IsFatal())
                {
                    throw;
                }

                this.TraceLocalizedLine(LocalizationKeys.ExceptionFormatString, exception.Message);

                // Inner messages are traced indented below the outer one.
                exception = exception.InnerException;
                while (exception != null)
                {
                    this.TraceLine("  " + exception.Message);
                    exception = exception.InnerException;
                }
            }

            return false;
        }
    }
}
