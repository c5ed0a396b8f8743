/*
 * Maps a numeric element type code to the material card names that may be used with it, and also
 * offers a name lookup for three codes and a beam test. The fixed per-type lists are built once in
 * the static constructor and returned as the same shared instances. The beam, shell and membrane
 * lists are created fresh on each call. Card names are padded with trailing blanks to eight
 * characters, so comparisons must use the padded form.
 */
using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.SifTool
{
    internal class SIFElementTypeInfo
    {

        /// <summary>
        /// Each list below is created once by the static constructor and returned as-is by
        /// GetLegalMaterialForElement, so any change a caller makes to a returned list is seen by
        /// every later caller asking for the same element type.
        /// </summary>
        private static List<string> MgMassMaterialCards;
        private static List<string> MglMassMaterialCards;
        private static List<string> MglDampMaterialCards;
        private static List<string> MaxSpringMaterialCards;
        private static List<string> MaxDampMaterialCards;
        private static List<string> MgSpringMaterialCards;
        private static List<string> MgDampMaterialCards;
        private static List<string> SolidMaterialCards;
        private static List<string> Solid21MaterialCards;
        private static List<string> Shell26MaterialCards;
        private static List<string> Shell27MaterialCards;
        private static List<string> Shell28MaterialCards;

        static SIFElementTypeInfo()
        {
            MgMassMaterialCards = new List<string>();
            MgMassMaterialCards.Add("MGMASS  ");

            MglMassMaterialCards = new List<string>();
            MglMassMaterialCards.Add("MGLMASS ");

            MglDampMaterialCards = new List<string>();
            MglDampMaterialCards.Add("MGLDAMP ");

            MaxSpringMaterialCards = new List<string>();
            MaxSpringMaterialCards.Add("MAXSPR  ");

            MaxDampMaterialCards = new List<string>();
            MaxDampMaterialCards.Add("MAXDMP  ");

            MgSpringMaterialCards = new List<string>();
            MgSpringMaterialCards.Add("MGSPRNG ");

            MgDampMaterialCards = new List<string>();
            MgDampMaterialCards.Add("MGDAMP  ");

            // Type 20 accepts four cards, while type 21 below accepts only MISOSEL and MORSSOL
            // from that set.
            SolidMaterialCards = new List<string>();
            SolidMaterialCards.Add("MISOSEL ");
            SolidMaterialCards.Add("MISOPL  ");
            SolidMaterialCards.Add("MORSSOL ");
            SolidMaterialCards.Add("MTRSOL  ");

            Solid21MaterialCards = new List<string>();
            Solid21MaterialCards.Add("MISOSEL ");
            Solid21MaterialCards.Add("MORSSOL ");

            Shell26MaterialCards = new List<string>();
            Shell26MaterialCards.Add("MISOSEL ");
            Shell26MaterialCards.Add("MORSSEL ");
            Shell26MaterialCards.Add("MTRSEL  ");

            Shell27MaterialCards = new List<string>();
            Shell27MaterialCards.Add("MORSSEL ");
            Shell27MaterialCards.Add("MTRSEL  ");

            Shell28MaterialCards = new List<string>();
            Shell28MaterialCards.Add("MISOSEL ");
            Shell28MaterialCards.Add("MISOPL  ");
            Shell28MaterialCards.Add("MORSSEL ");
            Shell28MaterialCards.Add("MTRSEL  ");
        }


        /// <summary>
        /// Returns a new single-entry list on every call, so a caller's changes to it stay local.
        /// </summary>
        internal static List<string> GetBeamMaterialCards()
        {
            return new List<string>(1) { "MISOSEL " };
        }
        /// <summary>
        /// The shell and membrane lookups return lists with the same three entries, but as separate
        /// new instances on each call.
        /// </summary>
        internal static List<string> GetShellMaterialCards()
        {
            return new List<string>(3) { "MISOSEL ", "MORSMEL ", "MTRMEL  " };
        }
        internal static List<string> GetMembraneMaterialCards()
        {
            return new List<string>(3) { "MISOSEL ", "MORSMEL ", "MTRMEL  " };
        }

        /// <summary>
        /// Returns null for any code not listed, e.g. 1, 4, 5, 7 or 14, so callers must check
        /// before iterating. Example: 26 returns the shared three-entry Shell26 list, while 24
        /// returns a new list from GetShellMaterialCards.
        /// </summary>
        public static List<string> GetLegalMaterialForElement(int eltype)
        {
            switch (eltype)
            {
                case 2:
                    return GetBeamMaterialCards();
                case 3:
                    return GetMembraneMaterialCards();
                case 6:
                    return GetMembraneMaterialCards();
                case 8:
                    return GetMembraneMaterialCards();
                case 9:
                    return GetMembraneMaterialCards();
                case 10:
                    return GetBeamMaterialCards();
                case 11:
                    return MgMassMaterialCards;
                case 12:
                    return MglMassMaterialCards;
                case 13:
                    return MglDampMaterialCards;
                case 15:
                    return GetBeamMaterialCards();
                case 16:
                    return MaxSpringMaterialCards;
                case 17:
                    return MaxDampMaterialCards;
                case 18:
                    return MgSpringMaterialCards;
                case 19:
                    return MgDampMaterialCards;
                case 20:
                    return SolidMaterialCards;
                case 21:
                    return Solid21MaterialCards;
                case 22:
                    return GetBeamMaterialCards();
                case 23:
                    return GetBeamMaterialCards();
                case 24:
                    return GetShellMaterialCards();
                case 25:
                    return GetShellMaterialCards();
                case 26:
                    return Shell26MaterialCards;
                case 27:
                    return Shell27MaterialCards;
                case 28:
                    return Shell28MaterialCards;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only codes 15, 24 and 25 have names; every other code, including the beam codes 2, 10,
        /// 22 and 23, gets the generic unknown text.
        /// </summary>
        public static string GetElementName(int eltype)
        {
            switch (eltype)
            {
                case 15:
                    return "Two noded beam element.";

                case 24:
                    return "Four noded shell element.";

                case 25:
                    return "Three noded shell element.";

                default:
                    return "Unknown element.";
            }
        }

        /// <summary>
        /// The codes that return true are exactly those that GetLegalMaterialForElement maps to
        /// GetBeamMaterialCards, so the two switches must be changed together.
        /// </summary>
        public static bool IsABeam(int eltype)
        {
            switch (eltype)
            {
                case 2:
                    return true;
                case 10:
                    return true;
                case 15:
                    return true;
                case 22:
                    return true;
                case 23:
                    return true;
                default:
                    return false;
            }
        }
    }
}
