/*
 * A string-keyed property bag that acts as a dynamic script object: a property is created on its
 * first write, read back by name, and the object has no methods. ToString renders the contents as
 * brace-delimited text with one entry per line.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class JsonObject : OBBEBEX.Sigma.Scripting.Core.IDynamicObject
    {
        Dictionary<string, Object> _values;

        public IEnumerable<string> Properties
        {
            get
            {
                return _values.Keys;
            }
        }

        public JsonObject()
        {
            _values = new Dictionary<string, Object>();
        }

        /// <summary>
        /// A missing name returns null, the same as a property stored as null; use HasProperty to
        /// tell the two apart.
        /// </summary>
        public object GetProperty(string propertyName)
        {
            if (_values.ContainsKey(propertyName))
                return _values[propertyName];

            return null;
        }

        /// <summary>
        /// Writing an existing name overwrites it, so each name holds one value.
        /// </summary>
        public void SetProperty(string propertyName, object value)
        {
            if (_values.ContainsKey(propertyName))
                _values[propertyName] = value;
            else
                _values.Add(propertyName, value);
        }

        public bool HasProperty(string propertyName)
        {
            return _values.ContainsKey(propertyName);
        }

        public bool HasMethod(string methodName)
        {
            return false;
        }

        public object InvokeMethod(string methodName, object[] arguments)
        {
            throw new InvalidOperationException("JsonObject has no methods");
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("{");
            foreach (var p in _values)
            {
                // Doubles use the invariant culture, so 2.5 prints as 2.5 under every locale.
                // Other values use their own ToString, without quotes, and entries have no commas
                // between them.
                if (p.Value is double)
                {
                    sb.AppendFormat("\t\"{0}\" : {1}", p.Key, ((double)p.Value).ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    sb.AppendFormat("\t\"{0}\" : {1}", p.Key, p.Value);
                }
                sb.AppendLine();
            }
            sb.AppendLine("}");
            return sb.ToString();
        }
    }
}
