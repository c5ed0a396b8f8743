using System;
using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	/// <summary>
	/// Converters that rewrite a command before it is parsed, applied in the order registered
	/// (the hull application registers its frame-number notation this way).
	/// </summary>
	public partial class ScriptingService
	{
		private readonly List<Func<string, string>> preExecutionConverters = new List<Func<string, string>>();

		public void RegisterPreExecutionConverter(Func<string, string> converter)
		{
			if (!preExecutionConverters.Contains(converter))
			{
				preExecutionConverters.Add(converter);
			}
		}

		private string ConvertBeforeExecution(string command)
		{
			foreach (var converter in preExecutionConverters)
			{
				command = converter(command);
			}

			return command;
		}
	}
}
