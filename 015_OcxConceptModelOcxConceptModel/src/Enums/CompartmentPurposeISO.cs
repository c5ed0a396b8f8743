/*
 * Compartment kinds, listed alphabetically, with implicit values counting up from 0 in declared
 * order, so eaccess_trunk is 0 and ewing_tank is 62. Adding a name in its alphabetical place
 * shifts every later value by one, which changes any integer already stored. Invalid is pinned to
 * -1, so it stays outside that range and is not affected by additions.
 */
#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    public enum CompartmentPurposeISO
    {
        eaccess_trunk,
        eaft_peak_tank,
        eauxiliary_engine_room,
        eballast_tank,
        ebattery_room,
        eberthing_compartment,
        eboiler_room,
        ebottom_wing_tank,
        ebow_thruster_room,
        ecabin,
        ecargo_compartment,
        ecentre_tank,
        echainlocker,
        ecofferdam,
        ecompressor_room,
        econtrol,
        ecrossover_tank,
        edeck_tank,
        edeep_tank,
        ediving_well,
        edouble_bottom_and_side_tank,
        edouble_bottom_tank,
        edouble_side_tank,
        edrill_well,
        educt_keel,
        eelectric_motor_room,
        eemergency_fire_pump_room,
        eequipment_room,
        eescape_trunk,
        efore_peak_tank,
        eforecastle,
        ehabitable_compartment,
        eheeling_tank,
        ehopper_tank,
        einsulated_tank,
        elounge,
        emachinery_compartment,
        emain_engine_room,
        emedical,
        epassageway,
        epoop,
        epump_room,
        erudder_trunk,
        eseparator_room,
        esettling_tank,
        eshaft_tunnel,
        eside_tank,
        eside_wing_tank,
        estabiliser_room,
        estability_tank,
        esteering_gear_room,
        estern_tank,
        estool_tank,
        etank,
        ethruster_room,
        etop_wing_tank,
        etrimming_tank,
        etrunk,
        euser_defined,
        evoid,
        ewaterjet_room,
        ewheelhouse,
        ewing_tank,
        /// <summary>
        /// Because Invalid is -1 rather than 0, a default or zeroed value of this enum is
        /// eaccess_trunk, not Invalid.
        /// </summary>
        Invalid = -1
    }
}
