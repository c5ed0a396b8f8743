/*
 * Reads a list of minimum-thickness overview rows from a separated text file, fills it with
 * computed minimum net thicknesses and writes it to another file. RunLinkCompiled drives the whole
 * run: it creates an empty list, loads it through a read task, and goes on only when exactly one
 * input row came back. That row supplies the ship length and the spacing. From them, Calculate_L2,
 * Calculate_plate_min_thick_rows, Calculate_stiffener_min_thick_rows and
 * Calculate_PSM_min_thick_rows derive L2 and then the plate, stiffener and primary-support-member
 * results, in that fixed order, before a write task saves the list. The list, the reused row
 * variable, L, L2 and tmin are locals of RunLinkCompiled, passed by ref so each step sees the
 * previous step's values.
 */
namespace Scripting
{
    using MELVENIX.ShipRules.BuiltInType;

    using MELVENIX.ShipRules.RuleInterfaces.CSRH;

    using GALDALOR.BRIX.Common.Data.Interface;

    using GALDALOR.BRIX.Rules.Tasks;

    using GALDALOR.Nauticus.Hull.CsisModel.Enums;

    using GALDALOR.ShipRules.Common;




    public class CCSRH_MinimumThicknessOverview_GenerateMinimumThicknessOverview : GALDALOR.ShipRules.Common.TaskDiagramBase
    {

        /// <summary>
        /// Every calculation below goes through this property, and it always hands back the same
        /// shared AllRuleBases.Instance object rather than building a new rule set per call.
        /// </summary>
        public static GALDALOR.BRIX.Rules.AllRuleBases Rules
        {

            get
            {

                return GALDALOR.BRIX.Rules.AllRuleBases.Instance;

            }

        }

        /// <summary>
        /// Replaces whatever the caller passed with a new, empty list, so the read task in
        /// RunLinkCompiled always starts from no rows; it returns true without any check.
        /// </summary>
        public static bool Declare_and_init(ref ListMinThickOverview MinThickArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

                       MinThickArray = new MELVENIX.ShipRules.RuleInterfaces.CSRH.ListMinThickOverview();

            return true;
        }

        /// <summary>
        /// Takes the length from the first row and derives L2 from it, returning both through the
        /// ref parameters. The list must hold at least one row, or indexing row 0 fails;
        /// RunLinkCompiled only calls this once the list holds exactly one row.
        /// </summary>
        public static bool Calculate_L2(ref ListMinThickOverview MinThickArray, ref double L, ref double L2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

                       L = MinThickArray[0].L;

            // L2 is zeroed before the rule call, so no value left over from the caller can stand
            // in if the call does not set it.
            L2 = 0;

            Rules.L_2_minThk_OK(L, out L2);

            return true;
        }

