/*
 * Translates the integer component numbers of result records into a short component code and a
 * readable description. There is one static lookup per result family: stress, strain, section
 * forces and moments, element nodal forces, and nodal displacement-type values. Each method is a
 * self-contained switch with no shared state, so calls can be made in any order. The code comes
 * back as the return value and the description through the out parameter. Numbering starts at 1 in
 * every table, and any number outside a table's range, including 0 and negatives, falls to the
 * same default pair.
 */
namespace GALDALOR.Belvara.Commons.SifTool
{
    static class SIFComponentInfo
    {
        /// <summary>
        /// Covers component numbers 1 to 26: 1–6 are the three normal and three shear stresses, 7–8
        /// membrane, 9–14 normal bending, 15–20 shear bending, 21–23 torsional shear, and 24–26 the
        /// axisymmetric radial, shear and hoop stresses. For example, icomp 9 yields "SIGBYX" with
        /// description "Normal bending stress, yz-plane, around y".
        /// </summary>
        public static string GetStressComponentType(int icomp, out string description)
        {
            switch (icomp)
            {
                // The out parameter is assigned on every branch, including the default, which the
                // compiler requires before each return.
                case 1: description = "Normal stress x-direction";
                    return "SIGXX";
	            case 2: description = "Normal stress y-direction";
                    return "SIGYY";
	            case 3: description = "Normal stress z-direction";
                    return "SIGZZ";
	            case 4: description = "Shear stress in y-direction, yz-plane";
                    return "TAUXY";
	            case 5: description = "Shear stress in z-direction, yz-plane";
                    return "TAUXZ";
	            case 6: description = "Shear stress in z-direction, xz-plane";
                    return "TAUYZ";
	            case 7: description = "Membrane stress x-direction";
                    return "SIGMX";
	            case 8: description = "Membrane stress y-direction";
                    return "SIGMY";
	            case 9: description = "Normal bending stress, yz-plane, around y";
                    return "SIGBYX";
	            case 10: description = "Normal bending stress, yz-plane, around z";
                    return "SIGBZX";
	            case 11: description = "Normal bending stress, xz-plane, around x";
                    return "SIGBXY";
	            case 12: description = "Normal bending stress, xz-plane, around z";
                    return "SIGBZY";
	            case 13: description = "Normal bending stress, xy-plane, around x";
                    return "SIGBXZ";
	            case 14: description = "Normal bending stress, xy-plane, around y";
                    return "SIGBYZ";
	            case 15: description = "Shear bending stress, yz-plane, y-direction";
                    return "TAUBXY";
	            case 16: description = "Shear bending stress, yz-plane, z-direction";
                    return "TAUBXZ";
	            case 17: description = "Shear bending stress, xz-plane, x-direction";
                    return "TAUBYX";
	            case 18: description = "Shear bending stress, xz-plane, z-direction";
                    return "TAUBYZ";
	            case 19: description = "Shear bending stress, xy-plane, x-direction";
                    return "TAUBZX";
	            case 20: description = "Shear bending stress, xy-plane, y-direction";
                    return "TAUBZY";
	            case 21: description = "Torsional shear, yz-plane, y-direction";
                    return "TAUTXY";
	            case 22: description = "Torsional shear, yz-plane, z-direction";
                    return "TAUTXZ";
	            case 23: description = "Torsional shear, xy-plane, y-direction";
                    return "TAUTZY";
	            case 24: description = "Normal stress radial direction";
                    return "SIGRR";
	            case 25: description = "Shear stress for axis-symmetry";
                    return "TAURZ";
	            case 26: description = "Hoop stress for axis-symmetry";
                    return "HOOP";
	            // Out-of-range numbers return the sentence "Unknown component type." in place of a
	            // code, while description is just "Unknown". A caller that prints the code column
	            // therefore gets that sentence, and comparing the return value with this string is
	            // how a miss can be detected.
	            default: description = "Unknown";
                    return "Unknown component type.";
            }
        }

        /// <summary>
        /// Mirrors the stress table position for position: the same icomp selects the strain
        /// counterpart, with EPS for normal, GAM for shear and the same plane and axis suffixes. So
        /// icomp 4 gives "GAMXY" here and "TAUXY" in the stress lookup.
        /// </summary>
        public static string GetStrainComponentType(int icomp, out string description)
        {
            switch (icomp)
            {
                case 1: description = "Normal strain x-direction";
                    return "EPSXX";
	            case 2: description = "Normal strain y-direction";
                    return "EPSYY";
	            case 3: description = "Normal strain z-direction";
                    return "EPSZZ";
	            case 4: description = "Shear strain in y-direction, yz-plane";
                    return "GAMXY";
	            case 5: description = "Shear strain in z-direction, yz-plane";
                    return "GAMXZ";
	            case 6: description = "Shear strain in z-direction, xz-plane";
                    return "GAMYZ";
	            case 7: description = "Membrane strain x-direction";
                    return "EPSMX";
	            case 8: description = "Membrane strain y-direction";
                    return "EPSMY";
	            case 9: description = "Normal bending strain, yz-plane, around y";
                    return "EPSBYX";
	            case 10: description = "Normal bending strain, yz-plane, around z";
                    return "EPSBZX";
	            case 11: description = "Normal bending strain, xz-plane, around x";
                    return "EPSBXY";
	            case 12: description = "Normal bending strain, xz-plane, around z";
                    return "EPSBZY";
	            case 13: description = "Normal bending strain, xy-plane, around x";
                    return "EPSBXZ";
	            case 14: description = "Normal bending strain, xy-plane, around y";
                    return "EPSBYZ";
	            case 15: description = "Shear bending strain, yz-plane, y-direction";
                    return "GAMBXY";
	            case 16: description = "Shear bending strain, yz-plane, z-direction";
                    return "GAMBXZ";
	            case 17: description = "Shear bending strain, xz-plane, x-direction";
                    return "GAMBYX";
	            case 18: description = "Shear bending strain, xz-plane, z-direction";
                    return "GAMBYZ";
	            case 19: description = "Shear bending strain, xy-plane, x-direction";
                    return "GAMBZX";
	            case 20: description = "Shear bending strain, xy-plane, y-direction";
                    return "GAMBZY";
	            case 21: description = "Torsional shear, yz-plane, y-direction";
                    return "GAMTXY";
	            case 22: description = "Torsional shear, yz-plane, z-direction";
                    return "GAMTXZ";
	            case 23: description = "Torsional shear, xy-plane, y-direction";
                    return "GAMTZY";
	            case 24: description = "Normal strain radial direction";
                    return "EPSRR";
	            case 25: description = "Shear strain for axis-symmetry";
                    return "GAMRZ";
	            // Number 26 returns "HOOP", the same code as number 26 in the stress table, so the
	            // code alone does not tell stress from strain; only the description does.
	            case 26: description = "Hoop strain for axis-symmetry";
                    return "HOOP";
	            default: description = "Unknown";
                    return "Unknown component type.";
            }
        }

