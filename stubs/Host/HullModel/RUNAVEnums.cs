// Stand-in for the hull application's RU-NAV hull model enumerations (absent host): the members the RU_NAV
// rule bases (004, 135, 007) name.
namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public enum RUNAVRestrictedServiceTypes
    {
        DK, DKC, DKN, DKNC, DKNS, DKS, DKSH, LOF1, LOFL1, LOFL2, LOFL3, LOL, LOLL, LOLLL, None, R0, R1, R2, R3, R4, RE, RNoteNone, RestPatrolM, RestPatrolS, RestrictedOceanWithRestrictionNumeral_6, RestrictedOceanWithRestrictionNumeral_7, RestrictedOceanWithRestrictionNumeral_8, UnRestr_100, UnRestr_150, UnRestr_200, UnRestr_300, Undefined, Unrestricted_OceanEngineeringVessel, near_coastal, near_coastalSheltered, sheltered
    }
}
