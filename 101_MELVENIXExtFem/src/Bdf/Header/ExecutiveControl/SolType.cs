/*
 * Names solution sequences, each pinned to an explicit integer, so casting a member to int gives
 * that code rather than its declaration position.
 */
namespace MELVENIX.ExtFem.Bdf.Header.ExecutiveControl;

public enum SolType
{
    SeStatic = 101,
    SeModes = 103,
    SeBuckl = 105,
    NlStatic = 106,
    SeDcEig = 107,
    SeDFreq = 108,
    SeDTran = 109,
    SeMcEig = 110,
    SeMFreq = 111,
    SeMTran = 112,
    CycStatX = 114,
    CycMode = 115,
    CycBuckl = 116,
    CycFreq = 118,
    NlTran = 129,
    AeStat = 144,
    SeFlutTr = 145,
    SeAero = 146,
    NlScSh = 153,
    NlTcSh = 159,
    DbTrans = 190,
    DesOpt = 200,
    Nonlin = 400,
}
