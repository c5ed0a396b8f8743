/*
 * Keeps an ordered list of type systems and answers a type lookup by asking each one in the order
 * it was added. It returns the first non-null result, or null when none matches or the list is
 * empty. Adding an instance the list already contains is ignored, using the list's equality check.
 * RebuildTypeSystems calls Rebuild on every registered system in that same order.
 */
using System;
using System.Collections.Generic;

namespace OBBEBEX.Sigma.Scripting.Core
{
    internal class TypeSystemHost : ITypeSystemHost
    {
        List<ITypeSystem> _typeSystems;
        internal TypeSystemHost()
        {
            _typeSystems = new List<ITypeSystem>();
        }

        #region ITypeSystemHost Members

        public bool HasTypeSystems => 0 < _typeSystems.Count;

        public IList<ITypeSystem> TypeSystems => _typeSystems;

        public void AddTypeSystem( ITypeSystem typeSystem )
        {
            if ( !_typeSystems.Contains( typeSystem ) )
                _typeSystems.Add( typeSystem );
        }
        #endregion ITypeSystemHost Members

        #region ITypeProvider Members
        public IDynamicType? FindType( string typeName )
        {
            IDynamicType? type = null;
            foreach ( var tsys in _typeSystems )
                {
                    type = tsys.FindType( typeName );
                    if ( type != null )
                        break;
                }
            return type;

        }
        #endregion ITypeProvider Members

        #region ITypeSystem Members

        public void RebuildTypeSystems()
        {
            foreach ( var tsys in _typeSystems )
                tsys.Rebuild();
        }

        #endregion
    }
}
