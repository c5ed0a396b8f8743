// Row of the maximum section-modulus requirements that ListHGMaxSM holds, written from its RU-NAV twin
// (069's Interfaces HGMaxSM) with the RV5 requirement rows.
using RuleInterfaces.MELVENIX_RV5;

namespace BriraTor.Interfaces
{
    public class HGMaxSM
    {
        public HGSectModReq SeaBt { get; set; }
        public HGSectModReq SeaDk { get; set; }
        public HGSectModReq HarBt { get; set; }
        public HGSectModReq HarDk { get; set; }
        public HGSectModReq FloBt { get; set; }
        public HGSectModReq FloDk { get; set; }
    }
}
