/*
 * Selects the direction a rule calculation takes: longitudinal, counter-longitudinal, or both.
 */
namespace SYDEVO.CSRH.Rules;

public enum CalculationDirection
{
    Longitudinal,
    CounterLongitudinal,
    Both,
}
