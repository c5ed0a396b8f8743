using System;
using System.Collections.Generic;
using System.Linq;
using SYDEVO.Base.Geometry;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.FE.ObjectModel.Vessel;
using GALDALOR.Belvara.TextLogger;

namespace SYDEVO.Base.Rules.Tools
{
    /// <summary>
    /// A class containing utilities for calculating cross sectional properities
    /// and normals.
    /// </summary>
    public static class CrossSectionCalc
    {
        /// <summary>
        /// Calculates moment of inertias Y and Z for a crossSection at a specific x
        /// in global cordinates.
        /// </summary>
        /// <param name="elementsToCalculateFor"></param>
        /// <param name="x"> X cordinate to calculate at.</param>
        /// <param name="naZ">Neutral Axis in Z dimension</param>
        /// <param name="naY">Neutral Axis in Y dimension</param>
        /// <param name="moiY">Moment of inertia around Y (out).</param>
        /// <param name="moiZ">Moment of inertia around Z(out).</param>
        public static void CalculateMomentsOfInertiaForCrossSection(
            IList<Element> elementsToCalculateFor, double x,
            double naZ, double naY, out double moiY, out double moiZ
            )
        {
            moiZ = 0d;
            moiY = 0d;

            // Unlike the neutral axis step, coinciding duplicates are not removed here, so each
            // one adds its own area term.
            foreach (var n in elementsToCalculateFor)
            {
                Vector3d center;
                double y;

                var a = n.CalculateCrossSectionalArea(x, out center, out y);

                if (center == null) continue;

                // Only the parallel-axis term A·d² is summed; each element's own inertia is left
                // out. For A = 0.02 and d = 3, the term is 0.18.
                moiZ += a * Math.Pow(center.Z - naZ, 2.0);
                moiY += a * Math.Pow(center.Y - naY, 2.0);
            }
        }

        /// <summary>
        /// Calculates neutral axis and the triangles that are part of the calculationoff 
        /// the X cordinate.
        /// </summary>
        /// <param name="elementsToCalculateFor"></param>
        /// <param name="sectionPosition">position in GLobal X to calculate a cross sections properties</param>
        /// <param name="nautralAxisZ">Neutral axis on Z Axis</param>
        /// <param name="nautralAxisY">Neutral axis on Y Axis</param>
        /// <param name="areaOut"></param>
        /// <param name="thinnerElementsOnX"> thinner elements on X</param>
        public static void CalculateNeutralAxisForCrossSection(
            IList<Element> elementsToCalculateFor, double sectionPosition,
            out double nautralAxisZ, out double nautralAxisY,
            out double areaOut, out List<Element> thinnerElementsOnX)
        {
            // perform placeholders
            double combinedArea = 0d;
            double centerTimesAreaZ = 0d;
            double centerTimesAreaY = 0d;

            // counted elements
            var countedElements =
                new List<Tuple<Element, Vector3d, double>>();

            // loop all elements to calculate cross sectional area and center for each
            foreach (var n in elementsToCalculateFor)
            {
                Vector3d center;
                double y;

                // Elements that do not cross the section give a null centre and are skipped.
                var a = n.CalculateCrossSectionalArea(sectionPosition, out center, out y);

                // check if any faces are not in the same cross section
                if (center == null) continue;

                // update counted elements
                UpdateCountedElements(n, center, a, countedElements);
            }

            // loop to calculate na
            foreach (var n in countedElements)
            {
                combinedArea += n.Item3;
                centerTimesAreaZ += n.Item3 * n.Item2.Z;
                centerTimesAreaY += n.Item3 * n.Item2.Y;
            }

            // With no counted elements combinedArea is zero, so both axes come out NaN instead of
            // throwing.
            nautralAxisZ = centerTimesAreaZ / combinedArea;
            nautralAxisY = centerTimesAreaY/combinedArea;
            areaOut = combinedArea;

            // return the triangles covered in this calculation
            thinnerElementsOnX = countedElements.Select(x => x.Item1).ToList();
        }

        /// <summary>
        /// Updates the value of neutral axis based on an element on a location to keep
        /// track on apparantly malpositionaned duplicates.
        /// </summary>
        /// <param name="element">Element to update in</param>
        /// <param name="center">Center of the area</param>
        /// <param name="areaOnX">The area on X</param>
        /// <param name="countedElements"></param>
        private static void UpdateCountedElements(
            Element element, Vector3d center, double areaOnX,
            List<Tuple<Element, Vector3d, double>> countedElements)
        {
            // check if element center has already been counted
            for (int i = 0; i < countedElements.Count; i++)
            {
                // Two elements whose centres lie within 1e-6 of each other (squared distance
                // 1e-12) count as the same spot, so duplicated plates are counted once.
                if (countedElements[i].Item2.DistanceSquare(center) < 1e-12)
                {
                    // if this is thinner than this element
                    if (areaOnX < countedElements[i].Item3)
                    {
                        countedElements[i] = new Tuple<Element, Vector3d, double>(element, center, areaOnX);
                    }

                    return;
                }
            }
            // this element did not exist in counted elements
            // add it to counted elements.
            countedElements.Add(new Tuple<Element, Vector3d, double>(element, center, areaOnX));
        }
    }
}
