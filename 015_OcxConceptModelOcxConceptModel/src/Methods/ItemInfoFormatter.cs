/*
 * Renders short identifying text for model objects. Each overload collects the object's GuidRef,
 * LocalRef, Id and Name, as far as its type has them, each as "Label = value". It drops blank
 * entries, joins the rest with "; " and wraps the result in parentheses. GetInputObjectInfo
 * accepts a value of any type, tries it both as an entity and as a geometry representation, and
 * concatenates whatever each produces.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OcxConceptModel.OcxConceptModel.Methods
{
    /// <summary>
    /// This is patching with attributes string.
    /// </summary>
    public static class ItemInfoFormatter
    {
        private const string EntrySplitString            = "; ";
        private const string ObjectInfoNotAvailableMessage = "Object info not available";

        public static string GetInputObjectInfo<T>(this T inputData)
        {
            // For any other type the as casts yield null and each null path returns an empty
            // string, so an unrelated object gives "".
            return EntityObjectInfo(inputData as EntityBase) + GeometryRepresentationInfo(inputData as GeometryRepresentationBase);
        }

        public static string EntityObjectInfo(this EntityBase entity)
        {
            // A null entity gives an empty string, whereas a non-null entity with every field
            // blank gives "(Object info not available)".
            return entity != null
                       ? FormatInfoEntries(GetInfoEntries(entity))
                       : string.Empty;
        }

        public static string EntityObjectInfo(this EntityRefBase entity)
        {
            return entity != null
                       ? FormatInfoEntries(GetInfoEntries(entity))
                       : string.Empty;
        }

        public static string GeometryRepresentationInfo(this GeometryRepresentationBase geometry)
        {
            return geometry != null
                       ? FormatInfoEntries(GetInfoEntries(geometry))
                       : string.Empty;
        }

        public static string DescriptionInfo(this DescriptionBase description)
        {
            return description != null
                       ? FormatInfoEntries(GetInfoEntries(description))
                       : string.Empty;
        }

        /// <summary>
        /// Entries are listed as GuidRef, Id, Name in that fixed order. Geometry uses the same
        /// order, and DescriptionBase leaves out GuidRef.
        /// </summary>
        public static IEnumerable<string> GetInfoEntries(this EntityBase entity)
        {
            return new[]
                   {
                       PrintPropertyIfValidString("GuidRef = ", entity.GuidRef),
                       PrintPropertyIfValidString("Id = ", entity.Id),
                       PrintPropertyIfValidString("Name = ", entity.Name)
                   };
        }

        public static IEnumerable<string> GetInfoEntries(this DescriptionBase entity)
        {
            return new[]
            {
                PrintPropertyIfValidString("Id = ", entity.Id),
                PrintPropertyIfValidString("Name = ", entity.Name)
            };
        }

        private static IEnumerable<string> GetInfoEntries(GeometryRepresentationBase entity)
        {
            return new[]
                   {
                       PrintPropertyIfValidString("GuidRef = ", entity.GuidRef),
                       PrintPropertyIfValidString("Id = ", entity.Id),
                       PrintPropertyIfValidString("Name = ", entity.Name)
                   };
        }

        private static IEnumerable<string> GetInfoEntries(EntityRefBase entity)
        {
            // LocalRef goes between GuidRef and Id, and this is the only overload that reports it.
            return new[]
                   {
                       PrintPropertyIfValidString("GuidRef = ", entity.GuidRef),
                       PrintPropertyIfValidString("LocalRef = ", entity.LocalRef),
                       PrintPropertyIfValidString("Id = ", entity.Id),
                       PrintPropertyIfValidString("Name = ", entity.Name)
                   };
        }

        // ReSharper disable ParameterOnlyUsedForPreconditionCheck.Local
        private static string PrintPropertyIfValidString(string displayPrefix, string propertyValue)
        {
            // A blank value yields an empty string instead of a bare label, so an entry like "Name
            // = " never appears.
            return !string.IsNullOrWhiteSpace(propertyValue)
                       ? displayPrefix + propertyValue
                       : string.Empty;
        }
        // ReSharper restore ParameterOnlyUsedForPreconditionCheck.Local

        private static string FormatInfoEntries(IEnumerable<string> infoEntries)
        {
            // For example, Id "P1" and Name "Deck" with no GuidRef give "(Id = P1; Name = Deck)".
            return Parenthesize(FormatNotEmptyEntries(infoEntries
                                                         .Where(x => !string.IsNullOrWhiteSpace(x))
                                                         .ToList()));
        }

        private static string FormatNotEmptyEntries(IReadOnlyList<string> notEmptyInfoEntries)
        {
            // When every field is blank, the fixed message is used instead, and Parenthesize still
            // wraps it.
            if (!notEmptyInfoEntries.Any())
            {
                return ObjectInfoNotAvailableMessage;
            }

            return notEmptyInfoEntries.Count == 1
                       ? notEmptyInfoEntries[0]
                       : notEmptyInfoEntries.Aggregate((x, y) => x + EntrySplitString + y);
        }

        private static string Parenthesize(string message)
        {
            return "(" + message + ")";
        }
    }
}