        /// <summary>
        /// Section forces and moments use a separate 1–18 numbering. Numbers 1–9 are the forces NXX
        /// through NZZ, ordered by plane first (yz, xz, xy) and then direction x, y, z. Numbers
        /// 10–18 repeat that layout for moments, where the diagonal entries MXX, MYY and MZZ are
        /// torsion and the rest are bending. For example, icomp 14 gives "MYY", torsion around y in
        /// the xz-plane.
        /// </summary>
        public static string GetForceComponentType(int icomp, out string description)
        {
            switch (icomp)
            {
                case 1: description = "Normal force x-direction, yz-plane";
                    return "NXX";
	            case 2: description = "Shear force y-direction, yz-plane";
                    return "NXY";
	            case 3: description = "Shear force z-direction, yz-plane";
                    return "NXZ";
	            case 4: description = "Shear force x-direction, xz-plane";
                    return "NYX";
	            case 5: description = "Normal force y-direction, xz-plane";
                    return "NYY";
	            case 6: description = "Shear force z-direction, xz-plane";
                    return "NYZ";
	            case 7: description = "Shear force x-direction, xy-plane";
                    return "NZX";
	            case 8: description = "Shear force y-direction, xy-plane";
                    return "NZY";
	            case 9: description = "Normal force z-direction, xy-plane";
                    return "NZZ";
	            case 10: description = "Torsion moment around x-axis, yz-plane";
                    return "MXX";
	            case 11: description = "Bending moment around y-axis, yz-plane";
                    return "MXY";
	            case 12: description = "Bending moment around z-axis, yz-plane";
                    return "MXZ";
	            case 13: description = "Bending moment around x-axis, xz-plane";
                    return "MYX";
	            case 14: description = "Torsion moment around y-axis, xz-plane";
                    return "MYY";
	            case 15: description = "Bending moment around z-axis, xz-plane";
                    return "MYZ";
	            case 16: description = "Bending moment around x-axis, xy-plane";
                    return "MZX";
	            case 17: description = "Bending moment around y-axis, xy-plane";
                    return "MZY";
	            case 18: description = "Torsion moment around z-axis, xy-plane";
                    return "MZZ";
	            default: description = "Unknown";
                    return "Unknown component type.";
            }
        }

        /// <summary>
        /// Element nodal forces have six components, three forces PX to PZ followed by three
        /// moments MX to MZ about the axes; numbers above 6 hit the default.
        /// </summary>
        public static string GetElementNodalForceType(int icomp, out string description)
        {
            switch (icomp)
            {
                case 1: description = "Force in x-direction";
                    return "PX";
	            case 2: description = "Force in y-direction";
                    return "PY";
	            case 3: description = "Force in z-direction";
                    return "PZ";
	            case 4: description = "Moment about x-axis";
                    return "MX";
	            case 5: description = "Moment about y-axis";
                    return "MY";
	            case 6: description = "Moment about z-axis";
                    return "MZ";
	            default: description = "Unknown";
                    return "Unknown component type.";
            }
        }

        /// <summary>
        /// Nodal results use one table for displacement, velocity and acceleration alike, so the
        /// code is just the axis: X, Y, Z for 1–3 and RX, RY, RZ for the rotations 4–6. Which of
        /// the three quantities is meant has to come from the caller's context, not from this
        /// lookup.
        /// </summary>
        public static string GetNodalComponentType(int icomp, out string description)
        {
            switch (icomp)
            {
                case 1: description = "Displacement/velocity/acceleration in x-direction";
                    return "X";
	            case 2: description = "Displacement/velocity/acceleration in y-direction";
                    return "Y";
	            case 3: description = "Displacement/velocity/acceleration in z-direction";
                    return "Z";
	            case 4: description = "Rotation, angular vel./acc. around x-axis";
                    return "RX";
	            case 5: description = "Rotation, angular vel./acc. around y-axis";
                    return "RY";
	            case 6: description = "Rotation, angular vel./acc. around z-axis";
                    return "RZ";
	            default: description = "Unknown";
                    return "Unknown component type.";
            }
        }

    }
}
