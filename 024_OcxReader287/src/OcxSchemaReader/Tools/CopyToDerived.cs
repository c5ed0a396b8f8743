/*
 * Copies a base-class object into a new instance of a derived class by reflection. ToDerived
 * creates the derived object with its parameterless constructor. It then copies each public
 * property of the base type into the same-named derived property. The copy is shallow, so
 * reference-type values end up shared.
 */
using System;
using System.Reflection;

namespace OcxReader287.OcxSchemaReader.Tools
{
    public static class CopyToDerived
    {
        public static TDerived ToDerived<TBase,TDerived>(this TBase tBase, bool logOnException = true) where TDerived : TBase, new()
        {
            var tDerived = new TDerived();
            foreach (var propBase in typeof(TBase).GetProperties())
            {
                try
                {
                    SetProperty(tBase, propBase, tDerived);
                }
                catch (ArgumentException e)
                {
                    // An ArgumentException, such as from a property with no setter, skips only
                    // that property; it is written to the console unless logOnException is false,
                    // and copying carries on either way.
                    if (!logOnException)
                    {
                        continue;
                    }

                    LogOnArgumentException<TBase, TDerived>(propBase, e);
                }
            }
            
            return tDerived;
        }

        private static void SetProperty<TBase, TDerived>(TBase tBase, PropertyInfo propBase, TDerived tDerived) where TDerived : TBase, new()
        {
            typeof(TDerived).GetProperty(propBase.Name)?.SetValue(tDerived, propBase.GetValue(tBase), null);
        }

        private static void LogOnArgumentException<TBase, TDerived>(PropertyInfo propBase, Exception e) where TDerived : TBase, new()
        {
            Console.WriteLine($"Setting property {propBase.Name} of class of type {typeof(TBase)} " +
                              $"to type {typeof(TDerived)} failed.", e);
        }
        
    }
}
