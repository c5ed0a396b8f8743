/*
 * Turns the tank dimensions held by a TankDataVM into SVG-style path strings for a drawing of
 * fixed size: a cross-section, a side profile, an optional outer shell, a tower on top, a bilobe
 * split line and a movable red-dot marker. Update reads each dimension in millimetres and converts
 * it to metres. It then picks one scale factor so the largest shape fits, divides the lengths by
 * it and formats the paths with invariant culture to one decimal. The scale field is shared state:
 * UpdateRedDot and the two MoveRedDot methods convert between metres and drawing units with it, so
 * they rely on Update having run, which the constructor does. New paths are announced through
 * OnPropertyChanged so bound views redraw.
 */
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;

namespace MELVENIX.Nauticus.Hull.CTank.ViewModels
{
    public class TankGraphicsVM : BaseVM
    {
        // constants
        const double GR_WIDTH = 700;            // consistent with xaml
        /// <summary>
        /// Drawing height in units; Update divides the tallest extent it needs by this when
        /// choosing the scale.
        /// </summary>
        const double GR_HEIGHT = 300;           // consistent with xaml

        // defaults
        const string DEFAULT_GrXSect = "M 150,150 m -100,0 a 100,100 0 1,0 200,0 a 100,100 0 1,0 -200,0";
        const string DEFAULT_GrOuterXSect = "M 150,150 m -100,0 a 100,100 0 1,0 200,0 a 100,100 0 1,0 -200,0";
        const string DEFAULT_GrXSectRedDot = "M 220,220 m -5,0 a5,5 0 1,0 10,0 a 5,5 0 1,0 -10,0";
        const string DEFAULT_GrProfile = "M 150,150 m 0,-100 a 100,100 0 1,0 0,200 h333  a 100,100 0 1,0 0,-200 h-280 v-35 h-30 v35 z";
        const string DEFAULT_GrOuterProfile = "M 150,150 m 0,-100 a 100,100 0 1,0 0,200 h333  a 100,100 0 1,0 0,-200 h-280 v-35 h-30 v35 z";
        const string DEFAULT_GrProfileTankTop = "M 173,50.5 a 100,100 0 0,0 30,0";
        const string DEFAULT_GrProfVerticalDottedLine = "M 420,0 v150 v43";
        const string DEFAULT_GrProfRedDot = "M 420,150 m -5,43 a5,5 0 1,0 10,0 a 5,5 0 1,0 -10,0";

        // defaults
        public string GrXSect { get; private set; } = DEFAULT_GrXSect;
        public string GrOuterXSect { get; private set; } = DEFAULT_GrOuterXSect;
        public string GrProfile { get; private set; } = DEFAULT_GrProfile;
        public string GrOuterProfile { get; private set; } = DEFAULT_GrOuterProfile;
        public string GrProfileTankTop { get; private set; } = DEFAULT_GrProfileTankTop;
        /// <summary>
        /// Stays empty unless the tank is vertically stacked, in which case Update sets a
        /// horizontal line along the profile's centre height.
        /// </summary>
        public string GrBilobeSplitLine { get; private set; } = string.Empty;

        /// <summary>
        /// Metres per drawing unit, taken from the last Update; the red-dot code multiplies or
        /// divides by it to move between model metres and drawing coordinates.
        /// </summary>
        private double scale;
        /// <summary>
        /// Builds all paths at once so the bound strings and scale hold valid values before the
        /// view first reads them.
        /// </summary>
        public TankGraphicsVM(TankDataVM tankData)
        {
            TankData = tankData;
            Update();
        }

        public TankDataVM TankData { get; }

