/*
 * Holds welding data for one connection, identified by a read-only ConnectionId; the welding type
 * and every numeric weld value can be set.
 */
namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public interface IPcWelding
    {
        string ConnectionId
        {
            get;
        }

        /// <summary>
        /// Kept as a plain int rather than an enum, so the interface itself places no limit on
        /// which values are accepted.
        /// </summary>
        int WeldingType
        {
            get;
            set;
        }

        double F
        {
            get;
            set;
        }

        double Lw
        {
            get;
            set;
        }

        double T_gap
        {
            get;
            set;
        }

        double S_ctr
        {
            get;
            set;
        }

        double  L_weld
        {
            get;
            set;
        }

       double L_leg_act_Direct
        {
            get;
            set;
        }

        double L_leg_act_Shear
        {
            get;
            set;
        }
    }
}
