using OcxConceptModel.OcxConceptModel.Attributes;
using System.Xml.Serialization;
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel.Equipment
{
	/// <summary>
	/// All offshore and marine vehicles have general accommodations on board for use, among other things, by crews, passengers_ any personnel on board who are not part of the crew . On passenger ships these are known as hotel services. Walls_ ceilings and floors that separate accommodations spaces from service spaces particularly in commercial vessels_ cargo compartments_ machinery compartments_ etc.. must be fire resistant. Four types of appliances are associated with accommodation spaces_ if present_ Doors are openings on the walls that give access to the various compartments or sections within the vessel. Also considered as openings/closings joining the interior of a vessel are Windows_ Hatches_ Scuttles and Ventilators.
	/// Information captured for these elements includes the item's location_ type_ thickness_ material and fire resistance. For specific appliances other information is refined: for example for a Side Scuttle besides the location_ thickness and material_ also held are types of cheek scuttle and frame.
	/// </summary>
	
	public class Appliance : EntityRefBase
    {
	
		/// <summary>
		/// Position of the appliance.
		/// </summary>
		
		public OBBEBEX.One.Geometry.Point3D EquipmentPosition { get; set; }
		
		/// <summary>
		/// Data as External geometry of the appliance such as STEP_IGES_STL
		/// </summary>
		
		public ExternalGeometryRef ExternalGeometryRef { get; set; }
    }
}
