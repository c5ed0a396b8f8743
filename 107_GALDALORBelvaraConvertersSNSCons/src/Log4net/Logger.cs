using System;
using System.IO;
using GALDALOR.Belvara.Converters.Common.Services.Logging;
using log4net;
using log4net.Config;
using log4net.Repository;

namespace GALDALOR.Belvara.Converters.Common.Services.Logging.Log4net
{
    /// <summary>
    /// log4net logger configured from a log4net XML file when it starts (its own repository, so
    /// several loggers in one process do not share appenders).
    /// </summary>
    public class Logger : LoggerBase, IStyler
    {
        private readonly string log4NetConfigPath;
        private ILoggerRepository repository;
        private ILog log;

        public Logger(string log4NetConfigPath)
        {
            this.log4NetConfigPath = log4NetConfigPath;
        }

        public override void Start()
        {
            // A new repository name for each Start keeps one logger's configuration from replacing
            // another's. The N format has no dashes.
            repository = LogManager.CreateRepository("sns-" + Guid.NewGuid().ToString("N"));
            // Start must run before Write, because log stays null until this point.
            XmlConfigurator.Configure(repository, new FileInfo(log4NetConfigPath));
            log = LogManager.GetLogger(repository.Name, "SNS");
            log.Info("Logging started.");
        }

        public override void Shutdown()
        {
            // Closes the appenders of this repository only. Other loggers keep theirs.
            repository.Shutdown();
        }

        protected override void Write(Level level, string message)
        {
            switch (level)
            {
                case Level.Error:
                    log.Error(message);
                    break;
                case Level.Warn:
                    log.Warn(message);
                    break;
                // Info and any other level that is not Error or Warn go to Info.
                default:
                    log.Info(message);
                    break;
            }
        }
    }
}
