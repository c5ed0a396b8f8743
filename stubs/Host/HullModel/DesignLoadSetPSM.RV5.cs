// Stand-in for the hull application's design load sets of primary supporting members (GALDALOR.Nauticus.Hull.Model.DesignLoadSetPSM,
// ListDesignLoadSetPSM and the enums they take; absent host), as the RV5 rule DesignLoadSetPSM_OK (067 AllRuleBases.50)
// builds them: plain data holding the constructor's arguments as given.
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace GALDALOR.Nauticus.Hull.Model
{
    /// <summary>The load component a design load set maximises.</summary>
    public enum MaxLoadComponentEnum
    {
        ContinuousLongitudinalGirderCheck_SeaOnly, Deck_Pressure, LocalFE_PlatingTMMaxStress2_HogAndSag,
        LocalFE_PlatingTMMaxStress_HogAndSag, LocalFE_PlatingTM_Max_Tension_HogAndSag, LocalFE_PlatingTM_Max_tension_Hog,
        LocalFE_Plating_MaxStress_Hog, LocalFE_Plating_Max_tension_Hog
    }

    /// <summary>Which pressure a side of the member takes in a design load set.</summary>
    public enum ApplicablePressureEnum
    {
        None, AllPressuresMaximum, CorrodedSideShellAllBallasts, InternalPressure, InternalPressureCorrodedFace,
        MaximumExternalPressure, MaximumInternalPressure, MinimumInternalPressure
    }

    /// <summary>How the pressure difference over the member is taken.</summary>
    public enum DeltaPCalculationEnum
    {
        CalculateFromPressure, CalculateFromPressureCorroded
    }

    /// <summary>One design load set of a primary supporting member: its name, condition and the pressures it applies.</summary>
    public class DesignLoadSetPSM
    {
        public DesignLoadSetPSM(string name, CSRHSagHogEnum sagHog, LoadingTypeEnum loadingType, CSRHLoadScenarioEnum loadScenario,
            MaxLoadComponentEnum maxLoadComponent, ApplicablePressureEnum applicablePressure1, ApplicablePressureEnum applicablePressure2,
            DeltaPCalculationEnum deltaPCalculation, bool option)
        {
            Name = name;
            SagHog = sagHog;
            LoadingType = loadingType;
            LoadScenario = loadScenario;
            MaxLoadComponent = maxLoadComponent;
            ApplicablePressure1 = applicablePressure1;
            ApplicablePressure2 = applicablePressure2;
            DeltaPCalculation = deltaPCalculation;
            Option = option;
        }

        public string Name { get; set; }
        public CSRHSagHogEnum SagHog { get; set; }
        public LoadingTypeEnum LoadingType { get; set; }
        public CSRHLoadScenarioEnum LoadScenario { get; set; }
        public MaxLoadComponentEnum MaxLoadComponent { get; set; }
        /// <summary>The first and second pressure arguments, in the order the rule gives them.</summary>
        public ApplicablePressureEnum ApplicablePressure1 { get; set; }
        public ApplicablePressureEnum ApplicablePressure2 { get; set; }
        public DeltaPCalculationEnum DeltaPCalculation { get; set; }
        /// <summary>The last (boolean) argument as the rule gives it.</summary>
        public bool Option { get; set; }
    }

    public class ListDesignLoadSetPSM : List<DesignLoadSetPSM>
    {
    }
}
