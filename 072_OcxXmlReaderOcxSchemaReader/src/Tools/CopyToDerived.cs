/*
 * Extension method that creates a new TDerived and copies into it, by reflection, each public
 * property value of a TBase object, matched by property name.
 */
using System;
using System.Reflection;

namespace OcxXmlReader.OcxSchemaReader.Tools;

public static class CopyToDerived
{
    public static TDerived ToDerived<TBase, TDerived>(this TBase tBase,
        bool logOnException = true) where TDerived : TBase, new()
    {
        var derivedClass = new TDerived();
        foreach (var propBase in typeof(TBase).GetProperties())
        {
            try
            {
                SetProperty(tBase, propBase, derivedClass);
            }
            catch (ArgumentException e)
            {
                // A target property without a setter makes SetValue throw ArgumentException. That
                // property is skipped so the rest still copy, and the failure is logged only when
                // logOnException is true.
                if (!logOnException) continue;
                LogOnArgumentException<TBase, TDerived>(propBase, e);
            }
        }

        return derivedClass;
    }

    /// <summary>
    /// If TDerived has no property of that name, GetProperty returns null and the copy for that
    /// property is skipped silently.
    /// </summary>
    private static void SetProperty<TBase, TDerived>(TBase tBase, PropertyInfo propBase, TDerived tDerived)
        where TDerived : TBase, new() =>
        typeof(TDerived).GetProperty(propBase.Name)
            ?.SetValue(tDerived, propBase.GetValue(tBase));

    private static void LogOnArgumentException<TBase, TDerived>(PropertyInfo propBase, Exception e)
        where TDerived : TBase, new() =>
        Console.WriteLine($"Setting property {propBase.Name} of class of type {typeof(TBase).ToString()} " +
                          $"to type {typeof(TDerived).ToString()} failed.", e);
}
