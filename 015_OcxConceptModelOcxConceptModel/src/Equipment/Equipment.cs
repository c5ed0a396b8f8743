using OcxConceptModel.OcxConceptModel.Attributes;
using System.Xml.Serialization;

namespace OcxConceptModel.OcxConceptModel.Equipment
{
	/// <summary>
	/// Equipment group
	/// </summary>
	
	public class Equipment : EntityBase
    {
		
		
		/// <summary>
		/// The parameterless constructor stays so that instances can be built without arguments.
		/// </summary>
		public Equipment()
		{
			
		}
		/// <summary>
		/// Data as External geometry of the equipment, such as STEP_IGES_STL
		/// </summary>
		
		public ExternalGeometryRef ExternalGeometryRef { get; set; }
    }
}
