/*
 * Base for code-writing implementors. Setters call SetValue or SetListValue, which write
 * "name.Property = value;" through the owning factory.
 */
namespace OBBEBEX.One.Graphics.StreamingToCode
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.CompilerServices;

    public abstract class Implementor : IImplementor
    {
        #region Properties

        /// <summary>
        /// Assigned by GraphicsFactory right after creation. Until then it is null, and any setter
        /// that writes fails.
        /// </summary>
        internal GraphicsFactory Factory { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// For example, setting Divisions to 16 on a pipe set writes "pipeSetModel1.Divisions =
        /// 16;". A string value is written as-is, so callers pass code text.
        /// </summary>
        protected void SetValue<T>(T value, [CallerMemberName] string propertyName = null)
        {
            this.Factory.AppendCommand("{0}.{1} = {2};", this, propertyName, value);
        }

        protected void SetListValue<T>(IList<T> value, Func<T, string> func = null, [CallerMemberName] string propertyName = null)
        {
            // The default formatter prints each item in invariant culture.
            func ??= x => string.Format(CultureInfo.InvariantCulture, "{0}", x);
            // Doubled braces produce literal braces. [1.5, 2] gives "x.Name = new Double[] { 1.5,
            // 2 };".
            this.Factory.AppendCommand(
                "{0}.{1} = new {2}[] {{ {3} }};",
                this,
                propertyName,
                typeof(T).Name,
                string.Join(", ", value.Select(func)));
        }
        #endregion
    }
}
