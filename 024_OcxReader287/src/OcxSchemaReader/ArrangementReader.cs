/*
 * Converts an OCX schema Arrangement_T into a concept-model Arrangement. ReadData runs
 * ReadArrangement through the base class's InvokeAndHandleExceptions, and ReadArrangement fills
 * the Compartment and PhysicalSpace lists by handing each schema collection to ReadCollection with
 * the matching sub-reader's ReadAction. ReadData then reads attributes onto the result. The
 * constructor creates both sub-readers from the factory, so they exist before any ReadData call.
 */
namespace OcxReader287.OcxSchemaReader;

public class ArrangementReader : DexEntityReaderBase<OCX_Schema.ocx.Arrangement_T, OcxConceptModel.OcxConceptModel.Arrangement>
{
	private readonly CompartmentReaders.CompartmentReader _compartmentReader;
	private readonly CompartmentReaders.PhysicalSpaceReader _physicalSpaceReader;

	protected override OcxConceptModel.OcxConceptModel.Arrangement ReadData(OCX_Schema.ocx.Arrangement_T dexSchemaArrangement)
	{
		var arrangData = InvokeAndHandleExceptions(ReadArrangement, dexSchemaArrangement, null);

		// Attributes are read only after the wrapped call returns, onto the object it produced.
		ReadAttributes(dexSchemaArrangement, arrangData);

		return arrangData;
	}

	protected override string ErrorMessageOcxSchemaObjectType()
	{
		// Type.ToString gives the namespace-qualified name of Arrangement_T.
		return typeof(OCX_Schema.ocx.Arrangement_T).ToString();
	}

	protected override string ErrorMessageObjectType()
	{
		return "Arrangement";
	}

	private OcxConceptModel.OcxConceptModel.Arrangement ReadArrangement(OCX_Schema.ocx.Arrangement_T ocxSchemaArrangement)
	{
		var result = new OcxConceptModel.OcxConceptModel.Arrangement
		{
			Compartment = ReadCollection<OCX_Schema.ocx.Compartment_T, OcxConceptModel.OcxConceptModel.Compartments.Compartment>(ocxSchemaArrangement.Compartment, _compartmentReader.ReadAction),
			PhysicalSpace = ReadCollection<OCX_Schema.ocx.PhysicalSpace_T, OcxConceptModel.OcxConceptModel.Compartments.PhysicalSpace>(ocxSchemaArrangement.PhysicalSpace, _physicalSpaceReader.ReadAction)
		};
		return result;
	}

	public ArrangementReader(Interfaces.IOcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
	{
		// The sub-readers are created once here and reused for every arrangement this instance
		// reads.
		_compartmentReader = ReaderFactory.Create<CompartmentReaders.CompartmentReader>();
		_physicalSpaceReader = ReaderFactory.Create<CompartmentReaders.PhysicalSpaceReader>();
	}
}
