/*
 * Bundles a display header with two caller-supplied delegates: one applies or removes color coding
 * on a given FEMDataProvider, and the other reports whether the command is available.
 */
using System;

namespace AlsaVik.FEAModelGraphics.Graphics
{
    internal class ColorCodeCommandFEM
    {
        private readonly Action<FEMDataProvider, bool> _perform;
        private readonly Func<bool> _isEnabled;
        private readonly string _header;

        public ColorCodeCommandFEM(string header, Action<FEMDataProvider, bool> perform, Func<bool> isEnabled)
        {
            _perform = perform;
            _header = header;
            _isEnabled = isEnabled;
        }

        public void ApplyColorCoding(FEMDataProvider dataProvider, bool enable)
        {
            _perform(dataProvider, enable);
        }

        public string Header => _header;
        /// <summary>
        /// Checked is only stored state, and neither ApplyColorCoding nor IsEnbled reads or sets
        /// it.
        /// </summary>
        public bool Checked { get; set; }

        public bool IsEnbled()
        {
            return _isEnabled();
        }
    }
}
