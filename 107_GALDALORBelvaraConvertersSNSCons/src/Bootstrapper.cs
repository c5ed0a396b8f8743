/*
 * Sets up the service container that Program resolves its logger from. A single Logger, built with
 * the temporary log4net configuration path that Program provides, is registered as both IStyler
 * and LoggerBase, so both resolve to the same object. RunCore adds no work of its own.
 */
using System;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Converters.Common.Services.Logging;
using GALDALOR.Belvara.Converters.Common.Services.Logging.Log4net;

namespace GALDALOR.Belvara.Converters.SNS.Console
{
    public class Bootstrapper : ServiceContainerBootstrapper
    {
        protected override IContainerAdapter CreateContainer()
        {
            return new OBBEBEX.Sigma.ApplicationCore.Autofac.ServiceContainerAdapter();
        }

        protected override void ConfigureServices()
        {
            Container.RegisterTypeIfMissing<LoggerBase, Logger>();
           
            var logger = new Logger(Program.GetPathToLog4NetConfig());
            Container.RegisterInstance<IStyler>(logger);
            Container.RegisterInstance<LoggerBase>(logger);
        }

        protected override void RunCore()
        {
        }
    }
}
