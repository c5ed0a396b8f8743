using System.Xml.Serialization;

namespace OcxConceptModel.OcxConceptModel.Equipment
{
	/// <summary>
	/// All offshore and marine vehicles have general accommodations on board for use, among other things, by crews, passengers_ any personnel on board who are not part of the crew . On passenger ships these are known as hotel services. Walls_ ceilings and floors that separate accommodations spaces from service spaces particularly in commercial vessels_ cargo compartments_ machinery compartments_ etc.. must be fire resistant. Four types of appliances are associated with accommodation spaces_ if present_ Doors are openings on the walls that give access to the various compartments or sections within the vessel. Also considered as openings/closings joining the interior of a vessel are Windows_ Hatches_ Scuttles and Ventilators.
	/// Information captured for these elements includes the item's location_ type_ thickness_ material and fire resistance. For specific appliances other information is refined: for example for a Side Scuttle besides the location_ thickness and material_ also held are types of cheek scuttle and frame.
	/// </summary>
	
	public class Ventilator : ApplianceBase
    {
		
		/// <summary>
		/// Height is in metres and thickness in millimetres; both start at 0.
		/// </summary>
		public Ventilator()
		{
			
		}
		
		/// <summary>
		/// Only the shared appliance fields are copied; the ventilator-specific values keep their
		/// defaults.
		/// </summary>
		public Ventilator(Appliance appliance) : base(appliance)
		{
		}
		
		/// <summary>
		/// Height of the coaming in meter.
		/// </summary>
		
		public double CoamingHeightInM { get; set; }
		
		/// <summary>
		/// Thickness of the Coaming thickness in mm.
		/// </summary>
		
		public double CoamingThicknessInMm { get; set; }
		
		
		/// <summary>
		/// VentilatedSpace starts as null, so readers must check it before reading
		/// CompartmentPurpose.
		/// </summary>
		public VentilatedSpace VentilatedSpace { get; set; }
		
		/// <summary>
		/// Ventilator type. E.G. Engine_ Inlet_ Outlet_ Machinery_ Regenerator_ Exhaust fan_ Supply fan_ Supply and exhaust fan_ Galley hood_ Galley banquett hood_ Psitive isolation_ Attic_ U- Loop.
		/// </summary>
		
		public string VentilatorType { get; set; }
		
		/// <summary>
		/// Ventilator closing type. Fire flap_ Fire flap with chamber_ Louver screen_ Weather seal.
		/// </summary>
		
		public string VentClosingType { get; set; }
		
		/// <summary>
		/// Is the ventilator closing automatic Flag to indicate if closing is semi automatic in case of fire excluding regenerator. Fire flap with chanber and Louver screens are semi automatic.
		/// </summary>
		
		public bool AutomaticClosing { get; set; }
		
		/// <summary>
		/// Coaming material.
		/// </summary>
		
		public string CoamingMaterial { get; set; }
		
		/// <summary>
		/// Is ventilator for cold climate Flag to indicate if ventilator fulfills requirements for cold climates
		/// </summary>
		
		public bool Winterized { get; set; }
    }
}
