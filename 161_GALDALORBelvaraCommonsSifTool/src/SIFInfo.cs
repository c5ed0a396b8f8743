/*
 * Holds fixed lists of card names: result and data group cards, material cards, section cards and
 * beam section cards. The static constructor fills every list once before first use, and the
 * read-only properties return those same list instances, so a change made through one property is
 * seen everywhere. Most names are padded with trailing blanks to eight characters, so a lookup
 * such as Contains must use the padded form, e.g. "TNODE   " rather than "TNODE".
 */
using System;
using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.SifTool
{
    internal static class SIFInfo
    {
        static SIFInfo()
        {
            // RC is filled in two stages: these four geometry cards first, then the remaining
            // result, text and data group cards after the section lists, so these four stay at the
            // head of ResultCards.
            RC = new List<String>();
            RC.Add("GNODE   ");
            RC.Add("GCOORD  ");
            RC.Add("GELMNT1 ");
            RC.Add("GELMNT2 ");
            // Entries are in alphabetical order, and every card that SIFElementTypeInfo allows for
            // any element type appears here.
            materialCards = new List<string>();
            materialCards.Add("MAXDMP  ");
            materialCards.Add("MAXSPR  ");
            materialCards.Add("MCNT    ");
            materialCards.Add("MGDAMP  ");
            materialCards.Add("MGLDAMP ");
            materialCards.Add("MGLMASS ");
            materialCards.Add("MGMASS  ");
            materialCards.Add("MGSPRNG ");
            materialCards.Add("MISOAL  ");
            materialCards.Add("MISOEML ");
            materialCards.Add("MISOHL  ");
            materialCards.Add("MISOHNL ");
            materialCards.Add("MISOPL  ");
            materialCards.Add("MISOSEL ");
            materialCards.Add("MISTEL  ");
            materialCards.Add("MORSMEL ");
            materialCards.Add("MORSSEL ");
            materialCards.Add("MORSSOL ");
            materialCards.Add("MSHGLSP ");
            materialCards.Add("MTEMP   ");
            materialCards.Add("MTENONL ");
            materialCards.Add("MTRMEL  ");
            materialCards.Add("MTRSEL  ");
            materialCards.Add("MTRSOL  ");
            // Section cards and beam section cards are kept in separate lists, exposed through
            // SectionCards and BeamSectionCards.
            sectionCards = new List<string>();
            sectionCards.Add("GELTH   ");
            sectionCards.Add("GBEAMG  ");
            beamSectionCards = new List<string>();
            beamSectionCards.Add("GIORH   ");
            beamSectionCards.Add("GUSYI   ");
            beamSectionCards.Add("GCHAN   ");
            beamSectionCards.Add("GBOX    ");
            beamSectionCards.Add("GPIPE   ");
            beamSectionCards.Add("GBARM   ");
            beamSectionCards.Add("GTONP   ");
            beamSectionCards.Add("GDOBO   ");
            beamSectionCards.Add("GLSEC   ");
            beamSectionCards.Add("GIORHR  ");
            beamSectionCards.Add("GCHANR  ");
            beamSectionCards.Add("GLSECR  ");
            RC.Add("GSETMEMB");
            RC.Add("HIERARCH");
            RC.Add("HSUPTRAN");
            RC.Add("HSUPSTAT");
            RC.Add("RBLODCMB");
            RC.Add("RDELNFOR");
            RC.Add("RDFORCES");
            RC.Add("RDIELCOR");
            RC.Add("RDMLFACT");
            RC.Add("RDNODRES");
            RC.Add("RDPOINTS");
            RC.Add("RDRESCMB");
            RC.Add("RDRESREF");
            RC.Add("RDSERIES");
            RC.Add("RDSTRAIN");
            RC.Add("RDSTRESS");
            RC.Add("RDTRANS ");
            RC.Add("RSUPTRAN");
            RC.Add("RSUMLOAD");
            RC.Add("RSUMREAC");
            RC.Add("RVNODDIS");
            RC.Add("RVNODREA");
            RC.Add("RVSTRAIN");
            RC.Add("RVSTRESS");
            RC.Add("TDRESREF");
            RC.Add("TDSERIES");
            RC.Add("TDSETNAM");
            RC.Add("TDSUPNAM");
            RC.Add("TELEMENT");
            RC.Add("TNODE   ");
            // wep data groups
            RC.Add("W1EXFORC");
            RC.Add("W1MATRIX");
            RC.Add("WIMOTION");
            RC.Add("WISFORCE");
            RC.Add("W2EXFDIF");
            RC.Add("W2EXFSUM");
            RC.Add("W2FLUDIF");
            RC.Add("W2FLUSUM");
            RC.Add("W2HDRIFT");
            RC.Add("W2MDRIFT");
            RC.Add("WBODCON ");
            RC.Add("WBODY   ");
            RC.Add("WDRESREF");
            RC.Add("WFKPOINT");
            RC.Add("WFLUIDKN");
            RC.Add("WGLOBDEF");
            RC.Add("WGRESPON");
            RC.Add("WSCATTER");
            RC.Add("WSECTION");
            RC.Add("WSURFACE");
            RC.Add("TDBODNAM");
            RC.Add("TDRSNAM");
            RC.Add("TDSCATTER");
        }

        /// <summary>
        /// Returns the shared RC instance rather than a copy, so adding to it changes what every
        /// later caller sees.
        /// </summary>
        internal static List<string> ResultCards
        {
            get { return RC; }
        }

        #region private
        /// <summary>
        /// These static fields have no initializers and are assigned only by the static constructor
        /// above.
        /// </summary>
        private static List<String> RC;
        private static List<string> materialCards;
        private static List<string> sectionCards;
        private static List<string> beamSectionCards;

        /// <summary>
        /// These properties have getters only, but the lists they return can still be modified.
        /// </summary>
        internal static List<string> MaterialCards 
        { 
            get { return materialCards; } 
        }
        internal static List<string> SectionCards 
        { 
            get { return sectionCards; }
        }
        internal static List<string> BeamSectionCards 
        { 
            get { return beamSectionCards; } 
        }
        #endregion
    }
}
