using System.Collections.Generic;
using SYDEVO.FE.ObjectModel.Vessel;

namespace SYDEVO.Base.Rules.Tools
{
    public class CrossSectionPropertiesCollection
    {
        /// <summary>
        /// Placeholder for cross sections
        /// </summary>
        private List<CrossSectionProperties> _crossSectionProperties;

        #region Constructors

        public CrossSectionPropertiesCollection()
        {
            _crossSectionProperties = new List<CrossSectionProperties>();
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns the first stored entry that matches x and factor within 1e-3, or null when none
        /// does.
        /// </summary>
        public CrossSectionProperties GetCrossSectionProperties(double x, double factor)
        {
            CrossSectionProperties crossSectionProp = null;
            var found = false;

            for (var i = 0; i < _crossSectionProperties.Count && !found; i++)
            {
                if (_crossSectionProperties[i].Match(x, factor))
                {
                    found = true;
                    crossSectionProp = _crossSectionProperties[i];
                }
            }

            return crossSectionProp;
        }

        /// <summary>
        /// Get all the cross section properties.
        /// </summary>
        /// <returns>
        /// List of CrossSectionProperties.
        /// </returns>
        public List<CrossSectionProperties> GetCrossSectionProperties()
        {
            // Hands out the live list, so changes the caller makes show up in this collection.
            return _crossSectionProperties;
        }

        /// <summary>
        /// Adds a cross section properties to the placeholder.
        /// </summary>
        /// <param name="x">
        /// X location of cross sectional neutral axis.
        /// </param>
        /// <param name="naY">
        /// Neutral axis around Y axis.
        /// </param>
        /// <param name="naZ">
        /// Neutral axis around z axis
        /// </param>
        /// <param name="area">
        /// Area of the cross section.
        /// </param>
        /// <param name="moiY">
        /// Moment of inertia around Y dimension.
        /// </param>
        /// <param name="moiZ">
        /// Moment of Inertia Around Z dimension.
        /// </param>
        /// <param name="factor"></param>
        /// <param name="elements"></param>
        /// <param name="thinnerElementsOnX"></param>
        public void AddCrossSectionProperties(
            double x, double naY, double naZ, double area, double moiY, double moiZ, double factor, IList<Element> elements, IList<Element> thinnerElementsOnX)
        {
            // No duplicate check happens here, so adding a matching x and factor twice leaves the
            // first entry to win in lookups.
            var crosssection =
                new CrossSectionProperties(x, naY, naZ, area, moiY, moiZ, factor, elements, thinnerElementsOnX);

            this._crossSectionProperties.Add(crosssection);
        }
        #endregion Methods
    }
}
