/*
 * Parameter is a plain name/value string pair that behavior definitions attach to a verb.
 * ParameterCollection wraps an ObjectModel.Collection and forwards most ICollection members to it.
 * The indexer, Contains and Remove identify a parameter only by its Name, compared with invariant
 * culture and ignoring case, and never look at Value. Add does not check for duplicates, so two
 * parameters with the same name can both be stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Core
{
    /// <summary>
    /// behavior parameter
    /// </summary>
    public class Parameter
    {
        #region Public Properties
        /// <summary>
        /// parameter name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// parameter value in string form
        /// </summary>
        public string Value { get; set; }
        #endregion
    }

    /// <summary>
    /// The list of parameters
    /// </summary>
    public class ParameterCollection : ICollection<Parameter>
    {
        /// <summary>
        /// Backing store that every ICollection member forwards to, so Count, IsReadOnly,
        /// enumeration order and CopyTo all follow it.
        /// </summary>
        readonly ICollection<Parameter> _parameters;

        #region Constructor
        /// <summary>
        /// construct parameter collection
        /// </summary>
        public ParameterCollection()
        {
            _parameters = new System.Collections.ObjectModel.Collection<Parameter>();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// look up the parameter by name
        /// </summary>
        /// <param name="key">index Key</param>
        /// <returns></returns>
        public Parameter this[string key]
        {
            get
            {
                // First throws InvalidOperationException when no parameter has the name; when
                // several share it, the one added earliest is returned.
                return _parameters.First(x => x.Name.Equals(key, StringComparison.InvariantCultureIgnoreCase));
            }
        }
        #endregion

        #region Interface ICollection<Parameter> Members
        /// <summary>
        /// enumerator of the collection
        /// </summary>
        /// <returns></returns>
        public IEnumerator<Parameter> GetEnumerator()
        {
            return _parameters.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }


        /// <summary>
        /// No duplicate check: adding "Path" twice stores both entries, and the indexer will only
        /// ever return the first.
        /// </summary>
        public void Add(Parameter item)
        {
            _parameters.Add(item);
        }

        public void Clear()
        {
            _parameters.Clear();
        }

        public bool Contains(Parameter item)
        {
            // Matching is by name alone, so {Name="Path", Value="a"} reports true against a stored
            // {Name="path", Value="b"}.
            return _parameters.Any(x => x.Name.Equals(item.Name, StringComparison.InvariantCultureIgnoreCase));
        }

        public void CopyTo(Parameter[] array, int arrayIndex)
        {
            _parameters.CopyTo(array, arrayIndex);
        }

        public bool Remove(Parameter item)
        {
            var param = _parameters.FirstOrDefault(x => x.Name.Equals(item.Name, StringComparison.InvariantCultureIgnoreCase));
            // Returns true both when no parameter has the name and when the first name match is
            // removed; further entries with the same name stay.
            return param == null || _parameters.Remove(param);
        }

        public int Count
        {
            get { return _parameters.Count; }
        }

        public bool IsReadOnly
        {
            get { return _parameters.IsReadOnly; }
        }
        #endregion
    }
}
