/*
 * Turns a schema builder-information element into the concept-model BuilderInformation. ReadData
 * maps yard, designer and owner each to its value, or to an empty string when the element lacks
 * it. It maps the year of build through ConvertDate, or to null when absent, so callers can tell a
 * missing year from a present one.
 */
using System;
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ShipData;
using OcxReader287.Interfaces;
using Altova.Types;
using DateTime = System.DateTime;
using Duration = System.TimeSpan;

namespace OcxReader287.OcxSchemaReader.ShipDataReaders
{
    public class BuilderInformationReader  : DexEntityReaderBase<BuilderInformation_T, BuilderInformation>
    {

        protected override BuilderInformation ReadData(BuilderInformation_T ocxBuilderInformation)
        {
            var builderInformation = new BuilderInformation
            {
                Yard = ocxBuilderInformation.yard.Exists() ? ocxBuilderInformation.yard.Value : string.Empty,
                Designer = ocxBuilderInformation.designer.Exists() ? ocxBuilderInformation.designer.Value : string.Empty,
                Owner = ocxBuilderInformation.owner.Exists() ? ocxBuilderInformation.owner.Value : string.Empty,
                YearOfBuild = !ocxBuilderInformation.yearOfBuild.Exists()
                    ? (DateTime?)null
                    : ConvertDate(ocxBuilderInformation.yearOfBuild.Value),
            };

            return builderInformation;
        }

        protected override string ErrorMessageObjectType()
        {
            return "BuilderInformation";
        }

        protected override string ErrorMessageOcxSchemaObjectType()
        {
            return typeof(BuilderInformation_T).ToString();
        }

        public BuilderInformationReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }

        /// <summary>
        /// Copies only the year through second components into a new System.DateTime, so any
        /// fraction of a second is dropped and the result has DateTimeKind.Unspecified; for example
        /// 12:30:45.5 becomes 12:30:45.
        /// </summary>
        private DateTime? ConvertDate(Altova.Types.DateTime date) => new DateTime(
            date.Value.Year, date.Value.Month, date.Value.Day, date.Value.Hour, date.Value.Minute, date.Value.Second);
    }
}
