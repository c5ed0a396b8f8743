/*
 * Exposes an IContext's variables as dynamic properties. Reads go through GetValue, and writes go
 * through BindVariable, so setting a property on the module can create a context variable. It
 * reports every property name as present and no methods at all. Invoking any method logs an error
 * and throws ScriptException.
 */
namespace OBBEBEX.Sigma.Scripting.Core
{
    public class ScriptModule : IDynamicObject
    {
        private IContext _context;

        public ScriptModule( IContext context )
        {
            _context = context;
        }

        public object? GetProperty( string propertyName )
        {
            var varVal = _context.GetValue( propertyName );
            return varVal;
        }

        public void SetProperty( string propertyName, object? value )
        {
            _context.BindVariable( propertyName, value );
        }

        public bool HasProperty( string propertyName )
        {
            return true; // variables can be added to the context on the fly
        }

        public bool HasMethod( string methodName )
        {
            return false;
        }

        public object? InvokeMethod(string methodName, object?[]? arguments)
        {
            var msg = string.Format( "ScriptModule class has no methods" );
            LogUtility.Error( msg );
            throw new ScriptException( msg );
        }
    }
}
