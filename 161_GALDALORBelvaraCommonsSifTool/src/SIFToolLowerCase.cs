using System;

namespace GALDALOR.Belvara.Commons.SifTool
{
    /// <summary>
    /// Wrappers that turn native status codes into exceptions, treating the listed non-zero codes
    /// as expected outcomes.
    /// </summary>
    internal static class SIFToolLowerCase
    {
        #region Methods

        internal static void csel73(ref int superElementReference)
        {
            int ISTAT = 0;
            GALDALOR.Belvara.Commons.SifTool.SIFTool.CSEL73(ref superElementReference, ref ISTAT);
            switch (ISTAT)
            {
                //   0. if (it's important to have a current superelement)
                //7345.       superelement has been opened again this may happen because
                //7345.       table already have been updated
                case 0:
                // Status 7345 is accepted, and the reference is negated so that callers can tell a
                // reopened superelement from a fresh selection.
                case 7345:
                    if (ISTAT == 7345)
                    {
                        superElementReference = -superElementReference;
                    }
                    break;

                default:
                    throw new ArgumentException(SIFMethods.Methods("SIFToolLowerCase.csel73.SIFTool.CSEL73", ISTAT));                    
            }
        }

        internal static void gnrc73(string card, int[] IREF, ref int NREF, out int NWG)
        {
            int ISTAT = 0;
            NWG = 0;
            GALDALOR.Belvara.Commons.SifTool.SIFTool.GNRC73(card, ref  NWG, IREF, ref NREF, ref ISTAT);
            switch (ISTAT)
            {
                case 0:
                    break;

                // These statuses mean no record was found; NWG is reset to 0 so that callers read
                // nothing.
                case 7309:
                case 7331:
                    NWG = 0;
                    break;

                default:
                   throw new ArgumentException(SIFMethods.Methods("SIFToolLowerCase.gnrc73.SIFTool.GNRC73", ISTAT));                   
            }
        }

        internal static void gres73(AdministrateDataRecord recordAdministrator, string card, int[] IREF, ref int NREF, out int NWG)
        {
            // Since this native method can be called  more than  once during a session of data transfer, INITDATAREC
            // need to be called.
            recordAdministrator.InitializeRecord();

            int ISTAT = 0;
            NWG = 0;

            while (ISTAT == 0)
            {
                GALDALOR.Belvara.Commons.SifTool.SIFTool.GRES73(card, ref NWG, IREF, ref NREF, recordAdministrator.record, ref recordAdministrator.recLength, ref ISTAT);

                switch (ISTAT)
                {
                    case 0:
                        return;

                    // Card not present. 
                    case 7305:
                        NWG = 0;
                        return;

                    case 7306:
                    case 7309:
                        NWG = 0;
                        return;

                    // Status 7304 means the record buffer was too small: it is enlarged and the
                    // read is retried, so this loop ends only on another status.
                    case 7304:
                        ISTAT = 0;
                        recordAdministrator.ExtendRecord();
                        break;

                    default:
                        throw new ArgumentException(SIFMethods.Methods("SIFToolLowerCase.gres73.SIFTool.GRES73", ISTAT));
                }
            }
        }

        internal static void sfir73(string Key, ref int ILOP)
        {
            int ISTAT = 0;
            GALDALOR.Belvara.Commons.SifTool.SIFTool.SFIR73(Key, ref ILOP, ref ISTAT);
            // Only negative statuses throw; positive ones pass through silently.
            if (ISTAT < 0)
            {
                throw new ArgumentException(SIFMethods.Methods("SIFToolLowerCase.sfir73.SIFTool.SFIR73", ISTAT));
            }
        }
        #endregion
    }
}
