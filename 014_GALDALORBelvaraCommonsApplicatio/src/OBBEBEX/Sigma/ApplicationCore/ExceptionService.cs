/*
 * Reports an exception three ways: through the WriteException extension, as an ExceptionMessage
 * published through the event aggregator for subscribers, and as one Trace line per message along
 * the inner-exception chain.
 */
using GALDALOR.Belvara.Commons.ApplicationCore;
using System;
using System.Diagnostics;

namespace OBBEBEX.Sigma.ApplicationCore
{
    public class ExceptionMessage
    {
        public Exception Exception { get; set; }
    }

    public class ExceptionService : IExceptionService
    {
        private readonly IEventAggregator eventAggregator;
        public ExceptionService(IEventAggregator eventAggregator)
        {
            this.eventAggregator = eventAggregator;
        }

        public void Trace(Exception ex)
        {
            ex.WriteException();
            eventAggregator.Publish(new ExceptionMessage() { Exception = ex });
            // Walks from the outer exception inward, e.g. an outer exception with one inner yields
            // two lines.
            for (; ex != null; ex = ex.InnerException)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
        }
    }
}
