/*
 * Names a map from int keys to inner double-to-double maps, adding no behaviour.
 */
using System.Collections.Generic;

namespace SYDEVO.Base;

public class TargetsForPositions : Dictionary<int, Dictionary<double, double>>
{
}
