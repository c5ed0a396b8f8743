/*
 * Contract for getting and setting clipboard text as plain strings.
 */
namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    public interface IClipboardService
    {
        string GetText();

        void SetText(string text);
    }
}
