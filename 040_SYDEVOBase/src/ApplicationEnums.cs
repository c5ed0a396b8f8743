/*
 * Shared enums and small interfaces for the load adjuster: cargo hold regions, hog/sag, on/off
 * correction switches, target calculation positions, and contracts for position lists,
 * per-position targets and vessel main dimensions. The HBM and VBM position enums take their
 * member values from TargetCalculationPositionEnum, so casting between them and the general enum
 * keeps the same member.
 */
using System.Collections.Generic;
//using GALDALOR.Nauticus.Hull.Basis.Core;

namespace SYDEVO.Base;

public enum CargoHoldRegion
{
    Aft,
    Midship,
    Forward,
    AftmostCargoHold,
    ForemostCargoHold
}

public enum HogSagEnum
{
    Hog,
    Sag
}

public enum MomentCorrectionEnum
{
    No,
    Yes
}

/// <summary>
/// OnlyIfTargetExceeded is a third, conditional setting beside the plain No/Yes.
/// </summary>
public enum ShearForceCorrectionEnum
{
    No,
    Yes,
    OnlyIfTargetExceeded,
}

public enum TargetCalculationPositionEnum
{
    Undefined,
    MaxWithinMidHold,
    MaxWithin04LAmidships,
    AtAllWFandBHDPositions,
    At05LFromAE,
    AtBothTransverseBHDs,
    MaxBetween03Land065L,
    AtMiddleOfMidHold
}

/// <summary>
/// Each member is assigned from the general enum, so casting an HBM value to
/// TargetCalculationPositionEnum gives the member of the same name.
/// </summary>
public enum TargetCalculationPositionEnumHBM
{
    AtMiddleOfMidHold = TargetCalculationPositionEnum.AtMiddleOfMidHold,
    AtAllWFandBHDPositions = TargetCalculationPositionEnum.AtAllWFandBHDPositions
}
 
public enum TargetCalculationPositionEnumVBM
{
    MaxWithinMidHold = TargetCalculationPositionEnum.MaxWithinMidHold,
    AtAllWFandBHDPositions = TargetCalculationPositionEnum.AtAllWFandBHDPositions
}

public enum TargetTMPositionEnum
{
    AftBhd,
    FwdBhd,
    Calculate,
    NA
}

public enum ApplicationPositionTargetVSFEnum
{
    AftBhd,
    FwdBhd,
    Calculate
}

public interface IPositionProvider
{
    double[] GetPositions();
}

public interface ITargetOnPosition
{
    double Position { get; }
    double TargetValue { get; }
}

public interface IVesselDimsProvider
{
    double B { get; }

    double D { get; }

    double Lpp { get; }

    double Lrule { get; }

    double T { get; }

    string SydevoHgseName { get; }

    string SydevoHgbeName { get; }

    double Offset { get; }

    List<double> WebframePositionsNewGui { get; set; }

    List<double> WebframeAndBhdPositionsNewGui { get; set; }
}
