using System;
using System.Collections.Generic;

namespace OBBEBEX.Sigma.Scripting.Core
{
    /// <summary>
    /// Table of registered variables and their types.
    /// </summary>
    public class VarTable
    {
        #region Fields

        private Dictionary<String, object> _varTypeTable;

        #endregion Fields

        #region Ctor

        public VarTable()
        {
            _Initialize(null);
        }

        public VarTable(VarTable? sourceTable)
        {
            _Initialize(sourceTable);
        }

        #endregion

        #region Init

        private void _Initialize(VarTable? sourceTable)
        {
            // The dictionary is shared with the source table rather than copied, so adds and
            // removes affect both tables.
            if (sourceTable != null)
                _varTypeTable = sourceTable._varTypeTable;
            else
                _varTypeTable = new Dictionary<String, object>();
        }


        #endregion

        #region Properties

        /// <summary>
        /// Provide access to the dictionary object containing name and type of registered variables
        /// </summary>
        public IDictionary<string, object> TypeTable => _varTypeTable;

        /// <summary>
        /// Get the number of variable bindings in the symbol table
        /// </summary>
        public int Count => _varTypeTable.Count;

        #endregion Properties

        #region Methods

        /// <summary>
        /// Add a new variable; a duplicate name is rejected
        /// </summary>
        /// <param name="varName">variable name</param>
        /// <param name="varType">the variable type</param>
		public void Add(string varName, System.Type varType)
        {
            _AddTypedVar(varName, varType);
        }

        /// <summary>
        /// Add a variable from type name; a duplicate name is rejected
        /// </summary>
        /// <param name="varName">variable name</param>
        /// <param name="type">Name of the type</param>
        public void Add(string varName, string type)
        {
            _AddTypedVar(varName, type);
        }

        /// <summary>
        /// Get the type of a variable
        /// </summary>
        /// <param name="varName">Variable name</param>
        /// <returns>Variable type</returns>
        public object? TypeOfVariable(string varName)
        {
            object? varType = null;
            if ( HasVariable( varName ) )
                varType = _varTypeTable[varName];
            return varType;
        }


        /// <summary>
        /// Check if a variable with the specified name is registered
        /// </summary>
        /// <param name="varName">Variable name</param>
        /// <returns>True if the variable exists is this registry</returns>
        public bool HasVariable(string varName)
        {
            return _varTypeTable.ContainsKey(varName);
        }

        /// <summary>
        /// Remove the identified variable from the symbol table
        /// </summary>
        /// <param name="varName">The name of the variable</param>
        public void Remove(string varName)
        {
            if (this.HasVariable(varName))
                _varTypeTable.Remove(varName);
        }

        private void _AddTypedVar(string varName, object type)
        {
            // Names are matched by ordinal, case-sensitive comparison; a duplicate throws instead
            // of overwriting.
            if (!HasVariable(varName))
            {
                _varTypeTable.Add(varName, type);
            }
            else
            {
                throw (new System.Exception(string.Format("Duplicate variable defined: {0}", varName)));
            }
        }

        #endregion Methods

    }
}
