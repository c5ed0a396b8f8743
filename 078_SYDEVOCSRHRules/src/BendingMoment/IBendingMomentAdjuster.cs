/*
 * Maps application points, a degree of freedom and section properties to a double-keyed dictionary
 * of doubles.
 */
using SYDEVO.Base.Rules.Tools;
using System.Collections.Generic;

namespace SYDEVO.CSRH.Rules.BendingMoment
{
    public interface IBendingMomentAdjuster
    {
        Dictionary<double, double> Execute(List<ApplicationPoint> applicationPoints, DegreeOfFreedom degree, CrossSectionPropertiesCollection cspc);
    }

}
