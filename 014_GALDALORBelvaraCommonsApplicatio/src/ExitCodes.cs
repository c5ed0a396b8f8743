/*
 * Named integer exit codes, passable to IApplicationService.Exit or RequestExit.
 */
namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    public static class ExitCodes
    {
        public const int InvalidLicense = 1;
    }
}