        /// <summary>
        /// Computes minimum net plate thicknesses for a fixed series of plate location and vessel
        /// area pairs, all with the same L2 and the spacing s read from the input row. The first
        /// result goes into the input row itself and the other 19 are appended, so the list grows
        /// from 1 to 20 rows. Each case runs the same three steps: rule call into tmin, rounding of
        /// tmin in place, and copy into a row. tmin is overwritten by every case, so only the copy
        /// in the row keeps each result.
        /// </summary>
        public static bool Calculate_plate_min_thick_rows(ref ListMinThickOverview MinThickArray, ref MinThickOverview minThickRow, ref double L2, ref double tmin, ref double s, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

                       // Here minThickRow refers to the input row in the list, not a copy, so the
                       // writes below change that row where it stands; this is how the bottom,
                       // amidships result lands in the row that came from the file.
                       minThickRow = MinThickArray[0];

            s = minThickRow.s;

            // This first case uses the bottom location and the amidships area with the spacing
            // from the input row.
            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Bottom, VesselAreaEnum.Amidships, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            // Only this first row gets L2 stored; the appended rows below receive only t_net_min
            // and the plate flag.
            minThickRow.L2 = L2;

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            // A fresh row must be created before each Add. Reusing one object would put the same
            // reference into the list many times, and every later assignment would overwrite all
            // earlier rows. The new rows hold no location or area set by this method, so their
            // order in the list is what ties each row to its case.
            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            // The four deck cases differ only in vessel area: cargo part, fore ship, fore ship bow
            // part and amidships, appended in that order.
            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Deck, VesselAreaEnum.CargoPart, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Deck, VesselAreaEnum.ForeShip, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Deck, VesselAreaEnum.ForeShipBowPart, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Deck, VesselAreaEnum.Amidships, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Outer_Shell, VesselAreaEnum.CargoPart, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.High_TensileSteel_Deckshell, VesselAreaEnum.Amidships, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            // The inner-side and bracket cases below come in pairs, for example fore ship then
            // amidships, each pair sharing a location; keeping this order keeps the output rows
            // aligned with their cases.
            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.InnerSide_of_WT_Side_Shell, VesselAreaEnum.ForeShip, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.InnerSide_of_WT_Side_Shell, VesselAreaEnum.Amidships, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Bottom_in_way_of_supporting_Bracket, VesselAreaEnum.ForeShip, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Bottom_in_way_of_supporting_Bracket, VesselAreaEnum.Amidships, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Deck_in_way_of_supporting_Bracket, VesselAreaEnum.Engineroom, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Deck_in_way_of_supporting_Bracket, VesselAreaEnum.Amidships, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Side_of_WT_in_way_of_supporting_Bracket, VesselAreaEnum.Amidships, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Under_Hatch, VesselAreaEnum.Amidships, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Deck_girder, VesselAreaEnum.Amidships, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Bottom_girder, VesselAreaEnum.Amidships, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Floor, VesselAreaEnum.Engineroom, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Longitudinal_Bulkhed, VesselAreaEnum.Amidships, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PlateMinimumNetThickness_OK(EnumPlateLocation.Transverse_bulkhead, VesselAreaEnum.Amidships, L2, s, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPlate = true;

            MinThickArray.Add(minThickRow);

            // After the last Add the list holds 20 rows, and minThickRow still refers to the last
            // appended row, which the next method replaces straight away.
            return true;
        }

        /// <summary>
        /// Appends five stiffener rows, each computed from L, L2 and four boolean arguments. The
        /// flag combinations are, in order: first only, none, second and third, third only, and
        /// fourth only. Spacing is not passed here. With the 20 plate rows already present, the
        /// list reaches 25 rows.
        /// </summary>
        public static bool Calculate_stiffener_min_thick_rows(ref ListMinThickOverview MinThickArray, ref MinThickOverview minThickRow, ref double L, ref double L2, ref double tmin, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

                       // The row is renewed first because minThickRow still refers to the last
                       // plate row; writing into it would change that row instead of adding a new
                       // one.
                       minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            // The first call's result is rounded and stored before the second call reuses tmin, so
            // each row keeps its own rounded value.
            Rules.StiffenerMinimumNetThickness_OK(L, L2, true, false, false, false, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            // These rows are marked with the stiffener flag only; isPlate is not set here, which
            // lets a reader of the output tell the groups apart.
            minThickRow.isStiffener = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.StiffenerMinimumNetThickness_OK(L, L2, false, false, false, false, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isStiffener = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.StiffenerMinimumNetThickness_OK(L, L2, false, true, true, false, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isStiffener = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.StiffenerMinimumNetThickness_OK(L, L2, false, false, true, false, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isStiffener = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.StiffenerMinimumNetThickness_OK(L, L2, false, false, false, true, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isStiffener = true;

            MinThickArray.Add(minThickRow);

            return true;
        }

        /// <summary>
        /// Appends 13 primary-support-member rows, each from a scantling location, a vessel area, a
        /// boolean argument, L and L2. The boolean is false in every case except one of the two
        /// floor, amidships cases. After the plate and stiffener rows, the list ends at 38 rows: 1
        /// updated input row plus 19, 5 and 13 appended rows.
        /// </summary>
        public static bool Calculate_PSM_min_thick_rows(ref ListMinThickOverview MinThickArray, ref MinThickOverview minThickRow, ref double L, ref double L2, ref double tmin, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

                       minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            // The bottom cases come first, fore ship then amidships. The local-strength cases
            // follow for fore ship, cargo part and amidships, then the single transverse bulkhead
            // case for fore ship.
            Rules.PrimSupportMemberMinimumNetThickness_OK(EnumScantlingLocation.Bottom_PSM, VesselAreaEnum.ForeShip, false, L, L2, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            // Rows from this method carry only the isPSM flag and the rounded thickness.
            minThickRow.isPSM = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PrimSupportMemberMinimumNetThickness_OK(EnumScantlingLocation.Bottom_PSM, VesselAreaEnum.Amidships, false, L, L2, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPSM = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PrimSupportMemberMinimumNetThickness_OK(EnumScantlingLocation.Local_strength_and_static, VesselAreaEnum.ForeShip, false, L, L2, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPSM = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PrimSupportMemberMinimumNetThickness_OK(EnumScantlingLocation.Local_strength_and_static, VesselAreaEnum.CargoPart, false, L, L2, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPSM = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PrimSupportMemberMinimumNetThickness_OK(EnumScantlingLocation.Local_strength_and_static, VesselAreaEnum.Amidships, false, L, L2, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPSM = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PrimSupportMemberMinimumNetThickness_OK(EnumScantlingLocation.ETA_Transverse_Bulkhead, VesselAreaEnum.ForeShip, false, L, L2, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPSM = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            // The deck longitudinal cases repeat the fore ship, cargo part and amidships order
            // used for the local-strength cases above.
            Rules.PrimSupportMemberMinimumNetThickness_OK(EnumScantlingLocation.Deck_longitudinal_PSM, VesselAreaEnum.ForeShip, false, L, L2, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPSM = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PrimSupportMemberMinimumNetThickness_OK(EnumScantlingLocation.Deck_longitudinal_PSM, VesselAreaEnum.CargoPart, false, L, L2, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPSM = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PrimSupportMemberMinimumNetThickness_OK(EnumScantlingLocation.Deck_longitudinal_PSM, VesselAreaEnum.Amidships, false, L, L2, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPSM = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PrimSupportMemberMinimumNetThickness_OK(EnumScantlingLocation.Buttock_bulkhead_or_side_bulkhead, VesselAreaEnum.Amidships, false, L, L2, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPSM = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            // The three floor cases are fore ship bow part, amidships with the boolean true, and
            // amidships with it false. The last two differ only in that argument, so their order
            // is the only thing that separates them in the output.
            Rules.PrimSupportMemberMinimumNetThickness_OK(EnumScantlingLocation.Floor, VesselAreaEnum.ForeShipBowPart, false, L, L2, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPSM = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PrimSupportMemberMinimumNetThickness_OK(EnumScantlingLocation.Floor, VesselAreaEnum.Amidships, true, L, L2, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPSM = true;

            MinThickArray.Add(minThickRow);

            minThickRow = new MELVENIX.ShipRules.RuleInterfaces.CSRH.MinThickOverview();

            Rules.PrimSupportMemberMinimumNetThickness_OK(EnumScantlingLocation.Floor, VesselAreaEnum.Amidships, false, L, L2, out tmin);

            Rules.RoundThicknessToHalfMM(tmin, out tmin);

            minThickRow.t_net_min = tmin;

            minThickRow.isPSM = true;

            MinThickArray.Add(minThickRow);

            return true;
        }

        /// <summary>
        /// Runs the whole read, calculate and write sequence. The file names and separator are
        /// taken as ref parameters but are only read, never changed. It returns true in every path,
        /// including when nothing is written, so a caller cannot tell from the result whether an
        /// output file was produced.
        /// </summary>
        public static bool RunLinkCompiled(ref string inDataFile, ref string outDataFile, ref string sepChar, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

                       // A missing service falls back to the shared global service, so the helpers
                       // always receive a non-null service when RunLinkCompiled passes one along.
                       Service = ((Service == null) ? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService : Service);

            // These locals carry state between the steps: the list and row variable are shared by
            // all calculation methods, and L, L2 and tmin flow from Calculate_L2 into the later
            // steps.
            ListMinThickOverview MinThickArray = null;

            MinThickOverview minThickRow = null;

            double L = 0;

            double L2 = 0;

            double tmin = 0;

            Declare_and_init(ref MinThickArray, Service);

            // The read task works by name. The context holds the actual values under string keys,
            // and the task's properties hold the key names, not the values; for example,
            // ArrayInputTextFile is set to the text inDataFile, which is the key under which the
            // real path was stored one line earlier.
            DualRuleTaskExecutionContext ReadRuleObjectRuleSheetTaskExecutionContext = new DualRuleTaskExecutionContext();

            GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile ReadRuleObjectRuleSheetPrototype = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();

            ReadRuleObjectRuleSheetTaskExecutionContext["inDataFile"] = inDataFile;

            ReadRuleObjectRuleSheetPrototype.ArrayInputTextFile = "inDataFile";

            ReadRuleObjectRuleSheetTaskExecutionContext["sepChar"] = sepChar;

            ReadRuleObjectRuleSheetPrototype.ItemsSeperatorChar = "sepChar";

            // The row type name tells the read task what kind of row to build for each line of the
            // input file.
            ReadRuleObjectRuleSheetPrototype.ListRowInterfaceId = "MinThickOverview";

            // The empty list is placed in the context under the same key named by
            // ItemsListArrayName, so the task can find it to fill.
            ReadRuleObjectRuleSheetTaskExecutionContext["MinThickArray"] = MinThickArray;

            ReadRuleObjectRuleSheetPrototype.ItemsListArrayName = "MinThickArray";

            ReadRuleObjectRuleSheetPrototype.Execute(ReadRuleObjectRuleSheetTaskExecutionContext);

            // The list is read back from the context after Execute, so this code works on whatever
            // list the task left under that key, not only the local reference set before.
            MinThickArray = (ListMinThickOverview)ReadRuleObjectRuleSheetTaskExecutionContext["MinThickArray"];

            // Only an input of exactly one row is processed. For zero rows, or two or more, no
            // calculation runs and no output is written. This single-row check is also what keeps
            // Calculate_L2 and the plate step from indexing row 0 of an empty list.
            if (MinThickArray.Count == 1)
            {

                // The spacing is declared here because only the plate step uses it; it is filled
                // from the input row inside that step.
                double s = 0;

                // Calling the steps in this order matters. L2 must exist before any thickness
                // call, and the plate step must run first because it writes into row 0 and reads
                // the spacing from it before any rows are appended.
                Calculate_L2(ref MinThickArray, ref L, ref L2, Service);

                Calculate_plate_min_thick_rows(ref MinThickArray, ref minThickRow, ref L2, ref tmin, ref s, Service);

                Calculate_stiffener_min_thick_rows(ref MinThickArray, ref minThickRow, ref L, ref L2, ref tmin, Service);

                Calculate_PSM_min_thick_rows(ref MinThickArray, ref minThickRow, ref L, ref L2, ref tmin, Service);

                // The write task is wired the same way as the read task: values go into a fresh
                // context under keys, and the properties name those keys. The finished list of 38
                // rows is stored under the MinThickArray key so the task can find it.
                DualRuleTaskExecutionContext WriteRuleObjectRuleSheetTaskExecutionContext = new DualRuleTaskExecutionContext();

                GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile WriteRuleObjectRuleSheetPrototype = new GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile();

                WriteRuleObjectRuleSheetTaskExecutionContext["outDataFile"] = outDataFile;

                WriteRuleObjectRuleSheetPrototype.CalcOutputTextFile = "outDataFile";

                WriteRuleObjectRuleSheetTaskExecutionContext["sepChar"] = sepChar;

                WriteRuleObjectRuleSheetPrototype.ItemsSeperatorChar = "sepChar";

                WriteRuleObjectRuleSheetTaskExecutionContext["MinThickArray"] = MinThickArray;

                WriteRuleObjectRuleSheetPrototype.ItemsListArrayName = "MinThickArray";

                WriteRuleObjectRuleSheetPrototype.Execute(WriteRuleObjectRuleSheetTaskExecutionContext);

            }

            return true;
        }

    }

}
