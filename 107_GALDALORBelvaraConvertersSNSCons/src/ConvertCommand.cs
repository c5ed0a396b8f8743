/*
 * Runs one conversion. It picks a progress listener, checks out the licence for the chosen
 * direction, and only then hands the arguments to Converter. When the licence checkout returns
 * false, Execute returns without converting and without throwing.
 */
using System;
using GALDALOR.Belvara.Converters.Common.Services.ConversionArguments;
using GALDALOR.Belvara.Converters.Common.Services.Licensing;
using GALDALOR.Belvara.Converters.Common.Services.Logging;
using GALDALOR.Belvara.Converters.ProgressReporting;
using GALDALOR.Belvara.Converters.SNS.Console.ProgressReporting;

namespace GALDALOR.Belvara.Converters.SNS.Console
{
    public class ConvertCommand
    {
        private readonly LoggerBase logger;
        private readonly IStyler styler;
        
        public ConvertCommand(LoggerBase logger, IStyler styler)
        {
            this.logger = logger;
            this.styler = styler;
        }

        public void Execute(Arguments arguments)
        {
            // A null ShowProgress falls back to showing progress. The converter is built before
            // the licence check, so it is created even when no conversion runs.
            bool showProgress = arguments.ShowProgress ?? true;
            var converter = CreateMainConvertClass(showProgress);

            var conversionOption = arguments.Option;
            if (!ValidateLicense(conversionOption))
            {
                return;
            }

            converter.Run(arguments);
        }

        private bool ValidateLicense(Arguments.ConversionOption? option)
        {
            string action = null;
            // Each direction maps to its own licence action name. A null option leaves the action
            // null, which is logged as an error and returns false.
            switch (option)
            {
                case Arguments.ConversionOption.ToNastranBdf:
                    action = "SES_NAS";
                    break;
                case Arguments.ConversionOption.ToBelvara:
                    action = "NAS_SES";
                    break;
            }

            if (action != null)
            {
                return BelvaraConvertersLicenseManager.CheckoutLicense(logger, action, false);
            }

            logger.Error(this, "Conversion option missing or invalid.");
            return false;
        }

        private Converter CreateMainConvertClass(bool showProgress)
        {
            // The two branches differ only in the listener: silent when progress is off, console
            // output otherwise.
            if (!showProgress)
            {
                IProgressListener progressListener = new SilentProgressListener();
                return new Converter(progressListener, logger);
            }
            else
            {
                IProgressListener progressListener = new ConsoleProgressListener();
                return new Converter(progressListener, logger);
            }
        }
    }
}
