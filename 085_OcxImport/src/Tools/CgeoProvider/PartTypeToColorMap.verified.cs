/*
 * Picks a display colour for a structural part. Non-compartment element types use a fixed table,
 * and compartments use a colour chosen by their purpose. The two entry overloads first work out
 * the element type, then route compartments to a purpose lookup and every other type to the table.
 * Missing types, compartments or purposes fall back to ColorUndefined.
 */
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Graphics;
using GALDALOR.Commons.Plugin.Service.Model;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxImport.ExtensionMethods;

namespace OcxImport.Tools.CgeoProvider;

public class PartTypeToColorMap
{
    private static readonly Color ColorUndefined = Color.Parse("#18705a");
    private static readonly Color ColorYellow = Color.Parse("#ffff97");
    private static readonly Color ColorRed = Color.Parse("#d2aaaa");
    private static readonly Color ColorGrey = Color.Parse("#a9a7a0");
    private static readonly Color ColorGreen = Color.Parse("#96ff95");
    private static readonly Color ColorBlue = Color.Parse("#91ffff");

    /// <summary>
    /// Compartment has no entry, so GetColor(type) for it returns ColorUndefined; this is why the
    /// entry overloads send compartments elsewhere.
    /// </summary>
    public static readonly Dictionary<OcxElementTypeEnum, Color> Map = new()
    {
        { OcxElementTypeEnum.Plate, Color.Parse("#08519c") },
        { OcxElementTypeEnum.Stiffener, Color.Parse("#6baed6") },
        { OcxElementTypeEnum.Bracket, Color.Parse("#bdd7e7") },
        { OcxElementTypeEnum.Pillar, Color.Parse("#eff3ff") },
        { OcxElementTypeEnum.Girder, Color.Parse("#3182bd") },
        { OcxElementTypeEnum.Undefined, ColorUndefined }
    };

    /// <summary>
    /// Gets a color for the provided type. Call this method whenever you are unsure whether
    /// the part is a compartment or not. If you already know, call the other method with an explicit
    /// type to avoid an unnecessary call.
    /// </summary>
    public static Color GetColor(TypeProvider typeProvider, ExternalReference reference, Vessel vessel)
    {
        // A compartment is found through the vessel, since only the reference is known here.
        var type = typeProvider.GetType(reference);

        if (type != OcxElementTypeEnum.Compartment)
            return GetColor(type);

        return GetCompartmentColor(reference, vessel);
    }

    public static Color GetColor(EntityBase item, Panel parentPanel)
    {
        // Here the item itself is available, so a compartment is read directly from it instead of
        // being searched for in the vessel.
        var type = TypeProvider.GetType(item, parentPanel);

        if (type != OcxElementTypeEnum.Compartment)
            return GetColor(type);

        return GetCompartmentColor(item);
    }

    public static Color GetColor(OcxElementTypeEnum type)
    {
        // Any type missing from Map falls back to ColorUndefined rather than throwing.
        if (!Map.TryGetValue(type, out var color))
            return ColorUndefined;

        return color;
    }

    private static Color GetCompartmentColor(ExternalReference reference, Vessel vessel)
    {
        // The first vessel compartment referenced by this reference is used; none found gives a
        // null purpose.
        var compartment =
            OcxVesselDataProvider.GetCompartments(vessel).FirstOrDefault(x => x.IsReferencedBy(reference));

        return MapPurposeToColor(compartment?.CompartmentPurpose);
    }

    private static Color GetCompartmentColor(EntityBase compartment)
    {
        // An item that is not a Compartment yields a null purpose and so ColorUndefined.
        return MapPurposeToColor((compartment as Compartment)?.CompartmentPurpose);
    }

    private static Color MapPurposeToColor(CompartmentPurpose? purpose)
    {
        if (purpose != null)
        {
            switch (purpose.Value)
            {
                // The purposes are named as in the concept model's CompartmentPurpose enum.
                case CompartmentPurpose.eBallast:
                    return ColorGreen;
                // These three purposes share one colour.
                case CompartmentPurpose.eVoid:
                case CompartmentPurpose.eFuel:
                case CompartmentPurpose.ePassageway:
                    return ColorRed;
                case CompartmentPurpose.eMachinery:
                    return ColorYellow;
                case CompartmentPurpose.Invalid:
                    return ColorGrey;
            }
        }

        // Reached for a null purpose and for any purpose not listed in the switch.
        return ColorUndefined;
    }
}
