// Interface extracted from its only implementation, OptionsService (OptionsService.cs).
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using OBBEBEX.Sigma.ApplicationCore;
using System.IO;
using System.Xml.Linq;
using System;

namespace GALDALOR.Belvara.Manager.Model
{
    public interface IOptionsService
    {
        /// <summary>
        /// A read-only flag that callers can query after startup to learn whether the options were
        /// reset.
        /// </summary>
        bool OptionsWereResetAtStartup { get; }
        Options Retrieve();
        void Save(Options options);
    }
}
