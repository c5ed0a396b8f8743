namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The generated properties of InputProperty (the half missing from the sources), as ToString reads them.
/// </summary>
public partial class InputProperty {
  /// <summary>
  /// Every getter checks for an exception the native side left pending and rethrows it. A failed
  /// read therefore throws instead of returning a value.
  /// </summary>
  public string Name { get { string ret = ugPINVOKE.InputProperty_Name_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  public int Id { get { int ret = ugPINVOKE.InputProperty_Id_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  /// <summary>
  /// ResultType, ValueFrequency and ValueClassification arrive as integers and are cast to their
  /// enums. The cast does not check that the value is a defined member.
  /// </summary>
  public ResultType ResultType { get { ResultType ret = (ResultType)ugPINVOKE.InputProperty_ResultType_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  public InputPropertyValueFrequency ValueFrequency { get { InputPropertyValueFrequency ret = (InputPropertyValueFrequency)ugPINVOKE.InputProperty_ValueFrequency_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  public InputPropertyValueClassification ValueClassification { get { InputPropertyValueClassification ret = (InputPropertyValueClassification)ugPINVOKE.InputProperty_ValueClassification_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  public double CharacteristicValue { get { double ret = ugPINVOKE.InputProperty_CharacteristicValue_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  /// <summary>
  /// CharacteristicDataMin and CharacteristicDataMax are read separately from CharacteristicValue,
  /// each with its own native call and pending-exception check.
  /// </summary>
  public double CharacteristicDataMin { get { double ret = ugPINVOKE.InputProperty_CharacteristicDataMin_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  public double CharacteristicDataMax { get { double ret = ugPINVOKE.InputProperty_CharacteristicDataMax_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
}

/// <summary>Whether an input property holds values per grid frame or once for all frames.</summary>
public enum InputPropertyValueFrequency {
}

/// <summary>How a shader samples an input property's values.</summary>
public enum InputPropertyValueClassification {
}

}
