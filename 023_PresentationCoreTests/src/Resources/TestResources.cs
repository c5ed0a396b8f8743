/*
 * Opens a resource embedded in this assembly by prefixing the given name with this class's
 * namespace, as manifest resource names require.
 */
using System.IO;
using System.Reflection;

namespace PresentationCoreTests.Resources
{
    static class TestResources
    {
        public static Stream GetStream(string resourceName)
        {
            var type = typeof(TestResources);
            var assembly = type.Assembly;
            // GetManifestResourceStream returns null when no resource has this full name.
            var fullyQualifiedResource = type.Namespace + "." + resourceName;
            return assembly.GetManifestResourceStream(fullyQualifiedResource);
        }
    }
}
