/*
 * A window appliance that adds a thickness in millimetres and a frame material name; it can be
 * built empty or from an Appliance passed to the base.
 */
namespace OcxConceptModel.OcxConceptModel.Equipment
{
    public class Window : ApplianceBase
    {
        public double ThicknessInMm { get; set; }

        public string FrameMaterial { get; set; }

        public Window() : base() { }
        public Window(Appliance appliance) : base(appliance) { }
    }
}