        /// <summary>
        /// Rebuilds every path from the current TankData values. Nothing in this class listens to
        /// TankData, so a caller must invoke it again after dimensions change. Change notifications
        /// are raised near the end, and then the red dot is refreshed, because it depends on the
        /// new scale.
        /// </summary>
        public void Update()
        {
            // dimensions are in [mm] 
            double r = Math.Max(0, TankData.InternalR / 1000.0);
            // Each input is in millimetres, divided by 1000 to get metres and clamped so that
            // negative entries count as zero.
            double eccentricity = Math.Max(0, TankData.Excentricity / 1000.0);
            double lcyl = Math.Max(0, TankData.Lcyl / 1000.0);
            // lcyl grows into the total drawn length: the cylinder, plus the forward end length
            // when the forward shape is not 1, plus the aft end length under the same rule below.
            // Example: Lcyl 20000, TankendL 1500 and the same shape other than 1 at both ends give
            // 20 + 1.5 + 1.5 = 23 m.
            if (TankData.TankEndShape != 1) lcyl += TankData.TankendL / 1000.0;
            double kr = Math.Max(0, TankData.TankendKr / 1000.0);
            double sr = Math.Max(0, TankData.TankendSR / 1000.0);
            double xend = Math.Max(0, TankData.EndRadiusPointX / 1000.0);
            double yend = Math.Max(0, TankData.EndRadiusPointY / 1000.0);
            // Without TwoDifferentEnds the aft end reuses every forward value, so the profile
            // comes out symmetric.
            int tankEndShape_aft = TankData.TwoDifferentEnds ? TankData.TankEndShape_aft : TankData.TankEndShape;
            if (tankEndShape_aft != 1) lcyl += (TankData.TwoDifferentEnds? TankData.TankendL_aft : TankData.TankendL) / 1000.0;
            else if (TankData.TankEndShape != 1) lcyl += 0;

            double kr_aft = TankData.TwoDifferentEnds ? Math.Max(0, TankData.TankendKr_aft / 1000.0) : kr;
            double sr_aft = TankData.TwoDifferentEnds ? Math.Max(0, TankData.TankendSR_aft / 1000.0) : sr;
            double xend_aft = TankData.TwoDifferentEnds ? Math.Max(0, TankData.EndRadiusPointX_aft / 1000.0) : xend;
            double yend_aft = TankData.TwoDifferentEnds ? Math.Max(0, TankData.EndRadiusPointY_aft / 1000.0) : yend;

            // The outer shell is given as a diameter, hence the division by 2000 to get a radius
            // in metres; its length follows the same end-length rule as the inner shell.
            double r_outer = Math.Max(0, TankData.Do_outer_shell / 2000.0);
            double lcyl_outer = Math.Max(0, TankData.Lcyl_outer_shell / 1000.0);
            if (TankData.TankEndShape_outer_shell != 1) lcyl_outer += TankData.TankendL_outer_shell / 1000.0;
            double kr_outer = Math.Max(0, TankData.TankendKr_outer_shell / 1000.0);
            double sr_outer = Math.Max(0, TankData.TankendSR_outer_shell / 1000.0);
            double xend_outer = Math.Max(0, TankData.EndRadiusPointX_outer_shell / 1000.0);
            double yend_outer = Math.Max(0, TankData.EndRadiusPointY_outer_shell / 1000.0);
            int tankEndShape_outer_shell_aft = TankData.TwoDifferentEnds ? TankData.TankEndShape_outer_shell_aft : TankData.TankEndShape_outer_shell;
            if (tankEndShape_outer_shell_aft != 1) lcyl_outer += (TankData.TwoDifferentEnds? TankData.TankendL_outer_shell_aft : TankData.TankendL_outer_shell) / 1000.0;

            double kr_outer_aft = TankData.TwoDifferentEnds ? Math.Max(0, TankData.TankendKr_outer_shell_aft / 1000.0) : kr_outer;
            double sr_outer_aft = TankData.TwoDifferentEnds ? Math.Max(0, TankData.TankendSR_outer_shell_aft / 1000.0) : sr_outer;
            double xend_outer_aft = TankData.TwoDifferentEnds ? Math.Max(0, TankData.EndRadiusPointX_outer_shell_aft / 1000.0) : xend_outer;
            double yend_outer_aft = TankData.TwoDifferentEnds ? Math.Max(0, TankData.EndRadiusPointY_outer_shell_aft / 1000.0) : yend_outer;
            
            // The scale is the largest of three ratios: (length plus two radii) over 575, the
            // diameter over GR_HEIGHT, and twice (radius plus a third of it, plus half the
            // eccentricity when stacked) over GR_HEIGHT. Example: lcyl 20 m, r 5 m, no outer
            // shell, not stacked: 30/575 = 0.052, 10/300 = 0.033 and 13.3/300 = 0.044. The scale
            // is therefore 0.052 m per unit, and r becomes about 95.8 units.
            double maxDim = Math.Max(lcyl, lcyl_outer);
            double maxR = Math.Max(r, r_outer);
            // height is inner R + outer R + small distance in between
            scale = Math.Max((maxDim + maxR + maxR) / 575.0, (2.0 * maxR) / GR_HEIGHT);
            // and we determine the TankTop angles etc
            double smallDistOuter = maxR / 3.0;
            double maxR_by2scale_plusAlsoEccentricity = maxR + smallDistOuter + (TankData.IsVerticallyStacked ? eccentricity / 2.0 : 0.0);
            scale = Math.Max(scale, (2 * maxR_by2scale_plusAlsoEccentricity) / GR_HEIGHT);


            // scale everything proportionally
            r /= scale; eccentricity /= scale; lcyl /= scale; kr /= scale; sr /= scale; yend /= scale; xend /= scale;
            // From here on, all lengths are in drawing units. The point 150,150 is both the start
            // of the profile's cylinder and the centre of the cross-section.
            r_outer /= scale; lcyl_outer /= scale; sr_outer /= scale; yend_outer /= scale; xend_outer /= scale;
            kr_outer /= scale; kr_aft /= scale; sr_aft /= scale; yend_aft /= scale; xend_aft /= scale; yend_outer_aft /= scale; xend_outer_aft /= scale;
            kr_outer_aft /= scale; sr_outer_aft /= scale;

            // add any small distance to create a 3d effect looking up
            double zShift = (r_outer - r) / 2.0;
            zShift = 0;             // consistent with previous decision to ignore it
            // Half the length difference between the shells. The outer profile starts this far
            // left of the inner one, so the two shells are centred on each other. Example: lcyl
            // 400 and lcyl_outer 440 give 20, so the outer path starts at x 130.
            double xShift = (lcyl_outer - lcyl) / 2.0;

            // in case of bilobe, where does the underlying small TankTop start
            double smallTopCircle_h = Math.Sqrt(Math.Pow(r, 2) - Math.Pow(eccentricity / 2.0, 2));

            // TankTop properties
            double r_TankTop = r / 3.0;
            // The tower is r/3 tall and 0.8 of that wide. In the non-vacuum profile, the pen ends
            // rightSide at the top right of the shell, moves left by height_TankTop (0.7 of the
            // drawn length), rises r_TankTop, goes left by width_TankTop and drops back before z
            // closes the path. The tower's right edge therefore sits at 150 + 0.3·lcyl.
            double width_TankTop = r_TankTop * 0.8;
            double height_TankTop = lcyl * 0.7;

            // XSect
            if (TankData.TankShellShape == 2)
                GrXSect = string.Format(CultureInfo.InvariantCulture, "M 150,150 m 0,-{0:0.#} a {1:0.#},{1:0.#} 0 0,0 -{2:0.#},{0:0.#} a {1:0.#},{1:0.#} 0 0,0 {2:0.#},{0:0.#} a {1:0.#},{1:0.#} 0 0,0 {2:0.#},-{0:0.#} a {1:0.#},{1:0.#} 0 0,0 -{2:0.#},-{0:0.#}",
                    smallTopCircle_h, r, r + eccentricity / 2.0);   // small TankTop circle, 2 big circles and back
            else
                GrXSect = string.Format(CultureInfo.InvariantCulture, "M 150,150 m -{0:0.#},0 a {0:0.#},{0:0.#} 0 1,0 {1:0.#},0 a {0:0.#},{0:0.#} 0 1,0 -{1},0", r, 2.0 * r);

            // For shell shape 2, GrXSect is the outline of two circles of radius r whose centres
            // lie e apart. It is traced through their intersections at 150 ± h vertically, where h
            // = √(r² − (e/2)²), and through their outer points at 150 ± (r + e/2) horizontally.
            // For example, r 100 and e 60 give h 95.4 and 130. Any other shape gets one circle of
            // radius r around 150,150.
            OnPropertyChanged("GrXSect");

            // The outer cross-section, like the outer profile below, is rebuilt only for
            // vacuum-insulated tanks; otherwise the previous string stays and IsOuterShellVisible
            // is false.
            if (TankData.IsVacuumInsulated)
            {
                GrOuterXSect = string.Format(CultureInfo.InvariantCulture, "M 150,{2:0.#} m -{0:0.#},0 a {0:0.#},{0:0.#} 0 1,0 {1:0.#},0 a {0:0.#},{0:0.#} 0 1,0 -{1},0", r_outer, 2.0 * r_outer, 150.0 - zShift);
                OnPropertyChanged("GrOuterXSect");
            }

            // profile
            string rightSide;
            // rightSide starts at the bottom right of the cylinder and climbs 2r back to the top.
            // For end shapes 2 and 3 it uses three arcs: a knuckle of radius kr_aft over
            // (xend_aft, yend_aft), a straight rise on radius sr_aft over 2r − 2·yend_aft, and a
            // second knuckle, so the rises add up to exactly 2r. For any other shape it is a half
            // circle of radius r bulging right.
            if (tankEndShape_aft == 3 || tankEndShape_aft == 2)    // parabolic end, backward side
                rightSide = string.Format(CultureInfo.InvariantCulture, "a {3:0.#},{3:0.#} 0 0,0 {4:0.#},-{5:0.#} a {6:0.#},{6:0.#} 0 0,0 0,-{7:0.#} a {3:0.#},{3:0.#} 0 0,0 -{4:0.#},-{5:0.#}",
                    r, 2.0 * r, r, kr_aft, xend_aft, yend_aft, sr_aft, 2.0 * r - 2 * yend_aft);
            else    // flat end
                rightSide = string.Format(CultureInfo.InvariantCulture, "a {0:0.#},{0:0.#} 0 1,0 0,-{1:0.#}", r, 2.0 * r);

            // For vacuum-insulated tanks the inner profile is a closed capsule with no tower.
            // Shapes 3 and 2 build the same three-arc forward end, mirroring rightSide, and any
            // other shape gets a half circle of radius r bulging left. The order of format
            // arguments differs between branches, so indices must be matched when editing.
            if (TankData.IsVacuumInsulated)
            {
                // https://riptutorial.com/csharp/example/4352/verbatim-string-literals
                // M - Move to
                // a - relative arc, \"a rx,ry x—axis-rotation large-arc-flag sweep-flag dx,dy\" https://www.w3.org/TR/SVG11/paths.html#PathDataEllipticalArcCommands
                // h - horizontal relative   
                // M 150,150 m 0,-Rint a R-Tankend,R-Tankend 0 0,0 -Xend,Yend a R-Sr_Tankend,R-Sr_Tankend 0 0,0 0,2*(R_Tankend-Yend) a R-Tankend,R-Tankend 0 0,0 Xend,Yend h Lcyl  a 100,100 0 1, 0 0,200 a 100,100 0 1,0 -200,0 z


                // describe left side of pressure vessel internal shell (\"internal\")
                if (TankData.TankEndShape == 3)            // bent shape TankBottom
                    GrProfile = string.Format(CultureInfo.InvariantCulture, "M 150,150 m 0,-{0:0.#} a {3:0.#},{3:0.#} 0 0,0 -{4:0.#},{5:0.#} a {6:0.#},{6:0.#} 0 0,0 0,{2:0.#} a {3:0.#},{3:0.#} 0 0,0 {4:0.#},{5:0.#} h{7:0.#}  {8} z",
                        r, 2.0 * r, 2.0 * r - 2 * yend, kr, xend, yend, sr, lcyl, rightSide);
                else if (TankData.TankEndShape == 2)       // parabolic shape TankBottom
                    GrProfile = string.Format(CultureInfo.InvariantCulture, "M 150,150 m 0,-{0:0.#} a {3:0.#},{3:0.#} 0 0,0 -{4:0.#},{5:0.#} a {6:0.#},{6:0.#} 0 0,0 0,{2:0.#} a {3:0.#},{3:0.#} 0 0,0 {4:0.#},{5:0.#} h{7:0.#}  {8} z",
                        r, 2.0 * r, 2.0 * r - 2 * yend, kr, xend, yend, sr, lcyl, rightSide);
                else        // flat TankBottom
                    GrProfile = string.Format(CultureInfo.InvariantCulture, "M 150,150 m 0,-{0:0.#} a {0:0.#},{0:0.#} 0 1,0 0,{1:0.#} h{2:0.#}  {3} z",
                        r, 2.0 * r, lcyl, rightSide);

                // describe right side of outer pressure vessel shell (\"outer\")
                string rightSide_outer;
                // The outer shell repeats the inner construction with the outer radius, end values
                // and length. Its start x is 150 − xShift (zShift is 0), and it gets no tower.
                if (tankEndShape_outer_shell_aft == 3 || tankEndShape_outer_shell_aft == 2)    // parabolic end, backward side
                    rightSide_outer = string.Format(CultureInfo.InvariantCulture, "a {3:0.#},{3:0.#} 0 0,0 {4:0.#},-{5:0.#} a {6:0.#},{6:0.#} 0 0,0 0,-{7:0.#} a {3:0.#},{3:0.#} 0 0,0 -{4:0.#},-{5:0.#}",
                        r_outer, 2.0 * r_outer, r_outer, kr_outer_aft, xend_outer_aft, yend_outer_aft, sr_outer_aft, 2.0 * r_outer - 2 * yend_outer_aft);
                else    // flat end
                    rightSide_outer = string.Format(CultureInfo.InvariantCulture, "a {0:0.#},{0:0.#} 0 1,0 0,-{1:0.#}", r_outer, 2.0 * r_outer);

                // describe left side of pressure vessel external shell (\"outer\")
                if (TankData.TankEndShape_outer_shell == 3)            // bent shape TankBottom
                    GrOuterProfile = string.Format(CultureInfo.InvariantCulture, "M {2:0.#},150 m 0,-{0:0.#} a {5:0.#},{5:0.#} 0 0,0 -{3:0.#},{4:0.#} a {6:0.#},{6:0.#} 0 0,0 0,{1:0.#} a {5:0.#},{5:0.#} 0 0,0 {3:0.#},{4:0.#} h{7:0.#}  {8} z",
                        r_outer, 2.0 * r_outer - 2 * yend_outer, 150.0 - 3 * zShift - xShift, xend_outer, yend_outer, kr_outer, sr_outer, lcyl_outer, rightSide_outer);
                else if (TankData.TankEndShape_outer_shell == 2)       // parabolic shape TankBottom
                    GrOuterProfile = string.Format(CultureInfo.InvariantCulture, "M {2:0.#},150 m 0,-{0:0.#} a {5:0.#},{5:0.#} 0 0,0 -{3:0.#},{4:0.#} a {6:0.#},{6:0.#} 0 0,0 0,{1:0.#} a {5:0.#},{5:0.#} 0 0,0 {3:0.#},{4:0.#} h{7:0.#}  {8} z",
                        r_outer, 2.0 * r_outer - 2 * yend_outer, 150.0 - 3 * zShift - xShift, xend_outer, yend_outer, kr_outer, sr_outer, lcyl_outer, rightSide_outer);
                else        // flat TankBottom
                    GrOuterProfile = string.Format(CultureInfo.InvariantCulture, "M {2:0.#},150 m 0,-{0:0.#} a {0:0.#},{0:0.#} 0 1,0 0,{1:0.#} h{3:0.#}  {4} z",
                        r_outer, 2.0 * r_outer, 150.0 - 3 * zShift - xShift, lcyl_outer, rightSide_outer);
            }
            else
            {
                // https://riptutorial.com/csharp/example/4352/verbatim-string-literals
                // M - Move to
                // a - relative arc, \"a rx,ry x—axis-rotation large-arc-flag sweep-flag dx,dy\" https://www.w3.org/TR/SVG11/paths.html#PathDataEllipticalArcCommands
                // h - horizontal relative   
                // M 150,150 m 0,-Rint a R-Tankend,R-Tankend 0 0,0 -Xend,Yend a R-Sr_Tankend,R-Sr_Tankend 0 0,0 0,2*(R_Tankend-Yend) a R-Tankend,R-Tankend 0 0,0 Xend,Yend h Lcyl  a 100,100 0 1, 0 0,200 a 100,100 0 1,0 -200,0 z


                // describe pressure vessel shell
                if (TankData.TankEndShape == 3)            // bent shape TankBottom
                    GrProfile = string.Format(CultureInfo.InvariantCulture, "M 150,150 m 0,-{0:0.#} a {3:0.#},{3:0.#} 0 0,0 -{4:0.#},{5:0.#} a {6:0.#},{6:0.#} 0 0,0 0,{2:0.#} a {3:0.#},{3:0.#} 0 0,0 {4:0.#},{5:0.#} h{7:0.#} {11} h-{8:0.#} v-{10:0.#} h-{9:0.#} v{10:0.#} z",
                        r, 2.0 * r, 2.0 * r - 2 * yend, kr, xend, yend, sr, lcyl, height_TankTop, width_TankTop, r_TankTop, rightSide);
                else if (TankData.TankEndShape == 2)       // parabolic shape TankBottom
                    GrProfile = string.Format(CultureInfo.InvariantCulture, "M 150,150 m 0,-{0:0.#} a {3:0.#},{3:0.#} 0 0,0 -{4:0.#},{5:0.#} a {6:0.#},{6:0.#} 0 0,0 0,{2:0.#} a {3:0.#},{3:0.#} 0 0,0 {4:0.#},{5:0.#} h{7:0.#} {11} h-{8:0.#} v-{10:0.#} h-{9:0.#} v{10:0.#} z",
                        r, 2.0 * r, 2.0 * r - 2 * yend, kr, xend, yend, sr, lcyl, height_TankTop, width_TankTop, r_TankTop, rightSide);
                else        // flat TankBottom
                    GrProfile = string.Format(CultureInfo.InvariantCulture, "M 150,150 m 0,-{0:0.#} a {0:0.#},{0:0.#} 0 1,0 0,{1:0.#} h{2:0.#}  {6} h-{3:0.#} v-{5:0.#} h-{4:0.#} v{5:0.#} z",
                        r, 2.0 * r, lcyl, height_TankTop, width_TankTop, r_TankTop, rightSide);
            }
            // prepare outer TankTop geometry
            double rAngle = TankData.IsVerticallyStacked ? r + eccentricity / 2.0 : r;
            // Starts at the tower's right edge, x = 150 + lcyl − height_TankTop, at rAngle above
            // the centre line, and draws an arc of radius r leftwards across the tower width. For
            // stacked tanks rAngle adds half the eccentricity because their profile top is that
            // much higher.
            GrProfileTankTop = string.Format(CultureInfo.InvariantCulture, "M 150,150 m {3:0.#},-{2:0.#} a {0:0.#},{0:0.#} 0 0,1 -{1:0.#},0", r, width_TankTop, rAngle, lcyl - height_TankTop);

            // if is vertically stacked, draw the split line
            if (TankData.IsVerticallyStacked)
            {
                // describe left side of pressure vessel internal shell (\"internal\")
                string leftSide, leftSide_lower;
                // A stacked tank's profile is rebuilt from four end pieces so that its height is
                // 2r + e, matching the cross-section. leftSide runs from the top down to the
                // centre line and leftSide_lower on to the bottom, each covering r + e/2
                // vertically. For shapes 3 and 2 this is a knuckle plus a straight arc of radius
                // sr, giving yend + (r + e/2 − yend). For other shapes it is one arc of radius r
                // over (h, r + e/2).
                if (TankData.TankEndShape == 3 || TankData.TankEndShape == 2)           // parabolic end, forward side
                {
                    leftSide = string.Format(CultureInfo.InvariantCulture, "a {3:0.#},{3:0.#} 0 0,0 -{4:0.#},{5:0.#} a {6:0.#},{6:0.#} 0 0,0 0,{7:0.#}",
                        r, r_TankTop, r_TankTop, kr, xend, yend, sr, r + eccentricity / 2.0 - yend);
                    leftSide_lower = string.Format(CultureInfo.InvariantCulture, "a {6:0.#},{6:0.#} 0 0,0 0,{7:0.#} a {3:0.#},{3:0.#} 0 0,0 {4:0.#},{5:0.#}",
                        r, r_TankTop, r_TankTop, kr, xend, yend, sr, r + eccentricity / 2.0 - yend);
                }
                else
                {
                    leftSide = string.Format(CultureInfo.InvariantCulture, "a {0:0.#},{0:0.#} 0 0,0 -{1:0.#},{2:0.#}", r, smallTopCircle_h, r + eccentricity / 2.0);
                    leftSide_lower = string.Format(CultureInfo.InvariantCulture, "a {0:0.#},{0:0.#} 0 0,0 {1:0.#},{2:0.#}", r, smallTopCircle_h, r + eccentricity / 2.0);
                }

                string rightSide_aft, rightSide_aft_upper;
                // The aft pieces mirror the forward ones upward: rightSide_aft climbs from the
                // bottom to the centre line and rightSide_aft_upper to the top. The combined path
                // runs down the forward end, along lcyl, up the aft end, then draws the tower
                // before closing.
                if (tankEndShape_aft == 3 || tankEndShape_aft == 2)          // parabolic end, backward side
                {
                    rightSide_aft = string.Format(CultureInfo.InvariantCulture, "a {3:0.#},{3:0.#} 0 0,0 {4:0.#},-{5:0.#} a {6:0.#},{6:0.#} 0 0,0 0,-{7:0.#}",
                        r, r_TankTop, r_TankTop, kr_aft, xend_aft, yend_aft, sr_aft, r + eccentricity / 2.0 - yend_aft);
                    rightSide_aft_upper = string.Format(CultureInfo.InvariantCulture, "a {6:0.#},{6:0.#} 0 0,0 0,-{7:0.#} a {3:0.#},{3:0.#} 0 0,0 -{4:0.#},-{5:0.#}",
                        r, r_TankTop, r_TankTop, kr_aft, xend_aft, yend_aft, sr_aft, r + eccentricity / 2.0 - yend_aft);
                }
                else
                {
                    rightSide_aft = string.Format(CultureInfo.InvariantCulture, "a {0:0.#},{0:0.#} 0 0,0 {1:0.#},-{2:0.#}", r, smallTopCircle_h, r + eccentricity / 2.0);
                    rightSide_aft_upper = string.Format(CultureInfo.InvariantCulture, "a {0:0.#},{0:0.#} 0 0,0 -{1:0.#},-{2:0.#}", r, smallTopCircle_h, r + eccentricity / 2.0);
                }

                // define path
                GrProfile = string.Format(CultureInfo.InvariantCulture, "M 150,150 m 0,-{0:0.#} {6} {7} h{1:0.#} {3} {4} h-{8:0.#} v-{2:0.#} h-{5:0.#} v{2:0.#} z"
                    , r + eccentricity / 2.0, lcyl
                    , r_TankTop, rightSide_aft, rightSide_aft_upper, width_TankTop, leftSide, leftSide_lower, height_TankTop);

                // split line
                GrBilobeSplitLine = string.Format(CultureInfo.InvariantCulture, "M 150,150 h{0:0.#}", lcyl);
            }
            else
            {
                // Non-stacked tanks clear the split line, so a line from an earlier stacked
                // drawing does not remain.
                GrBilobeSplitLine = string.Empty;
            }

            // These notifications are raised only after all strings are set. The computed flags
            // are included because they follow TankData flags that may have changed.
            OnPropertyChanged(nameof(XSectRotationAngle));
            OnPropertyChanged(nameof(IsTopView));
            OnPropertyChanged(nameof(GrBilobeSplitLine));
            OnPropertyChanged(nameof(IsDomeVisible));
            OnPropertyChanged(nameof(IsOuterShellVisible));
            OnPropertyChanged(nameof(GrProfile));
            OnPropertyChanged(nameof(GrOuterProfile));
            OnPropertyChanged(nameof(GrProfileTankTop));


            // Runs last because it reads the scale computed above.
            UpdateRedDot();
        }

