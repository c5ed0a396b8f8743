namespace GALDALOR.Commons.ModelCore
{
    using OBBEBEX.Sigma.ModelCore;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;

    /// <summary>
    /// Extension methods for <see cref="ValidatableObject"/>.
    /// </summary>
    public static class ValidatableObjectExtensions
    {
        /// <summary>
        /// Gets error for a specific property.
        /// </summary>
        /// <param name="source">The given source.</param>
        /// <param name="propertyName">Name of the property to retrieve error.</param>
        /// <returns>
        /// The string of error message.
        /// </returns>
        public static string GetFirstErrorMessage(this ValidatableObject source, string propertyName)
        {
            // Looking up a missing key in an ILookup yields an empty sequence, so a property with
            // no errors returns null.
            return GetError(source.GetErrors()[propertyName].FirstOrDefault()?.ErrorMessage);
        }

        /// <summary>
        /// Gets the first error message for any property that has error.
        /// </summary>
        /// <param name="source">The given source.</param>
        /// <returns>
        /// The string of error message.
        /// </returns>
        public static string GetFirstErrorMessage(this ValidatableObject source)
        {
            // Takes the first message from the first group; the group's order follows the order of
            // the container's dictionary.
            return GetError(source.GetErrors().FirstOrDefault()?.ToList()?.First()?.ErrorMessage);
        }

        /// <summary>
        /// Gets error for a specific property.
        /// </summary>
        /// <param name="source">The given source.</param>
        /// <param name="propertyName">Name of the property to retrieve error.</param>
        /// <returns>
        /// String[] of error message.
        /// </returns>
        public static string[] GetFirstErrorObject(this ValidatableObject source, string propertyName)
        {
            string msg = source.GetErrors()[propertyName].FirstOrDefault()?.ErrorMessage;
            if (!string.IsNullOrEmpty(msg))
            {
                // Only prefixed messages are split, e.g. "Warning|Too long" gives ["Warning", "Too
                // long"]; a message without a prefix gives null.
                if (msg.StartsWith($"{Severity.Error}|") || msg.StartsWith($"{Severity.Warning}|"))
                {
                    return msg.Split('|');
                }
            }
            return null;
        }

        /// <summary>
        /// Removes a leading "Error|" (6 characters) or "Warning|" (8 characters); other messages
        /// are returned unchanged, and null or empty input gives null.
        /// </summary>
        private static string GetError(string msg)
        {
            if (!string.IsNullOrEmpty(msg))
            {
                if (!msg.StartsWith($"{Severity.Warning}|"))
                {
                    if (!msg.StartsWith($"{Severity.Error}|"))
                    {
                        return msg;
                    }
                    return msg.Substring(6);
                }
            }
            if (!string.IsNullOrEmpty(msg))
            {
                if (msg.StartsWith($"{Severity.Warning}|"))
                {
                    return msg.Substring(8);
                }
            }
            return null;
        }
    }
}
