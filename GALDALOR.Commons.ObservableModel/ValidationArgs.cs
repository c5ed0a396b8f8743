using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Commons.ObservableModel
{
    /// <summary>One message of a validation hook: an error refuses the value, a warning does not.</summary>
    public class ValidationResult
    {
        public ValidationResult(string content, bool isError)
        {
            Content = content;
            IsError = isError;
        }

        public string Content { get; }

        public bool IsError { get; }

        public override string ToString()
        {
            return Content;
        }
    }

    /// <summary>
    /// Collects what a validation hook says of a proposed value. A value with any error is
    /// refused by <see cref="ObservableObject.SetValue{T}(ObservableProperty{T}, T)"/>.
    /// </summary>
    public class ValidationArgs
    {
        private readonly List<ValidationResult> _results = new List<ValidationResult>();

        public ValidationArgs(ObservableProperty property)
        {
            Property = property;
        }

        public ObservableProperty Property { get; }

        public IList<ValidationResult> Results
        {
            get { return _results; }
        }

        public bool HasErrors
        {
            get { return _results.Any(r => r.IsError); }
        }

        public void AddError(string message)
        {
            _results.Add(new ValidationResult(message, true));
        }

        public void AddWarning(string message)
        {
            _results.Add(new ValidationResult(message, false));
        }
    }
}