        /// <summary>
        /// Maps the red-dot position in metres onto both drawings. Model Y becomes cross-section x
        /// and model Z becomes cross-section y, with the sign flipped because screen y grows
        /// downward. Model X becomes profile x, measured from the start point 150. Example: scale
        /// 0.05 and position (2, 1, 1.5) give profile x 190, cross-section x 170 and y 120. A null
        /// position clears all three marker strings.
        /// </summary>
        private void UpdateRedDot()
        {
            if (_redDotPos != null)
            {
                // transform into properly screen coordinates
                double crYmiddle = 150;
                double prXmiddle = 150 + _redDotPos.Value.X / scale;     // this one should be exactly from first point of lcyl. We may consider more precision
                double crX = crYmiddle + (_redDotPos.Value.Y / scale);
                double crY = crYmiddle - (_redDotPos.Value.Z / scale);
                // A circle of radius 5 units centred on the point: move 5 left, then draw two half
                // arcs spanning 10.
                GrXSectRedDot = String.Format(CultureInfo.InvariantCulture, "M{0:0.#},{1:0.#} m -5,0 a5,5 0 1,0 10,0 a 5,5 0 1,0 -10,0", crX, crY);
                OnPropertyChanged(nameof(GrXSectRedDot));

                // The dotted line drops from the top edge (y 0) to the dot's height in the
                // profile.
                GrProfVerticalDottedLine = String.Format(CultureInfo.InvariantCulture, "M {0:0.#},0 v{1:0.#}", prXmiddle, crY);
                // Starting 5 units left of prXmiddle centres the same radius-5 circle on the
                // dotted line.
                GrProfRedDot = String.Format(CultureInfo.InvariantCulture, "M{0:0.#},{1:0.#} a5,5 0 1,0 10,0 a 5,5 0 1,0 -10,0", prXmiddle - 5, crY, crX);
                OnPropertyChanged(nameof(GrProfRedDot));
                OnPropertyChanged(nameof(GrProfVerticalDottedLine));
            }
            else
            {
                GrXSectRedDot = string.Empty;
                GrProfVerticalDottedLine = string.Empty;
                GrProfRedDot = string.Empty;
                OnPropertyChanged(nameof(GrXSectRedDot));
                OnPropertyChanged(nameof(GrProfRedDot));
                OnPropertyChanged(nameof(GrProfVerticalDottedLine));
            }
        }

