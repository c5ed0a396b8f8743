/*
 * Extends StreamReader over a caller-supplied stream with a ProgressChanged event, raised by a
 * private helper that wraps a progress value in the nested event args.
 */
using System;
using System.IO;

namespace GALDALOR.Belvara.Commons.IO.Hydro
{
    public class GdfReader : StreamReader
    {
        public GdfReader(Stream s)
            : base(s)
        {
        }

        public event EventHandler<ReadProgressEventArgs> ProgressChanged;

        public void ReadHeader()
        {
        }

        public void ReadPanel()
        {
        }

        private void OnProgressChanged(double progress)
        {
            // Copying the delegate first means an unsubscribe between the null check and the call
            // cannot leave a null delegate to invoke.
            var handler = ProgressChanged;
            if (handler != null)
            {
                var e = new ReadProgressEventArgs
                {
                    Progress = progress
                };
                handler.Invoke(this, e);
            }
        }

        public class ReadProgressEventArgs : EventArgs
        {
            public double Progress { get; set; }
        }
    }
}
