/*
 * Helpers for the activity's custom type description: property names become descriptors built
 * against the activity's runtime type, and the activity itself is reported as every descriptor's
 * owner.
 */
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        /// <summary>
        /// Builds one descriptor per name, keeping the given order; an empty sequence gives an
        /// empty collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private PropertyDescriptorCollection GetProperties(IEnumerable<string> propertyNames) =>
            new PropertyDescriptorCollection(propertyNames.Select(CreatePropertyDescriptor).ToArray<PropertyDescriptor>());

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private PropertyDescriptor GetProperty(string propertyName) =>
            TypeDescriptor.CreateProperty(this.GetType(), propertyName, GetPropertyType(propertyName), new Attribute[0]);

        /// <summary>
        /// An unknown name makes GetProperty return null, so reading PropertyType throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private Type GetDeclaredPropertyType(string propertyName) =>
            this.GetType().GetProperty(propertyName).PropertyType;

        /// <summary>
        /// Returns this instance whichever descriptor is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private object GetOwner(PropertyDescriptor pd) => this;
    }
}
