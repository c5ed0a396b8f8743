// Stand-in for the Envision SDK's VTFx writer (Ixrivex.SelvaVan.VTFx): the file refuses to be created, so no
// export is written; the blocks keep what is added to them.
using System.Collections.Generic;

namespace Ixrivex.SelvaVan.VTFx {

public class FileSettings {
  public string ApplicationName { get; set; }
  public string VendorName { get; set; }
}

public class File {
  /// <summary>Creating a VTFx file needs the SDK's writer: refused here.</summary>
  public bool create(string fileName, FileSettings settings) { return false; }
  public bool close() { return false; }
}

public abstract class Block {
  public int Id { get; }
  protected Block(int id) { Id = id; }
  public bool checkValidity() { return true; }
}

public class Database {
  public enum SimulationType { Linear }
  public enum SolutionType { Linear }
  public Database(File file, string name, int id, SimulationType simulationType, SolutionType solutionType, string description) { }
  /// <summary>Nothing is written: the file was never created.</summary>
  public bool writeBlock(Block block) { return false; }
}

public class Case {
  public Case(File file, string name, int databaseId, int caseId) { }
  public PropertySetCollection Properties { get; private set; }
  public void setProperties(PropertySetCollection properties) { Properties = properties; }
}

public class NodeBlock : Block {
  public NodeBlock(int id, bool withIds) : base(id) { }
  public Vec3fArr Nodes { get; private set; }
  public IntArr NodeIds { get; private set; }
  public bool setNodes(Vec3fArr nodes, IntArr nodeIds) { Nodes = nodes; NodeIds = nodeIds; return true; }
}

public class CrossSectionsBlock : Block {
  public enum CrossSectionType { CSTGeneralUnsymmetrical, CSTLUShape, CSTIShape, CSTCircular }
  public CrossSectionsBlock(int id) : base(id) { }
  public List<(CrossSectionType Type, StrArr Names, FloatArr Values)> Sections { get; } = new List<(CrossSectionType, StrArr, FloatArr)>();
  public void addCrossSection(CrossSectionType type, StrArr parameterNames, FloatArr parameterValues) { Sections.Add((type, parameterNames, parameterValues)); }
}

public partial class ElementBlock : Block {
  public enum ElementType { Triangle, Quad, Beam }
  public ElementBlock(int id, bool withIds, bool withNodeIds) : base(id) { }
  public List<(ElementType Type, IntArr NodeIds, IntArr ElementIds)> Elements { get; } = new List<(ElementType, IntArr, IntArr)>();
  public bool addElements(ElementType type, IntArr nodeIds, IntArr elementIds) { Elements.Add((type, nodeIds, elementIds)); return true; }
  /// <summary>
  /// Only the type, node ids and element ids are kept. The cross-section indices, headings and
  /// eccentricities are dropped, where the SDK stores them with the elements.
  /// </summary>
  public bool addElementsWithCrossSections(ElementType type, IntArr nodeIds, IntArr crossSectionIndices, Vec3fArr headings, Vec3fArr eccentricities, IntArr elementIds) {
    Elements.Add((type, nodeIds, elementIds)); return true;
  }
}

public class GeometryBlock : Block {
  public GeometryBlock(int stateId) : base(stateId) { }
  public List<(uint FirstElementId, int ElementBlockId, int PartId)> ElementBlocks { get; } = new List<(uint, int, int)>();
  public bool addElementBlock(uint firstElementId, int elementBlockId, int partId) { ElementBlocks.Add((firstElementId, elementBlockId, partId)); return true; }
}

public class GeometryInfoBlock : Block {
  public GeometryInfoBlock(int stateId) : base(stateId) { }
  public List<(uint FirstElementId, int PartId, string Name)> Parts { get; } = new List<(uint, int, string)>();
  public void addPartInfo(uint firstElementId, int partId, string name) { Parts.Add((firstElementId, partId, name)); }
}

public class StateInfoBlock : Block {
  public enum ReferenceValueType { Time }
  public StateInfoBlock() : base(0) { }
  public List<(int Id, string Name, float Value, ReferenceValueType Type)> States { get; } = new List<(int, string, float, ReferenceValueType)>();
  public bool addStateInfo(int stateId, string name, float referenceValue, ReferenceValueType type) { States.Add((stateId, name, referenceValue, type)); return true; }
}

}
