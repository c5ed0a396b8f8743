using System.Collections.Generic;
using System.Xml.Serialization;

namespace OcxConceptModel.OcxConceptModel.Equipment
{
	/// <summary>
	/// Equipment is not created here, so it stays null until it is set.
	/// </summary>
	public class Equipments : OcxConceptModel.Attributes.EntityBase
    {
		public Equipments()
		{
			
		}
		
		/// <summary>
		/// Equipments defines a list of single equipment.
		/// </summary>
		public System.Collections.Generic.List<Equipment> Equipment { get; set; }
	}
}
