/*
 * Chooses the bar-section exporter for a numeric profile type. Several ids can share one exporter
 * when their library dimensions describe the same basic shape, such as the bulb-flat variants or
 * the many T-bar variants. Every call returns a new exporter, and each exporter's base constructor
 * reads the workspace profile library again. Ids with no mapping log a warning and yield null, and
 * OcxBarSectionExporter turns that null into a null section reference.
 */
using OcxConceptModel.Interfaces;
using OcxExport.Interfaces;

namespace OcxExport.Exporters.ProfileExporters
{
    /// <summary>
    /// Holds no state, so Create can be called from anywhere as a static method.
    /// </summary>
    public class OcxProfileConverterFactory
    {
        /// <summary>
        /// The id passed in is ProfileProperties.ProfileType. Every exporter returned gets the same
        /// logger, which it uses to report library misses.
        /// </summary>
        public static IOcxProfileExporter? Create(int profileId, IOcxLogger logger)
        {
            // Each arm lists the accepted ids. Some ids are mapped to an exporter whose shape
            // differs from the id's label, for example hold frames to the U-bar or I-bar exporters
            // and the hat section to the U-bar exporter, and the chosen exporter then decides
            // which dimension types it accepts. The discard arm catches every remaining id, so the
            // switch never throws for an unknown value. To support a new profile type, add its id
            // to an arm here. An id must appear in only one arm, because the compiler rejects
            // patterns that are already covered.
            return profileId switch
            {
                20 or  // BulbFlat
                    23 or  // UBulbflat
                    24 or  // PBulbflat
                    25 or  // PBulbflatKeelplate
                    26 or  // PBulbflatUbottomplate
                    27 or  // PBulbflatWeldedplate
                    29 or  // PBulbflatKeelplateWeldedplate
                    121    // BulbFlat (parts)
                    => new BulbFlatProfileExporter(logger),

                10     // FlatBar
                    => new FlatBarProfileExporter(logger),
                30 or  // LBar
                    31 or  // NorwegionAngleBarEqualFlanges
                    33 or  // NorwegionAngleBarUnequalFlanges
                    34 or  // NorwegionAngleBar
                    38 or  // AngleBarEqualFlanges
                    39 or  // AngleBarUnequalFlanges
                    122 or // LBar (parts)
                    134 or // InclinedKnee_HSbF (AngleBar)
                    137 or // InclinedHollowKnee_HSbF (AngleBar)
                    231    // DeckHouse_WebAngleBb
                    => new LBarProfileExporter(logger),
                21 or  // TBar 
                    28 or  // TbarUnsymmetricalFlanges
                    40 or  // MasterBarColumn
                    41 or  // MasterBarStaircase
                    42 or  // MasterBarHollowFoundation
                    43 or  // MasterBarApronstiffenerUnionDeck
                    143 or // UnevenFlangedTBarWithStiffeners (UFBarLWS)
                    241 or // TBarUnequalFlanges
                    242 or // TBarFlattopUnsymmetricalFlanges
                    243 or // TBarPointedtopUnsymmetricalFlanges
                    244 or // TBarRoundtopUnsymmetricalFlanges
                    245 or // TBarFlattopWeldedtopUnsymmetricalFlanges
                    246 or // TBarPointedtopWeldedtopUnsymmetricalFlanges
                    247 or // TBarRoundtopWeldedtopUnsymmetricalFlanges
                    248 or // TBarFlattopHollows700Plate55Flats300
                    1001   // TbarSymmetricalFlanges
                    => new TBarProfileExporter(logger),

                35     // LBarOF
                    => new LBarOFProfileExporter(logger),

                36     // LBarOW
                    => new LBarOWProfileExporter(logger),

                1019 or // UBarFlatWebUnequalFlanges
                    1020 or // UBarFlatWebUnsymmetricalFlanges
                    1021 or // UBarSymmetricalFlanges
                    1022 or // UBarSymmetricalFlangesInnerUnsymmetricalFlanges
                    1023 or // UBarUnsymmetricalFlanges
                    1024 or // HoldFrame_W500F55F150andStiffenedWeb
                    1080    // ThinWallprofile_HatsectionB60h40s10c50
                    => new UBarProfileExporter(logger),

                1002 or // IBarSymmertical
                    1003 or // IBarFlatWebUnsymmetricalFlanges
                    1004 or // IBarSymmetricalFlangesInnerUnsymmetricalFlanges
                    1005 or // IBarUnsymmetricalFlanges
                    1006 or // HoldFrame_W500F55F150
                    1007    // DeckhouseW500F55
                    => new IBarProfileExporter(logger),

                1010 or // Tube
                    1011    // Pipe
                    => new TubeProfileExporter(logger),

                1012 or // RectangularTube
                    1014 or // HollowBoxUnequalFlanges
                    1015 or // HollowBoxSymmetricalFlanges
                    1016 or // HollowBoxUnsymmetricalFlanges
                    1017 or // ChannelBbLPfileMelveNix
                    1018    // Hollow_structure_box-profile_712-638-030
                    => new RectangularTubeProfileExporter(logger),

                1013   // SquarBar
                    => new SquareBarProfileExporter(logger),

                _ => WarnOnNotFoundInMapping(profileId, logger)
            };
        }

        /// <summary>
        /// Kept as a method so the fallback arm can both log and produce the null result within a
        /// single switch expression.
        /// </summary>
        private static IOcxProfileExporter? WarnOnNotFoundInMapping(int profileId, IOcxLogger logger)
        {
            // The warning names the id so that unmapped profile types show up in the export log.
            // The second argument is passed as null.
            logger.LogWarning($"No exporter mapped for profile ID {profileId}. Returning null.", null);
            return null;
        }
    }
}
