using System.Xml.Serialization;

namespace OcxConceptModel.OcxConceptModel.Equipment
{
	/// <summary>
	/// All offshore and marine vehicles have general accommodations on board for use, among other things, by crews, passengers_ any personnel on board who are not part of the crew . On passenger ships these are known as hotel services. Walls_ ceilings and floors that separate accommodations spaces from service spaces particularly in commercial vessels_ cargo compartments_ machinery compartments_ etc.. must be fire resistant. Four types of appliances are associated with accommodation spaces_ if present_ Doors are openings on the walls that give access to the various compartments or sections within the vessel. Also considered as openings/closings joining the interior of a vessel are Windows_ Hatches_ Scuttles and Ventilators.
	/// Information captured for these elements includes the item's location_ type_ thickness_ material and fire resistance. For specific appliances other information is refined: for example for a Side Scuttle besides the location_ thickness and material_ also held are types of cheek scuttle and frame.
	/// </summary>
	
	public class ApplianceBase : Appliance
    {
		/// <summary>
		/// A parameterless constructor is kept next to the copy constructor, which would otherwise
		/// be the only one.
		/// </summary>
		public ApplianceBase()
		{
			
		}
		
		/// <summary>
		/// Creates an instance and copies the Appliance base attributes list over.
		/// </summary>
		/// <param name="appliance"></param>
		public ApplianceBase(Appliance appliance)
		{
			// Copies are shallow: position and external geometry are shared with the source
			// appliance, and a null appliance throws.
			Id = appliance.Id;
			Name = appliance.Name;
			GuidRef = appliance.GuidRef;
			Description = appliance.Description;
			EquipmentPosition = appliance.EquipmentPosition;
			ExternalGeometryRef = appliance.ExternalGeometryRef;
		}
	}
}
