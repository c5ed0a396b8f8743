/*
 * Reads a structural report line by line and collects one-node spring elements and node
 * coordinates into a GenieSpringToGroundElementProvider. A state machine drives the reading. It
 * skips lines until the element table's dashed separator appears, then records element and node
 * ids for each "Spring_1n" row. The first row that is neither spacer nor element moves it on to
 * seek the node table's separator. It then stores node positions until a row fails to match.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Belvara.Manager.Model.Activities.InputGenerator
{
    public class GenieSpringToGroundSpringParser
    {
        /// <summary>
        /// Element rows are a label, then semicolon-separated element id, element type and first
        /// node id; any later columns are ignored.
        /// </summary>
        private readonly Regex _elementLineRegex = new Regex(@"^\s*(\<?\w+\>?)\s*;(?<element_id>\d+)\s*;(?<element_type>\w+)\s*;(?<node_id>\d+)");
        /// <summary>
        /// Node rows begin with a space and carry an id plus x, y and z; the coordinate pattern
        /// admits digits, signs, points and E/e, so double.Parse does the real number checking.
        /// </summary>
        private readonly Regex _nodeLineRegex = new Regex(@"^ (?:\w|\d)*\s*;(?<node_id>\d+)\s*;(?<x>-?(?:\d+|\+|\-|\.|E|e)+)\s*;(?<y>-?(?:\d+|\+|\-|\.|E|e)+)\s*;(?<z>-?(?:\d+|\+|\-|\.|E|e)+)$");
        /// <summary>
        /// Ten columns of twelve dashes, separated by semicolons, open the element table.
        /// </summary>
        private readonly Regex _horizonstalElementsSeparatorRegex = new Regex(@"^ (?:-{12};){9}-{12}$");
        /// <summary>
        /// Five dashed columns open the node table, which lets it be told apart from the element
        /// separator.
        /// </summary>
        private readonly Regex _horizontalNodesSeparatorRegex = new Regex(@"^ (?:-{12};){4}-{12}$");
        /// <summary>
        /// A line of exactly two spaces counts as a spacer inside the element table.
        /// </summary>
        private readonly Regex _spacerLineRegex = new Regex(@"^  $");

        public GenieSpringToGroundElementProvider ParseElementsAndNodesReport(string reportPath)
        {
            var provider = new GenieSpringToGroundElementProvider();
            using (var reader = new StreamReader(File.OpenRead(reportPath)))
            {
                var state = ElementsAndNodesParserState.LookingForElements;

                // Reading stops at end of stream, so a report without a node table still returns
                // the elements found.
                while (reader.Peek() > -1)
                {
                    var line = reader.ReadLine();

                    switch (state)
                    {
                        case ElementsAndNodesParserState.LookingForElements:
                            state = LookForElements(line);
                            break;
                        case ElementsAndNodesParserState.ParsingElements:
                            state = ParseElements(line, provider);
                            break;
                        case ElementsAndNodesParserState.LookingForNodes:
                            state = LookForNodes(line);
                            break;
                        case ElementsAndNodesParserState.ParsingNodes:
                            state = ParseNodes(line, provider);
                            break;
                        // Done is noticed only when the following line is read, so parsing stops
                        // one line after the node table ends.
                        case ElementsAndNodesParserState.Done:
                            return provider;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }

            return provider;
        }

        private ElementsAndNodesParserState LookForElements(string line)
        {
            if (!_horizonstalElementsSeparatorRegex.IsMatch(line))
            {
                return ElementsAndNodesParserState.LookingForElements;
            }

            return ElementsAndNodesParserState.ParsingElements;
        }

        private ElementsAndNodesParserState ParseElements(string line, GenieSpringToGroundElementProvider provider)
        {
            if (_spacerLineRegex.IsMatch(line))
            {
                return ElementsAndNodesParserState.ParsingElements;
            }

            var match = _elementLineRegex.Match(line);
            if (!match.Success)
            {
                // The row that ends the element table is not checked against the node separator,
                // so the separator must come on a later line.
                return ElementsAndNodesParserState.LookingForNodes;
            }

            // Comparison is exact and case-sensitive.
            if (!match.Groups["element_type"].ToString().Equals("Spring_1n"))
            {
                return ElementsAndNodesParserState.ParsingElements;
            }

            // The regex guarantees digits only, but a value above uint.MaxValue throws
            // OverflowException.
            var elementId = uint.Parse(match.Groups["element_id"].ToString());
            var nodeId = uint.Parse(match.Groups["node_id"].ToString());

            provider.AddSprintToGroundElement(elementId, nodeId);
            return ElementsAndNodesParserState.ParsingElements;
        }

        private ElementsAndNodesParserState LookForNodes(string line)
        {
            if (!_horizontalNodesSeparatorRegex.IsMatch(line))
            {
                return ElementsAndNodesParserState.LookingForNodes;
            }

            return ElementsAndNodesParserState.ParsingNodes;
        }

        private ElementsAndNodesParserState ParseNodes(string line, GenieSpringToGroundElementProvider provider)
        {
            var match = _nodeLineRegex.Match(line);
            if (!match.Success)
            {
                return ElementsAndNodesParserState.Done;
            }

            var nodeId = uint.Parse(match.Groups["node_id"].ToString());
            // Invariant culture makes "1.5E+02" parse as 150 regardless of the machine's locale.
            var x = double.Parse(match.Groups["x"].ToString(), CultureInfo.InvariantCulture);
            var y = double.Parse(match.Groups["y"].ToString(), CultureInfo.InvariantCulture);
            var z = double.Parse(match.Groups["z"].ToString(), CultureInfo.InvariantCulture);

            provider.AddNodePosition(nodeId, new Vector3D(x, y, z));
            return ElementsAndNodesParserState.ParsingNodes;
        }
    }
}
