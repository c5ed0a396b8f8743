namespace GALDALOR.Commons.ModelCore
{
    using System.IO;

    /// <summary>
    /// Defines the features provided by the JavaScript export service.
    /// </summary>
    public interface IJavaScriptExportService
    {
        /// <summary>
        /// Exports the specified source model as JavaScript.
        /// </summary>
        /// <param name="source">
        /// The source model.
        /// </param>
        /// <param name="stream">
        /// Stream for JavaScript file.
        /// </param>
        /// <param name="productName">
        /// Name of the product.
        /// </param>
        /// <param name="productVersion">
        /// Version of the product.
        /// </param>
        void Export(IScriptableObject source, Stream stream, string productName, string productVersion);
    }
}
