/*
 * Gives SIF cards, identified by the Ident text of a SifCard, three kinds of lookup: a fixed sort
 * rank per card type, a printable summary of the index values that identify one card, and the same
 * index values as an int array. The rank comes from the private SifCardOrder enumeration through
 * GetSifCardOrder. GetInfo and GetIndexInfo each pick index positions out of card.Data with their
 * own switch on Ident. No state is kept, so the methods may be called in any order. Unknown
 * identifiers give -1, null and null respectively, and identifier matching is exact and
 * case-sensitive.
 */
using System;
using GALDALOR.Belvara.Commons.IO;

namespace GALDALOR.Belvara.Commons.SifTool
{
    /// <summary>
    /// GetInfo and GetIndexInfo both encode, per card type, how many leading fields are indices and
    /// at which Data positions they sit. The two switches group the identifiers differently, so
    /// changing a card's index positions means editing both to keep them agreeing.
    /// </summary>
    public static class SifCardIndexInfo
    {
        //
        //	Description of Card Index
        //
        //	Example:
        //	  MCNT, it has MATNO of First Index
        //		So, position of second index is 1, that is _index_1
        //		position of third index is 2, that is _index_2
        //
        //	 +------------+-------------+------------+
        //	 | Card Ident |    Index 1  |   Index 2  |
        //	 |------------|-------------|------------|
        //	 |            |    TEXTNO   |  DATA type |
        //	 |    TEXT    |  card.data                       |
        //	 +------------+-------------+------------+

        private enum  SifCardOrder
        { 
	        /// <summary>
	        /// Values run without gaps from 0 for IDENT to 113 for IEND, and GetSifCardOrder
	        /// returns them unchanged, so sorting by that number puts IDENT, DATE and TEXT first
	        /// and IEND last. A new card type needs a member here and a matching case in
	        /// GetSifCardOrder, with later values renumbered if it is inserted mid-list.
	        /// </summary>
	        _ident = 0,
	        _date = 1,
	        _text = 2,
	        _gnode = 3,
	        _gcoord = 4,
	        _gelmnt1 = 5,
	        _gelref1 = 6,
	        _gslayer = 7,
	        _gslplate = 8,
	        _gslstiff = 9,
	        _gsetmemb = 10,
	        _maxdmp = 11,
	        _maxspr = 12,
	        _mcnt = 13,
	        _mgdamp = 14,
	        _mgldamp = 15,
            _mglmass = 16,
	        _mgmass = 17,
	        _mgsprng = 18,
	        _misoal = 19,
	        _misoeml = 20,
	        _misohl = 21,
	        _misohnl = 22,
	        _misopl = 23,
	        _misosel = 24,
	        _mistel = 25,
	        _morsmel = 26,
	        _morssel = 27,
	        _morssol = 28,
	        _mshglsp = 29,
	        _mtemp = 30,
	        _mtenonl = 31,
	        _mtrmel = 32,
	        _mtrsel = 33,
	        _mtrsol = 34,
	        _glmass = 35,
	        _gbarm = 36,
	        _gbox = 37,
	        _gchan = 38,
	        _gchanr = 39,
	        _gdobo = 40,
	        _giorh = 41,
	        _giorhr = 42,
	        _glsec = 43,
	        _glsecr = 44,
	        _gpipe = 45,
	        _gtonp = 46,
	        _gusyi = 47,
	        _gbeamg = 48,
	        _gelth = 49,
	        _gecc = 50, 
	        _geccen = 51,
	        _gelint = 52,
	        _gelstrp = 53,
	        _gcroint = 54,
	        _bnbcd = 55,
	        _bldep = 56,
	        _bndof = 57,
	        _bntrcos = 58,
	        _gunivec = 59,
	        _bninco = 60,
	        _bqdp = 61,
	        _bgrav = 62,
	        _brigac = 63,
	        _brigdi = 64,
	        _brigve = 65,
	        _beiste = 66,
	        _belfix = 67,
	        _bellax = 68,
	        _bello2 = 69,
	        _beload1 = 70,
	        _bedrag1 = 71,
	        _bemass1 = 72,
	        _beuslo = 73,
	        _beuvlo = 74,
	        _bewakin = 75,
	        _bewalo1 = 76,
	        _bnload = 77,
	        _bnloax = 78,
	        _bnacclo = 79,
	        _bndispl = 80,
	        _bntemp = 81,
	        _bnmass = 82,
	        _bnwalo = 83,
	        _acfd = 84,
	        _addata = 85,
	        _rvfatdam = 86,
	        _tdelemnt = 87,
	        _tdfatdam = 88,
	        _tdload = 89,
	        _tdmater = 90,
	        _tdnode = 91,
	        _tdresref = 92,
	        _tdsect = 93,
	        _tdseries = 94,
	        _tdsetnam = 95,
	        _tdsupnam = 96,
            /// <summary>
            /// TSLAYER, GSEPSPEC and the SCON and SPRO cards are numbered after TDSUPNAM and before
            /// TDSCONC, so that is where they rank, wherever their case appears in GetSifCardOrder.
            /// </summary>
            _tslayer = 97,
            _gsepspec = 98,
            _sconcept = 99,
            _sconmesh = 100,
            _sconplis = 101,
            _sprosele = 102,
            _sprosect = 103,
            _spromatr = 104,
            _sprosegm = 105,
            _sprohydr = 106,
            _sprocode = 107,
            _sproorie = 108,
            _sproecce = 109,
            _spropile = 110,
            _sprosoil = 111,
            _tdsconc = 112,
            _iend = 113
        };

