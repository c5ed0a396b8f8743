namespace Ixrivex.SelvaVan.UnstructGrid {

// Module enums of the UnstructGrid wrappers (generated half missing from the sources); members as
// the callers name them. They cross to the native side as their int values.

public enum ResultType {
  Generic,
  ResultNodeDisplacement
}

public enum ResultMapping {
  ResultOnNodes,
  ResultOnElements
}

public enum DeriveOperation {
}

public enum SolutionType {
  Linear
}

public enum SimulationType {
  Linear
}

public enum StrainType {
}

}
