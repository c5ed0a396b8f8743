/*
 * Reflection helpers that fill and list parameters on any object. Both walk the object's public
 * properties. A property whose type carries ParameterizedObjectAttribute is descended into
 * recursively, using its current value. A property with ParameterAttribute is a parameter, named
 * by the attribute or otherwise by the property name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MELVENIX.One.Workflow.CommandModel.Attributes;
using MELVENIX.One.Workflow.CommandModel.ExecutableCommands;
using MELVENIX.One.Workflow.CommandModel.ParameterModel;

namespace MELVENIX.One.Workflow.CommandModel.Helpers
{
    public static class ParametricObjectHelper
    {
        public static void AssignParameterValues(this object parametricObject, IParameterContext parameterContext)
        {
            foreach (PropertyInfo propertyInfo in parametricObject.GetType().GetProperties())
            {
                // The attribute is looked up on the property's type, not on the property. The
                // nested value is filled before this property's own ParameterAttribute is checked.
                if (propertyInfo.PropertyType.GetCustomAttributes(typeof(ParameterizedObjectAttribute), true).FirstOrDefault() is ParameterizedObjectAttribute)
                {
                    AssignParameterValues(propertyInfo.GetValue(parametricObject), parameterContext);
                }
                if (propertyInfo.GetCustomAttributes(typeof(ParameterAttribute), true).FirstOrDefault() is ParameterAttribute parameterAttribute)
                {
                    string parameterName = parameterAttribute.ParameterName ?? propertyInfo.Name;
                    // Parameters missing from the context leave the property unchanged.
                    if (parameterContext.TryGetParameter(parameterName, out var parameterValue))
                    {
                        Type parameterType = parameterValue.GetType();
                        Type propertyType = propertyInfo.PropertyType;
                        // Compatible values are assigned directly. Otherwise Convert.ChangeType
                        // converts them; for example, the string "42" becomes 42 for an int
                        // property. A value that cannot be converted makes Convert.ChangeType
                        // throw.
                        if (propertyType.IsAssignableFrom(parameterType))
                        {
                            propertyInfo.SetValue(parametricObject, parameterValue);
                        }
                        else
                        {
                            object convertedValue = Convert.ChangeType(parameterValue, propertyType);
                            propertyInfo.SetValue(parametricObject, convertedValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If throwIfDuplicate is true, an exception is thrown if a duplicate 
        /// parameter definition is found.
        /// </summary>
        public static IEnumerable<(string ParameterName, Type ParameterType)> GetParameterDefinitions(this object parametricObject, bool throwIfDuplicate = false)
        {
            // Keyed by parameter name, so when not throwing, a later definition's type replaces an
            // earlier one.
            Dictionary<string, Type> parameters = [];
            foreach (PropertyInfo propertyInfo in parametricObject.GetType().GetProperties())
            {
                if (propertyInfo.PropertyType.GetCustomAttributes(typeof(ParameterizedObjectAttribute), true).FirstOrDefault() is ParameterizedObjectAttribute)
                {
                    // The nested call uses the default throwIfDuplicate, so duplicates inside a
                    // nested object merge silently. Their names are still checked against those
                    // already collected at this level.
                    foreach ((string ParameterName, Type ParameterType) p in GetParameterDefinitions(propertyInfo.GetValue(parametricObject)))
                    {
                        if (parameters.ContainsKey(p.ParameterName) & throwIfDuplicate) throw new InvalidOperationException($"Parameter {p.ParameterName} is defined more than once.");
                        parameters[p.ParameterName] = p.ParameterType;
                    }
                }
                if (propertyInfo.GetCustomAttributes(typeof(ParameterAttribute), true).FirstOrDefault() is ParameterAttribute parameterAttribute)
                {
                    string parameterName = parameterAttribute.ParameterName ?? propertyInfo.Name;
                    Type propertyType = propertyInfo.PropertyType;
                    if (parameters.ContainsKey(parameterName) & throwIfDuplicate) throw new InvalidOperationException($"Parameter {parameterName} is defined more than once.");
                    parameters[parameterName] = propertyType;
                }
            }
            return parameters.Select(kvp => (kvp.Key, kvp.Value));
        }
    }
}
