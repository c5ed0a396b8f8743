// The Manager model's string resources that its files read (the .resx is not part of the first commit).
namespace GALDALOR.Belvara.Manager.Model.Properties
{
    internal static class Resources
    {
    }
}
