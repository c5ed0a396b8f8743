// Interface extracted from its only implementation, PrepostSpringToGroundInputGenerator (Activities/InputGenerator/PrepostSpringToGroundInputGenerator.cs).
using GALDALOR.Belvara.Manager.Model.Utilities;
using System.Globalization;
using System.IO;
using System;

namespace GALDALOR.Belvara.Manager.Model.Activities.InputGenerator
{
    public interface IPrepostInputGenerator
    {
        /// <summary>
        /// Writes the input commands for the given activity to a writer the caller supplies.
        /// </summary>
        void GenerateInputCommands(PrepostActivity activity, StreamWriter stream);
    }
}
