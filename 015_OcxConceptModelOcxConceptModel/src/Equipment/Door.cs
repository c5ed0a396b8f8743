using System.Xml.Serialization;

namespace OcxConceptModel.OcxConceptModel.Equipment
{
	/// <summary>
	/// All offshore and marine vehicles have general accommodations on board for use, among other things, by crews, passengers_ any personnel on board who are not part of the crew . On passenger ships these are known as hotel services. Walls_ ceilings and floors that separate accommodations spaces from service spaces particularly in commercial vessels_ cargo compartments_ machinery compartments_ etc.. must be fire resistant. Four types of appliances are associated with accommodation spaces_ if present_ Doors are openings on the walls that give access to the various compartments or sections within the vessel. Also considered as openings/closings joining the interior of a vessel are Windows_ Hatches_ Scuttles and Ventilators.
	/// Information captured for these elements includes the item's location_ type_ thickness_ material and fire resistance. For specific appliances other information is refined: for example for a Side Scuttle besides the location_ thickness and material_ also held are types of cheek scuttle and frame.
	/// </summary>
	
	public class Door : ApplianceBase
    {
		
		/// <summary>
		/// New doors default to opening outwards, because OpensOutwards starts as true; the other
		/// flags start as false.
		/// </summary>
		public Door()
		{
			
		}
		
		/// <summary>
		/// Only the shared appliance fields are copied; sill height, approval and the door flags
		/// keep their defaults.
		/// </summary>
		public Door(Appliance appliance) : base(appliance)
		{
		}
		
		/// <summary>
		/// Height of the sill in meter.
		/// </summary>
		public double SillHeightInMeters { get; set; }
		
		/// <summary>
		/// Flags if the equipment is type approved.
		/// </summary>
		public bool TypeApproved { get; set; }
		
		/// <summary>
		/// The standard which was used when newapproving the item.
		/// </summary>
		
		public string StandardReference { get; set; }
		
		/// <summary>
		/// Does the door have a window
		/// </summary>
		
		public bool HasWindow { get; set; }
		
		/// <summary>
		/// Flag for door opening direction. Is door opening out of the vessel (True) or inwards (False)	
		/// </summary>
        public bool OpensOutwards { get; set; } = true;
    }
}