        /// <summary>
        /// Maps an identifier to its rank in SifCardOrder; for example, "MCNT" gives 13 and
        /// "GCOORD" gives 4, so comparing the returned ints orders cards by type. Matching is
        /// ordinal and case-sensitive: "mcnt", a padded " MCNT" or a null ident all fall through to
        /// -1, which is lower than every known card's rank.
        /// </summary>
        public static int GetSifCardOrder(string ident)
        {
            switch (ident)
            {
                case "IDENT":
		            return ((int)SifCardOrder._ident);
                case "DATE":
                    return ((int)SifCardOrder._date);
                case "TEXT":
		            return ((int)SifCardOrder._text);
	            case "GNODE":
		            return ((int)SifCardOrder._gnode);
	            case "GCOORD":
		            return ((int)SifCardOrder._gcoord);
	            case "GELMNT1":
		            return ((int)SifCardOrder._gelmnt1);
	            case "GELREF1":
		            return ((int)SifCardOrder._gelref1);
	            case "GSLAYER":
		            return ((int)SifCardOrder._gslayer);
	            case "GSLPLATE":
		            return ((int)SifCardOrder._gslplate);
	            case "GSLSTIFF":
		            return ((int)SifCardOrder._gslstiff);
	            case "GSETMEMB":
		            return ((int)SifCardOrder._gsetmemb);
	            case "MAXDMP":
		            return ((int)SifCardOrder._maxdmp);
	            case "MAXSPR":
		            return ((int)SifCardOrder._maxspr);
	            case "MCNT":
		            return ((int)SifCardOrder._mcnt);
	            case "MGDAMP":
		            return ((int)SifCardOrder._mgdamp);
	            case "MGLDAMP":
		            return ((int)SifCardOrder._mgldamp);
	            case "MGLMASS":
		            return ((int)SifCardOrder._mglmass);
	            case "MGMASS":
		            return ((int)SifCardOrder._mgmass);
	            case "MGSPRNG":
		            return ((int)SifCardOrder._mgsprng);
	            case "MISOAL":
		            return ((int)SifCardOrder._misoal);
	            case "MISOEML":
		            return ((int)SifCardOrder._misoeml);
	            case "MISOHL":
		            return ((int)SifCardOrder._misohl);
	            case "MISOHNL":
		            return ((int)SifCardOrder._misohnl);
	            case "MISOPL":
		            return ((int)SifCardOrder._misopl);
	            case "MISOSEL":
		            return ((int)SifCardOrder._misosel);
	            case "MISTEL":
		            return ((int)SifCardOrder._mistel);
	            case "MORSMEL":
		            return ((int)SifCardOrder._morsmel);
	            case "MORSSEL":
		            return ((int)SifCardOrder._morssel);
	            case "MORSSOL":
		            return ((int)SifCardOrder._morssol);
	            case "MSHGLSP":
		            return ((int)SifCardOrder._mshglsp);
	            case "MTEMP":
		            return ((int)SifCardOrder._mtemp);
	            case "MTENONL":
		            return ((int)SifCardOrder._mtenonl);
	            case "MTRMEL":
		            return ((int)SifCardOrder._mtrmel);
	            case "MTRSEL":
		            return ((int)SifCardOrder._mtrsel);
	            case "MTRSOL":
		            return ((int)SifCardOrder._mtrsol);
	            case "GLMASS":
		            return ((int)SifCardOrder._glmass);
	            case "GBARM":
		            return ((int)SifCardOrder._gbarm);
	            case "GBOX":
		            return ((int)SifCardOrder._gbox);
	            case "GCHAN":
		            return ((int)SifCardOrder._gchan);
	            case "GCHANR":
		            return ((int)SifCardOrder._gchanr);
	            case "GDOBO":
		            return ((int)SifCardOrder._gdobo);
	            case "GIORH":
		            return ((int)SifCardOrder._giorh);
	            case "GIORHR":
		            return ((int)SifCardOrder._giorhr);
	            case "GLSEC":
		            return ((int)SifCardOrder._glsec);
	            case "GLSECR":
		            return ((int)SifCardOrder._glsecr);
	            case "GPIPE":
		            return ((int)SifCardOrder._gpipe);
                // The GSEPSPEC case sits beside GPIPE here, but its rank is 98 from the
                // enumeration; the order of cases in the switch has no effect on the result.
                case "GSEPSPEC":
                    return ((int)SifCardOrder._gsepspec);
                case "GTONP":
		            return ((int)SifCardOrder._gtonp);
	            case "GUSYI":
		            return ((int)SifCardOrder._gusyi);
	            case "GBEAMG":
		            return ((int)SifCardOrder._gbeamg);
	            case "GELTH":
		            return ((int)SifCardOrder._gelth);
	            case "GECC":
		            return ((int)SifCardOrder._gecc);
	            case "GECCEN":
		            return ((int)SifCardOrder._geccen);
	            case "GELINT":
		            return ((int)SifCardOrder._gelint);
	            case "GELSTRP":
		            return ((int)SifCardOrder._gelstrp);
	            case "GCROINT":
		            return ((int)SifCardOrder._gcroint);
	            case "BNBCD":
		            return ((int)SifCardOrder._bnbcd);
	            case "BLDEP":
		            return ((int)SifCardOrder._bldep);
	            case "BNDOF":
		            return ((int)SifCardOrder._bndof);
	            case "BNTRCOS":
		            return ((int)SifCardOrder._bntrcos);
	            case "GUNIVEC":
		            return ((int)SifCardOrder._gunivec);
	            case "BNINCO":
		            return ((int)SifCardOrder._bninco);
	            case "BQDP":
		            return ((int)SifCardOrder._bqdp);
	            case "BGRAV":
		            return ((int)SifCardOrder._bgrav);
	            case "BRIGAC":
		            return ((int)SifCardOrder._brigac);
	            case "BRIGDI":
		            return ((int)SifCardOrder._brigdi);
	            case "BRIGVE":
		            return ((int)SifCardOrder._brigve);
	            case "BEISTE":
		            return ((int)SifCardOrder._beiste);
	            case "BELFIX":
		            return ((int)SifCardOrder._belfix);
	            case "BELLAX":
		            return ((int)SifCardOrder._bellax);
	            case "BELLO2":
		            return ((int)SifCardOrder._bello2);
	            case "BELOAD1":
		            return ((int)SifCardOrder._beload1);
	            case "BEDRAG1":
		            return ((int)SifCardOrder._bedrag1);
	            case "BEMASS1":
		            return ((int)SifCardOrder._bemass1);
	            case "BEUSLO":
		            return ((int)SifCardOrder._beuslo);
	            case "BEUVLO":
		            return ((int)SifCardOrder._beuvlo);
	            case "BEWAKIN":
		            return ((int)SifCardOrder._bewakin);
	            case "BEWALO1":
		            return ((int)SifCardOrder._bewalo1);
	            case "BNLOAD":
		            return ((int)SifCardOrder._bnload);
	            case "BNLOAX":
		            return ((int)SifCardOrder._bnloax);
	            case "BNACCLO":
		            return ((int)SifCardOrder._bnacclo);
	            case "BNDISPL":
		            return ((int)SifCardOrder._bndispl);
	            case "BNTEMP":
		            return ((int)SifCardOrder._bntemp);
	            case "BNMASS":
		            return ((int)SifCardOrder._bnmass);
	            case "BNWALO":
		            return ((int)SifCardOrder._bnwalo);
	            case "ACFD":
		            return ((int)SifCardOrder._acfd);
	            case "ADDATA":
		            return ((int)SifCardOrder._addata);
	            case "RVFATDAM":
		            return ((int)SifCardOrder._rvfatdam);
	            case "TDELEMNT":
		            return ((int)SifCardOrder._tdelemnt);
	            case "TDFATDAM":
		            return ((int)SifCardOrder._tdfatdam);
	            case "TDLOAD":
		            return ((int)SifCardOrder._tdload);
	            case "TDMATER":
		            return ((int)SifCardOrder._tdmater);
	            case "TDNODE":
		            return ((int)SifCardOrder._tdnode);
	            case "TDRESREF":
		            return ((int)SifCardOrder._tdresref);
	            case "TDSECT":
		            return ((int)SifCardOrder._tdsect);
	            case "TDSERIES":
		            return ((int)SifCardOrder._tdseries);
	            case "TSLAYER":
		            return ((int)SifCardOrder._tslayer);
	            case "TDSETNAM":
		            return ((int)SifCardOrder._tdsetnam);
	            case "TDSUPNAM":
		            return ((int)SifCardOrder._tdsupnam);
                case "SCONCEPT":
                    return ((int)SifCardOrder._sconcept);
                case "SCONMESH":
                    return ((int)SifCardOrder._sconmesh);
                case "SCONPLIS":
                    return ((int)SifCardOrder._sconplis);
                case "SPROSELE":
                    return ((int)SifCardOrder._sprosele);
                case "SPROSECT":
                    return ((int)SifCardOrder._sprosect);
                case "SPROMATR":
                    return ((int)SifCardOrder._spromatr);
                case "SPROSEGM":
                    return ((int)SifCardOrder._sprosegm);
                case "SPROHYDR":
                    return ((int)SifCardOrder._sprohydr);
                case "SPROCODE":
                    return ((int)SifCardOrder._sprocode);
                case "SPROORIE":
                    return ((int)SifCardOrder._sproorie);
                case "SPROECCE":
                    return ((int)SifCardOrder._sproecce);
                case "SPROPILE":
                    return ((int)SifCardOrder._spropile);
                case "SPROSOIL":
                    return ((int)SifCardOrder._sprosoil);
                case "TDSCONC":
                    return ((int)SifCardOrder._tdsconc);
                case "IEND":
                    return ((int)SifCardOrder._iend);
                // -1 lies outside the 0–113 range of the enumeration, so callers can tell an
                // unrecognised identifier from any real card.
                default:
		            return (-1);
            }
        }

