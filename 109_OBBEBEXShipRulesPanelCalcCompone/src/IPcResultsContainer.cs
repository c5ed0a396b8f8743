/*
 * A generic store of result objects. Results go in singly, with an id, or as a range. They come
 * out as a typed list, as the item with the largest or smallest chosen number, or as a filtered
 * container.
 */
using System;
using System.Collections.Generic;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public interface IPcResultsContainer
    {
        List<T> GetResults<T>() where T : class;
        /// <summary>
        /// The caller supplies the number to compare through propertyGetter, so any double-valued
        /// member of T can drive the pick.
        /// </summary>
        T GetMax<T>(Func<T, double> propertyGetter) where T : class;
        T GetMin<T>(Func<T, double> propertyGetter) where T : class;
        void AddResult<T>(T result) where T : class;
        void AddResult<T>(string id, T result) where T : class;
        void AddResultsRange<T>(IEnumerable<T> resultsRange) where T:class;
        /// <summary>
        /// This returns another IPcResultsContainer, so filters can be chained. The property is
        /// named by a string, so the compiler cannot check the name against T.
        /// </summary>
        IPcResultsContainer Where<T>(string propertyName, object propertyValue) where T : class;
    }
}
