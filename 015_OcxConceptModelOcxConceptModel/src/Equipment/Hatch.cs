using System.Xml.Serialization;

namespace OcxConceptModel.OcxConceptModel.Equipment
{
	/// <summary>
	/// All offshore and marine vehicles have general accommodations on board for use, among other things, by crews, passengers_ any personnel on board who are not part of the crew . On passenger ships these are known as hotel services. Walls_ ceilings and floors that separate accommodations spaces from service spaces particularly in commercial vessels_ cargo compartments_ machinery compartments_ etc.. must be fire resistant. Four types of appliances are associated with accommodation spaces_ if present_ Doors are openings on the walls that give access to the various compartments or sections within the vessel. Also considered as openings/closings joining the interior of a vessel are Windows_ Hatches_ Scuttles and Ventilators.
	/// Information captured for these elements includes the item's location_ type_ thickness_ material and fire resistance. For specific appliances other information is refined: for example for a Side Scuttle besides the location_ thickness and material_ also held are types of cheek scuttle and frame.
	/// </summary>
	
	public class Hatch : ApplianceBase
    {
		
		/// <summary>
		/// CoamingHeightInM starts at 0 and HatchClosingType at null until they are set.
		/// </summary>
		public Hatch()
		{
			
		}
		
		/// <summary>
		/// Only the shared appliance fields are copied; the hatch-specific values keep their
		/// defaults.
		/// </summary>
		public Hatch(Appliance appliance) : base(appliance)
		{
		}
		
		/// <summary>
		/// Height of the hatch coaming in meter.
		/// </summary>
		
		public double CoamingHeightInM { get; set; }
		
		/// <summary>
		/// Hatch closing come. Either StetherLevel or Quick acting
		/// </summary>
		
		public string HatchClosingType { get; set; }
    }
}
