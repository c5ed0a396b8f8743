// Interface extracted from its only implementation, CommandLineParser.DefaultErrorFormatter (CommandLineParser.cs).
using System.Collections.Generic;
using CommandLine;

namespace GALDALOR.Belvara.Manager.Model
{
    public interface IParserErrorFormat
    {
        string FormatError(IEnumerable<Error> errors, string[] args);
    }
}
