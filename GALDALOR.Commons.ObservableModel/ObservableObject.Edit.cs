using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using GALDALOR.Commons.ObservableModel.Serialization;

namespace GALDALOR.Commons.ObservableModel
{
    /// <summary>
    /// The messages of the last validations, an edit that can be cancelled, and a copy (as the Manager's views use them).
    /// </summary>
    public abstract partial class ObservableObjectCore
    {
        private Dictionary<ObservableProperty, object> _valuesBeforeEdit;

        public IEnumerable<ValidationResult> Errors
        {
            get { return _errors.Values.SelectMany(list => list).Where(r => r.IsError).ToList(); }
        }

        public IEnumerable<ValidationResult> Warnings
        {
            get { return _errors.Values.SelectMany(list => list).Where(r => !r.IsError).ToList(); }
        }

        /// <summary>Remembers the present values; CancelEdit sets them back.</summary>
        public void BeginEdit()
        {
            _valuesBeforeEdit = new Dictionary<ObservableProperty, object>(_values);
        }

        public void EndEdit()
        {
            _valuesBeforeEdit = null;
        }

        public void CancelEdit()
        {
            if (_valuesBeforeEdit == null)
            {
                return;
            }
            var before = _valuesBeforeEdit;
            _valuesBeforeEdit = null;
            foreach (var property in _values.Keys.Union(before.Keys).ToList())
            {
                object value;
                var old = before.TryGetValue(property, out value) ? value : property.GetDefaultValueObject(GetType());
                if (!Equals(GetValue(property), old))
                {
                    SetValueCore(property, old);
                }
            }
        }
    
        /// <summary>A copy of this object and what it holds, made by writing it as XML and reading it back.</summary>
        public object Clone()
        {
            var serializer = new XmlObjectSerializer(new[] { GetType() });
            var text = new StringBuilder();
            using (var writer = XmlWriter.Create(text))
            {
                serializer.Serialize(this, writer);
            }
            using (var reader = XmlReader.Create(new StringReader(text.ToString())))
            {
                return serializer.Deserialize(reader);
            }
        }
    }
}
