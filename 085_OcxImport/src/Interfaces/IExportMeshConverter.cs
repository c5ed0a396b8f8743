/*
 * Contract for exporters that take a list of OCX mesh geometry and write to a file path.
 */
namespace OcxImport.Interfaces
{
    public interface IExportMeshConverter
    {
        void Convert(List<OcxMeshGeometry> meshData);
        void Write(string filePath);
    }
}
