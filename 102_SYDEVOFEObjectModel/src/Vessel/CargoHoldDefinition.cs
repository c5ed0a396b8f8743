/*
 * Builds three consecutive cargo holds from a list of bulkhead position strings, plus a sorted
 * list of web frame and hold-end bulkhead positions. The constructor parses and sorts the
 * positions, snaps the lowest and highest to the nearest entry of xPositions, and inserts the
 * given aft and fore mid-hold positions between them. The hold ends are then merged with the web
 * frame keys, and the shared Env.Vessel.WebframeAndBhdPositionsNewGui list is updated.
 * ListFramesAndBulkheads may return that shared list instead of this instance's own. MidX is the
 * xPositions entry nearest the middle hold's centre.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.Base;

namespace SYDEVO.FE.ObjectModel.Vessel
{
    public class CargoHoldDefinition : ICargoHoldDefinition
    {
        /// <summary>
        /// Keyed by X position; only the keys are used, copied into the combined list.
        /// </summary>
        private readonly Dictionary<double, TransverseWebFrame> transverseWebFrames;
        /// <summary>
        /// Filled once during construction and then sorted; it may contain a position twice when a
        /// hold end equals a web frame key.
        /// </summary>
        private readonly List<double> transverseWebFramesAndCargoHoldEndBhds = new List<double>();

        private List<CargoHold> cargoHolds;
        public List<CargoHold> CargoHolds { get { return cargoHolds; } }
        public double MidX { get; private set; }

        public CargoHoldDefinition(IList<string> bulkPositions, 
                                   Dictionary<double, TransverseWebFrame> transverseWebFrames, FemDataSource femDataSource, double aftMidHoldPosition, double fwdMidHoldPosition, double[] xPositions)
        {
            this.transverseWebFrames = transverseWebFrames;
            // At least two position strings are required; null or fewer throws
            // InvalidDataException.
            if ((bulkPositions != null) && (bulkPositions.Count > 1))
            {
                DefineCargoHolds(bulkPositions, xPositions, aftMidHoldPosition, fwdMidHoldPosition, femDataSource);
            }
            else
            {
                throw new System.IO.InvalidDataException("Missing definitions of bulkheads in input file.");
            }
            // Must follow DefineCargoHolds, because CargoHoldMiddle reads cargoHolds[1].
            var closestXOfMidHold = Env.FindJClosestToTargetPosition(xPositions, (CargoHoldMiddle.BulkheadFrom.Position + CargoHoldMiddle.BulkheadTo.Position)/2);
            MidX = xPositions[closestXOfMidHold];
        }

        private void DefineCargoHolds(IEnumerable<string> bulkPositions, double[] xPositions, double aftMidHoldPosition, double fwdMidHoldPosition, FemDataSource femSource)
        {
            cargoHolds = new List<CargoHold>();
            // Only the first and last of the sorted positions are used; any bulkheads in between
            // are ignored.
            var bulkheads = GroupBulkheads(bulkPositions).ToArray();

            var closestToFirst = Env.FindJClosestToTargetPosition(xPositions, bulkheads.First().Key);
            var bhd1 = new BulkHead(xPositions[closestToFirst], "1st");
            // The mid-hold positions are used as given, without snapping to xPositions.
            var bhd2 = new BulkHead(aftMidHoldPosition, "2nd");
            var bhd3 = new BulkHead(fwdMidHoldPosition, "3rd");

            var closestToLast = Env.FindJClosestToTargetPosition(xPositions, bulkheads.Last().Key);
            var bhd4 = new BulkHead(xPositions[closestToLast], "4th");

            cargoHolds.Add(new CargoHold(bhd1, bhd2));
            cargoHolds.Add(new CargoHold(bhd2, bhd3));
            cargoHolds.Add(new CargoHold(bhd3, bhd4));

            // Runs after cargoHolds is filled, since it reads cargoHolds[2].
            UpdateEnvTWFandBHDpositionsNewGui();
        }

        private static IEnumerable<KeyValuePair<double, string>> GroupBulkheads(IEnumerable<string> bulkPositions)
        {
            var pairs = new Dictionary<double, string>();
            var i = 1;
            foreach (var pos in bulkPositions)
            {
                double position;
                // Invariant culture with thousands separators disallowed, so "12.5" parses while
                // "12,5" fails and throws.
                if (double.TryParse(pos, System.Globalization.NumberStyles.Any & ~System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out position))
                {
                    // A repeated position makes Dictionary.Add throw ArgumentException.
                    pairs.Add(position, "Bulkhead" + i);
                    i++;
                }
                else
                {
                    Logger.Info(null, "Could not parse bulkhead position. Make sure you use dot as a real part delimiter.");
                    throw new ArgumentException("Could not parse bulkhead position. Make sure you use dot as a real part delimiter.");
                }
            }

            // Ascending X, so First is the lowest position and Last the highest.
            return pairs.OrderBy(key => key.Key);
        }

        public double[] ListFramesAndBulkheads(bool includeNonCargoholdEndBhds)
        {
            // rudder bulkhead only included in gui.li (new growable from 202111), not in BehaviorOptions.li.
            if (Env.SydevoAdjusterEnabled && Env.Vessel.WebframeAndBhdPositionsNewGui.Count > 0 && includeNonCargoholdEndBhds)
            {
                return Env.Vessel.WebframeAndBhdPositionsNewGui.ToArray();
            }
            else
            {
                return transverseWebFramesAndCargoHoldEndBhds.ToArray();
            }
        }

        private void UpdateEnvTWFandBHDpositionsNewGui()
        {
            // rudder bulkhead only included in gui.li, not in BehaviorOptions.li.
            List<double> cargoHoldEndBhds = new List<double>();
            // Takes the aft bulkhead of each of the three holds, then the fore end of the last,
            // giving four ordered positions.
            foreach (var ch in cargoHolds)
            {
                cargoHoldEndBhds.Add(ch.BulkheadFrom.Position);
            }
            cargoHoldEndBhds.Add(cargoHolds[2].BulkheadTo.Position);

            // Decided before any additions below: true when the shared list already holds more
            // entries than the web frame list.
            bool newGui2021_onlyAfter118209 = Env.Vessel.WebframeAndBhdPositionsNewGui.Count > Env.Vessel.WebframePositionsNewGui.Count;

            // add o/new TWFs in list
            transverseWebFramesAndCargoHoldEndBhds.AddRange(transverseWebFrames.Keys.ToList());
            
            // add o/new bulkheads in list
            foreach (var ch in cargoHoldEndBhds)
            {
                // Exact double comparison; snapped values match only if identical to an entry.
                if (!Env.Vessel.WebframeAndBhdPositionsNewGui.Contains(ch))
                {
                    // In this case nothing is added and only the first or last position gets a
                    // warning; inner ones are skipped silently.
                    if (newGui2021_onlyAfter118209) // should not happen in reality
                    {
                        string bhdName = String.Empty;
                        if (ch == cargoHoldEndBhds.First())
                        {
                            bhdName = "Aftmost";
                        }
                        else if (ch == cargoHoldEndBhds.Last())
                        {
                            bhdName = "Foremost";
                        }

                        if ( bhdName != String.Empty)
                        {
                            Logger.NewLine();
                            Logger.Warn(this, "Warning: " + bhdName + " bulkhead position is missing in x-positions of transverse members");
                            Logger.NewLine();
                        }
                    }
                    else // set old gui positions as new gui positions for 2021.
                    {
                        // Otherwise the missing hold end is appended to the shared list.
                        Env.Vessel.WebframeAndBhdPositionsNewGui.Add(ch);
                    }
                }
                // Every hold end goes into this instance's list whether or not the shared list had
                // it.
                transverseWebFramesAndCargoHoldEndBhds.Add(ch);
            }

            // Both lists are sorted ascending after all additions.
            Env.Vessel.WebframeAndBhdPositionsNewGui.Sort();
            transverseWebFramesAndCargoHoldEndBhds.Sort();
        }

        public CargoHold CargoHoldMiddle
        {
            // The hold between the second and third bulkheads, i.e. the mid-hold positions given
            // to the constructor.
            get { return cargoHolds[1]; }
        }
    }
}