        /// <summary>
        /// 90 for stacked tanks, else 0. GrXSect places the two lobes side by side horizontally, so
        /// a quarter turn stands them one above the other.
        /// </summary>
        public double XSectRotationAngle => TankData.IsVerticallyStacked ? 90.0 : 0;
        public bool IsTopView => TankData.IsVerticallyStacked;

        // red dot
        public string GrXSectRedDot { get; private set; }
        public string GrProfVerticalDottedLine { get; private set; }
        public string GrProfRedDot { get; private set; }

        /// <summary>
        /// The dome is shown only for single-shell tanks that are not stacked.
        /// </summary>
        public bool IsDomeVisible => TankData.IsVacuumInsulated || TankData.IsVerticallyStacked ? false : true;

        public bool IsOuterShellVisible => TankData.IsVacuumInsulated ? true : false;

        /// <summary>
        /// Null means no marker. Coordinates are in metres, with X along the profile and Y, Z in
        /// the cross-section plane.
        /// </summary>
        private Point3D? _redDotPos = null;
        public Point3D? RedDotPos { 
            get => _redDotPos;
            set 
            { 
                // The value is stored before redrawing so the marker strings are built from it.
                SetProperty(ref _redDotPos, value);
                UpdateRedDot();
            }
        }

        /// <summary>
        /// Converts a drag in profile drawing units to metres via scale and keeps the dot on the
        /// inner shell. X is clamped to [−r, lcyl + r] using raw metre values, and Z to [−r, r]. Y
        /// is then recomputed as √(r² − Z²), so the point stays on the circle on its positive-Y
        /// side; for example, r 2 and Z 1.2 give Y 1.6. When Z hits either limit, Y is 0. The
        /// method does nothing while there is no dot.
        /// </summary>
        internal void MoveRedDotProfile(double dx, double dz)
        {
            if (_redDotPos != null)
            {
                double r = TankData.InternalR / 1000.0;
                double lcyl = TankData.Lcyl / 1000.0;
                double newX = _redDotPos.Value.X + dx*scale;
                double newY = 0;
                double newZ = _redDotPos.Value.Z + dz*scale;
                if (newX < -r) newX = -r;
                else if (newX > lcyl + r) newX = lcyl + r;
                if (newZ < -r) newZ = -r;
                else if (newZ > r) { newZ = r; newY = 0; }
                else { newY =  Math.Sqrt(r*r - newZ * newZ); }
                RedDotPos = new Point3D(newX, newY, newZ);
            }
        }

