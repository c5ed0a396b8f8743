using System;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// A type that only holds a weak reference to an actual object. The object is fetched
    /// through a function in order to resolve asynchronously.
    /// </summary>
    public class ObjectLink : IObjectLink
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ObjectLink"/> class.
        /// </summary>
        /// <param name="text">The text to be displayed in a control.</param>
        /// <param name="o">The logical <see cref="object"/>, that could be null.</param>
        public ObjectLink(string text, Func<object> o)
        {
            // Stored unevaluated; the object is fetched each time GetObject is called.
            GetObject = o;
            Text = text;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ObjectLink"/> class with a non-null
        /// logical <see cref="object"/>.
        /// </summary>
        /// <param name="text">The text to be displayed in a control.</param>
        /// <param name="o">The logical <see cref="object"/>, not null.</param>
        public ObjectLink(string text, object o)
        {
            // The lambda captures o, so it is held strongly for the life of the link.
            GetObject = () => o;
            Text = text;
        }

        /// <summary>
        /// The Text of the object
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Function that gets the object that this is linked to
        /// </summary>
        public Func<object> GetObject { get; set; }

        /// <summary>
        /// To String operator
        /// </summary>
        /// <returns>
        /// The Object as a string
        /// </returns>
        public override string ToString()
        {
            // Display uses the text only, never the linked object.
            return Text;
        }
    }
}
