/*
 * Splits the interface-file builder into two parts. The public part opens an existing SIN database
 * or creates a new one, and closes it. The internal part takes nodes, elements and material
 * assignments and then writes the FEM file.
 */
namespace GALDALOR.Belvara.Commons.SifTool
{
    public interface IBuildInterfaceFile : IBuildInterfaceFileInternal
    {
        void OpenSINDataBase(string prefix, string fileName);        
        void OpenNewSINDataBase(string prefix, string fileName);
        void Close();
    }
    public interface IBuildInterfaceFileInternal
    {
        void InputNode(INode aNode);
        void InputAllNodes(System.Collections.Generic.List<INode> nodes);
        void InputElement(IElement anElement);
        void InputAllElements(System.Collections.Generic.List<IElement> elements);
        void AssignMaterialIdentification(System.Collections.Generic.List<int> elementSet, int materialIdentification);
        void WriteFEMFile();
    }
}