        /// <summary>
        /// Applies a cross-section drag converted to metres, then projects the result radially onto
        /// the circle of radius r, leaving X unchanged.
        /// </summary>
        internal void MoveRedDotCrSec(double dy, double dz)
        {
            if (_redDotPos != null)
            {
                double r = TankData.InternalR / 1000.0;
                (double newY, double newZ) = FindClosestPointOnCircle(r, _redDotPos.Value.Y + dy*scale, _redDotPos.Value.Z + dz*scale);                
                RedDotPos = new Point3D(_redDotPos.Value.X, newY, newZ);
            }
        }

        /// <summary>
        /// Scales the point's direction from the origin to the given radius, for points inside or
        /// outside the circle. Example: radius 2 and point (1, 1) give distance 1.414, unit vector
        /// (0.707, 0.707) and result (1.414, 1.414).
        /// </summary>
        private (double newX, double newY) FindClosestPointOnCircle(double radius, double pointX, double pointY)
        {
            // Calculate the distance from the origin to the point
            double distance = Math.Sqrt(pointX * pointX + pointY * pointY);

            // Calculate the unit vector from the origin to the point
            double unitX = pointX / distance;
            double unitY = pointY / distance;

            // Calculate the point on the circle closest to the given point
            double closestX = unitX * radius;
            double closestY = unitY * radius;

            return (closestX, closestY);
        }
         
    }
}