        /// <summary>
        /// These counts are what GetInfo prints after "Index=" and what GetIndexInfo stores in
        /// element 0, and the returned array always holds the count plus one elements.
        /// </summary>
        private const int _index_0 = 0;   // indiced data has zero index, like IDENT, DATE, etc..
        private const int _index_1 = 1;   // indiced data has one index
        private const int _index_2 = 2;   // indiced data has two indices
        private const int _index_3 = 3;   // reserved for futher

        /// <summary>
        /// Builds one line of text, such as "Index=1, MATNO=7" for an MCNT card whose Data[0] is 7.
        /// The index count comes first, then each index labelled with its field name and read from
        /// a fixed Data position chosen per card type, with values cast to int before formatting.
        /// Returns null when Ident matches no case, so callers printing the result must handle
        /// null.
        /// </summary>
        public static string GetInfo(SifCard card)
        {
            string description = null;
            // Groups share a format, but the Data position can differ between groups even under
            // the same label. For example, ELNO is Data[1] for GELMNT1 but Data[0] for GELREF1, so
            // check the position before moving a card into another group.
            switch (card.Ident)
            {
                case "ACFD":
                    // ACFD reads both indices from the first two positions, printing Data[0] as
                    // IGLB and Data[1] as ILOK.
                    description = string.Format("Index={0}, IGLB={1}, ILOK={2}", _index_2, (int)card.Data[0], (int)card.Data[1]);
                    break;
                case "ADDATA":
                    description = string.Format("Index={0}, ADDNO={1}", _index_1, (int)card.Data[0]);
                    break;
                case "BELFIX":
                    description = string.Format("Index={0}, FIXNO={1}", _index_1, (int)card.Data[0]);
                    break;
                case "BNTRCOS":
                case "GUNIVEC":
                    description = string.Format("Index={0}, TRANSNO={1}", _index_1, (int)card.Data[0]);
                    break;
                case "GCROINT":
                    description = string.Format("Index={0}, CROINO={1}", _index_1, (int)card.Data[0]);
                    break;
                case "GECC":
                case "GECCEN":
                    description = string.Format("Index={0}, ECCNO={1}", _index_1, (int)card.Data[0]);
                    break;
                case "GELINT":
                    description = string.Format("Index={0}, INTNO={1}", _index_1, (int)card.Data[0]);
                    break;
                case "GELSTRP":
                    description = string.Format("Index={0}, STREPONO={1}", _index_1, (int)card.Data[0]);
                    break;
                case "GSEPSPEC":
                    description = string.Format("Index={0}, SEPARID={1}", _index_1, (int)card.Data[0]);
                    break;
                case "GSETMEMB":
                    // GSETMEMB leaves Data[0] out and prints Data[1] as ISREF and Data[2] as
                    // INDEX.
                    description = string.Format("Index={0}, ISREF={1}, INDEX={2}", _index_2, (int)card.Data[1], (int)card.Data[2]);
                    break;
                case "GSLPLATE":
                case "GSLSTIFF":
                    description = string.Format("Index={0}, LAYERID={1}", _index_1, (int)card.Data[0]);
                    break;
                case "MTEMP":
                    description = string.Format("Index={0}, TEMPNO={1}", _index_1, (int)card.Data[0]);
                    break;
                case "BEISTE":
                case "BELLAX":
                case "BELLO2":
                case "BELOAD1":
                case "BEUSLO":
                case "BEUVLO":
                    // These element-load cards read LLC from Data[0] and ELNO from Data[4],
                    // passing over positions 1 to 3, so the card must carry at least five data
                    // values. A BELOAD1 card with LLC 3 and element 120 prints "Index=2, LLC=3,
                    // ELNO=120".
                    description = string.Format("Index={0}, LLC={1}, ELNO={2}", _index_2, (int)card.Data[0], (int)card.Data[4]);
                    break;
                case "BEWAKIN":
                case "BEWALO1":
                    // BEWAKIN and BEWALO1 take ELNO from Data[1], directly after LLC, unlike the
                    // group above.
                    description = string.Format("Index={0}, LLC={1}, ELNO={2}", _index_2, (int)card.Data[0], (int)card.Data[1]);
                    break;
                case "BGRAV":
                case "BRIGAC":
                case "BRIGDI":
                case "BRIGVE":
                    description = string.Format("Index={0}, LLC={1}", _index_1, (int)card.Data[0]);
                    break;
                case "BNACCLO":
                case "BNDISPL":
                case "BNLOAD":
                case "BNLOAX":
                case "BNTEMP":
                    // Node loads follow the same Data[0] and Data[4] layout as the element loads,
                    // labelling the second index NODENO; BNINCO below uses the same positions with
                    // INCONO as the first label.
                    description = string.Format("Index={0}, LLC={1}, NODENO={2}", _index_2, (int)card.Data[0], (int)card.Data[4]);
                    break;
                case "BNINCO":
                    description = string.Format("Index={0}, INCONO={1}, NODENO={2}", _index_2, (int)card.Data[0], (int)card.Data[4]);
                    break;
                case "BNWALO":
                    description = string.Format("Index={0}, LLC={1}, NODENO={2}", _index_2, (int)card.Data[0], (int)card.Data[1]);
                    break;
                // All six cards in this group, GCOORD included, are keyed by the node number
                // alone.
                case "BLDEP":	// only Data[0] is indexed.
                case "BNBCD":
                case "BNDOF":
                case "BNMASS":
                case "BQDP":
                case "GCOORD":
                    description = string.Format("Index={0}, NODENO={1}", _index_1, (int)card.Data[0]);
                    break;
                // For BEDRAG1, BEMASS1 and GELMNT1 the element number is the second value,
                // Data[1], so Data[0] plays no part in the index.
                case "BEDRAG1":
                case "BEMASS1":
                case "GELMNT1":
                    description = string.Format("Index={0}, ELNO={1}", _index_1, (int)card.Data[1]);
                    break;
                case "GELREF1":
                case "MTRMEL":
                case "MTRSEL":
                case "MTRSOL":
                    description = string.Format("Index={0}, ELNO={1}", _index_1, (int)card.Data[0]);
                    break;
                // GNODE likewise keys on Data[1], whereas GCOORD above keys on Data[0].
                case "GNODE":
                    description = string.Format("Index={0}, NODENO={1}", _index_1, (int)card.Data[1]);
                    break;
                // Header and terminator cards, and GLMASS, carry no index, so only the count 0 is
                // printed.
                case "DATE":
                case "GLMASS":
                case "IDENT":
                case "IEND":
                case "TEXT":
                    description = string.Format("Index={0}", _index_0);
                    break;
                // RVFATDAM skips Data[0] and uses Data[1] and Data[2] as its two indices, the same
                // positions as GSETMEMB.
                case "RVFATDAM":
                    description = string.Format("Index={0}, LLC={1}, ELNO={2}", _index_2, (int)card.Data[1], (int)card.Data[2]);
                    break;
                case "TDFATDAM":
                    description = string.Format("Index={0}, ELNO={1}", _index_1, (int)card.Data[1]);
                    break;
                case "TDLOAD":
                    description = string.Format("Index={0}, LLC={1}", _index_1, (int)card.Data[1]);
                    break;
                // The TD cards, TSLAYER and the SCON and SPRO cards in the following groups all
                // read their single index from Data[1]. Only the printed label differs: IREF,
                // GEONO, ISREF, IHREF, IRCON, IRPSELE or IRPATTR.
                case "TDELEMNT":
                case "TDNODE":
                case "TDRESREF":
                case "TDSERIES":
                    description = string.Format("Index={0}, IREF={1}", _index_1, (int)card.Data[1]);
                    break;
                case "TDMATER":
                case "TDSECT":
                case "TSLAYER":
                    description = string.Format("Index={0}, GEONO={1}", _index_1, (int)card.Data[1]);
                    break;
                case "TDSETNAM":
                    description = string.Format("Index={0}, ISREF={1}", _index_1, (int)card.Data[1]);
                    break;
                case "TDSUPNAM":
                    description = string.Format("Index={0}, IHREF={1}", _index_1, (int)card.Data[1]);
                    break;
                case "SCONCEPT":
                case "SCONMESH":
                case "SCONPLIS":
                case "TDSCONC":
                    description = string.Format("Index={0}, IRCON={1}", _index_1, (int)card.Data[1]);
                    break;
                case "SPROSELE":
                    description = string.Format("Index={0}, IRPSELE={1}", _index_1, (int)card.Data[1]);
                    break;
                case "SPROSECT":
                case "SPROMATR":
                case "SPROSEGM":
                case "SPROHYDR":
                case "SPROCODE":
                case "SPROORIE":
                case "SPROECCE":
                case "SPROPILE":
                case "SPROSOIL":
                    description = string.Format("Index={0}, IRPATTR={1}", _index_1, (int)card.Data[1]);
                    break;
                case "GBARM":
                case "GBEAMG":
                case "GBOX":
                case "GCHAN":
                case "GCHANR":
                case "GDOBO":
                case "GELTH":
                case "GIORH":
                case "GIORHR":
                case "GLSEC":
                case "GLSECR":
                case "GPIPE":
                case "GSLAYER":
                case "GTONP":
                case "GUSYI":
                    // Cross-section and layer cards are keyed by GEONO in Data[0], whereas
                    // TDMATER, TDSECT and TSLAYER above print GEONO from Data[1].
                    description = string.Format("Index={0}, GEONO={1}", _index_1, (int)card.Data[0]);
                    break;
                case "MAXDMP":
                case "MAXSPR":
                case "MCNT":
                case "MGDAMP":
                case "MGLDAMP":
                case "MGLMASS":
                case "MGMASS":
                case "MGSPRNG":
                case "MISOAL":
                case "MISOEML":
                case "MISOHL":
                case "MISOHNL":
                case "MISOPL":
                case "MISOSEL":
                case "MISTEL":
                case "MORSMEL":
                case "MORSSEL":
                case "MORSSOL":
                case "MSHGLSP":
                case "MTENONL":
                    // Every material card is keyed by MATNO in Data[0]; for example, MISOSEL with
                    // Data[0] = 12 gives "Index=1, MATNO=12".
                    description = string.Format("Index={0}, MATNO={1}", _index_1, (int)card.Data[0]);
                    break;
                // Unmatched identifiers leave description at its initial null, which is returned
                // as is.
                default:
                    break;
            }

            return description;
        }

