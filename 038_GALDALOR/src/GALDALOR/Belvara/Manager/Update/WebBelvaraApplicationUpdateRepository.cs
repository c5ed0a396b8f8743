/*
 * Downloads the update catalogue from the URL captured from application preferences, parses it
 * into BelvaraApplication objects and returns them as a fully built list. Any failure while
 * downloading or parsing surfaces as a DownloadApplicationUpdatesException that carries the URL.
 */
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Manager;

namespace GALDALOR.Belvara.Manager.Update
{
    public class WebBelvaraApplicationUpdateRepository : IBelvaraApplicationUpdateRepository
    {
        private readonly string _belvaraApplicationUpdateConfigFileUrl;

        public WebBelvaraApplicationUpdateRepository(IApplicationPreferences applicationPreferences)
        {
            // The URL is read once here, so a later change to the preference takes effect only in
            // a new repository.
            _belvaraApplicationUpdateConfigFileUrl = applicationPreferences.SoftwareUpdatesConfigFileUrl;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Update", ApplyToStateMachine = false)]
        public IEnumerable<BelvaraApplication> GetLatestBelvaraApplications() => GetLatestBelvaraApps();

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private IEnumerable<BelvaraApplication> GetLatestBelvaraApps()
        {
            // Copying the parse result into a list inside the try forces any deferred parsing to
            // run there, so its errors are wrapped too and callers receive a materialized list.
            var belvaraAppsFromUrl = new List<BelvaraApplication>();
            try
            {
                using (var webClient = new WebClient())
                {
                    var belvaraApps = BelvaraApplicationXmlHelper.ParseFromString(webClient.DownloadString(_belvaraApplicationUpdateConfigFileUrl));
                    belvaraAppsFromUrl.AddRange(belvaraApps);
                }
            }
            catch (Exception ex)
            {
                // Every exception type is caught and rethrown with the original kept as the inner
                // exception.
                throw new DownloadApplicationUpdatesException(string.Format("Something went wrong while trying to download '{0}'.", _belvaraApplicationUpdateConfigFileUrl), ex);
            }

            return belvaraAppsFromUrl;
        }
    }
}
