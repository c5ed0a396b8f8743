/*
 * Contract for a factory that builds loggable converters from untyped extra arguments and holds
 * the vessel data they use.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxImport.Interfaces;

public interface IOcxConverterFactory
{
	T Create<T>(params object[] additionalArguments) where T : class, ILoggable;

	void SetData(Vessel structures);
}