        /// <summary>
        ///  This function returns which card index information corresponds to given SIF card identifier
        /// </summary>
        /// <param name="card"></param>
        /// <returns>The first element is the number of indices in the SIF card,
        ///              followed by the value of each index.
        ///              Cards without index, example : TEXT or IEND, give a single zero.
        ///              Unknown cards give null.</returns>
        public static int[] GetIndexInfo(SifCard card)
        {
            // Uses the same index positions as GetInfo but returns numbers. An MCNT card with
            // Data[0] = 7 gives {1, 7}, and a BNLOAD card with LLC 2 at Data[0] and node 15 at
            // Data[4] gives {2, 2, 15}. A new array is allocated on each call.
            switch (card.Ident)
            {
                case "ACFD":
                case "BEWAKIN":
                case "BEWALO1":
                case "BNWALO":
                    // ACFD and the wave-load cards take both indices from the first two positions,
                    // Data[0] and Data[1].
                    return new int[] {_index_2, (int)card.Data[0], (int)card.Data[1]};
                case "BEISTE":
                case "BELLAX":
                case "BELLO2":
                case "BELOAD1":
                case "BEUSLO":
                case "BEUVLO":
                case "BNACCLO":
                case "BNDISPL":
                case "BNINCO":
                case "BNLOAD":
                case "BNLOAX":
                case "BNTEMP":
                    // Element loads, node loads and BNINCO read the second index from Data[4],
                    // matching the ELNO and NODENO positions GetInfo prints.
                    return new int[] { _index_2, (int)card.Data[0], (int)card.Data[4] };
                case "ADDATA":
                case "BELFIX":
                case "BGRAV":
                case "BLDEP":
                case "BNBCD":
                case "BNDOF":
                case "BNMASS":
                case "BNTRCOS":
                case "BRIGAC":
                case "BRIGDI":
                case "BRIGVE":
                case "BQDP":
                case "GCOORD":
                case "GELREF1":
                case "GBARM":
                case "GBEAMG":
                case "GBOX":
                case "GCHAN":
                case "GCHANR":
                case "GCROINT":
                case "GDOBO":
                case "GECC":
                case "GECCEN":
                case "GELINT":
                case "GELSTRP":
                case "GELTH":
                case "GIORH":
                case "GIORHR":
                case "GLSEC":
                case "GLSECR":
                case "GPIPE":
                case "GSEPSPEC":
                case "GSLAYER":
                case "GSLPLATE":
                case "GSLSTIFF":
                case "GTONP":
                case "GUNIVEC":
                case "GUSYI":
                case "MAXDMP":
                case "MAXSPR":
                case "MCNT":
                case "MGDAMP":
                case "MGLDAMP":
                case "MGLMASS":
                case "MGMASS":
                case "MGSPRNG":
                case "MISOAL":
                case "MISOEML":
                case "MISOHL":
                case "MISOHNL":
                case "MISOPL":
                case "MISOSEL":
                case "MISTEL":
                case "MORSMEL":
                case "MORSSEL":
                case "MORSSOL":
                case "MSHGLSP":
                case "MTEMP":
                case "MTENONL":
                case "MTRMEL":
                case "MTRSEL":
                case "MTRSOL":
                        // Every card keyed by a single leading field lands here, with its index
                        // taken from Data[0].
                        return new int[] {_index_1, (int)card.Data[0] };
                case "DATE":
                case "GLMASS":
                case "IDENT":
                case "IEND":
                case "TEXT":
                        // A one-element array holds the count 0 in element 0, so code that reads
                        // the count and then that many values reads nothing further.
                        return new int[1];		// zero array
                case "GSETMEMB":
                case "RVFATDAM":
                        // GSETMEMB and RVFATDAM skip Data[0] and return Data[1] and Data[2].
                        return new int[] { _index_2, (int)card.Data[1], (int)card.Data[2] };
                case "BEDRAG1":
                case "BEMASS1":
                case "GELMNT1":
                case "GNODE":
                case "SCONCEPT":
                case "SCONMESH":
                case "SCONPLIS":
                case "SPROSELE":
                case "SPROSECT":
                case "SPROMATR":
                case "SPROSEGM":
                case "SPROHYDR":
                case "SPROCODE":
                case "SPROORIE":
                case "SPROECCE":
                case "SPROPILE":
                case "SPROSOIL":
                case "TDELEMNT":
                case "TDFATDAM":
                case "TDLOAD":
                case "TDMATER":
                case "TDNODE":
                case "TDRESREF":
                case "TDSECT":
                case "TDSERIES":
                case "TDSETNAM":
                case "TDSUPNAM":
                case "TDSCONC":
                case "TSLAYER":
                        // Cards whose first data value is not the index return Data[1] as their
                        // single index; for example, a GNODE card with node 5 in Data[1] gives {1,
                        // 5}.
                        return new int[] {_index_1, (int)card.Data[1] };
                default:
                        break;
            }

            // Reached only through the default case, so null means the identifier is in none of
            // the lists above. IEND or TEXT get the array {0} instead, which lets callers tell "no
            // index" apart from "unknown card".
            return null;
        }
    }
}
