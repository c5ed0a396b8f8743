using GALDALOR.Belvara.Commons.ApplicationCore;

namespace HullPlugins.Tests
{
    /// <summary>
    /// The Nauticus Hull and General Cross Section starts register a converter on the scripting
    /// service (frame-number notation) before any script runs.
    /// </summary>
    public class ScriptingServiceStartTests
    {
        [Test]
        public void Start_RegisteredConvertersRewriteEachCommandInOrder_OnceEach()
        {
            var service = new ScriptingService(null);
            Func<string, string> frames = s => s.Replace("#", "10*");
            service.RegisterPreExecutionConverter(frames);
            service.RegisterPreExecutionConverter(s => s.Replace("10*", "100*"));
            service.RegisterPreExecutionConverter(frames);

            Assert.That(service.Execute("#2 + 1;"), Is.EqualTo(201));
        }
    }
}
