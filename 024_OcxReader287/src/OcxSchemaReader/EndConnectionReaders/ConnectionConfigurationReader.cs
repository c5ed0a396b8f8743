/*
 * Builds a ConnectionConfiguration from its schema element by flattening the bracket and
 * web-stiffener references, handing each part to a dedicated sub-reader, and then copying the
 * shared attributes onto the result. The bracket and web-stiffener-reference readers come from
 * ConnectionConfigurationReaderBase, whose constructor runs before this one. The point reader and
 * the two combined web-stiffener readers are created here. Plate references are read by a static
 * helper that needs no reader state.
 */
using System;
using System.Linq;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;

namespace OcxReader287.OcxSchemaReader.EndConnectionReaders
{
    public class ConnectionConfigurationReader : ConnectionConfigurationReaderBase
    {
        private Point3DReader Point3DReader { get;  }

        private WebStiffenerWithSingleBracketReader WebStiffenerWithSingleBracketReader { get; }

        private WebStiffenerWithDoubleBracketReader WebStiffenerWithDoubleBracketReader { get; }


        public Func<ConnectionConfiguration_T, ConnectionConfiguration> ReadAction => Read;

        public ConnectionConfiguration Read(ConnectionConfiguration_T ocxConnectionConfiguration)
        {

            // Flattens the ConnectedBracketRef lists of every SingleBracket into one array. Cast
            // throws if an element is not of the expected type, and ToArray keeps Any and the
            // later read from enumerating the sequence twice.
            var allSingleBrackets = ocxConnectionConfiguration.SingleBracket
                .Cast<SingleBracket_T>().SelectMany(x => x.ConnectedBracketRef.Cast<ConnectedBracketRef_T>()).ToArray();

            var allDoubleBrackets = ocxConnectionConfiguration.DoubleBracket
                .Cast<DoubleBracketType>().SelectMany(x => x.ConnectedBracketRef.Cast<ConnectedBracketRef_T>()).ToArray();

            var allWebStiffeners = ocxConnectionConfiguration.WebStiffener
                .Cast<WebStiffener_T>().SelectMany(x => x.WebStiffenerRef.Cast<WebStiffenerRef_T>()).ToArray();
           
            var connectionConfiguration = new ConnectionConfiguration
            {
                Point3D = ReadFirstItem(ocxConnectionConfiguration.Point3D, Point3DReader.ReadInMetersAction),
                SingleBracket = allSingleBrackets.Any()? ReadFirstItem(allSingleBrackets, ConnectedBracketRefReader.ReadAction): null,
                DoubleBracket = allDoubleBrackets.Any()? ReadCollection(allDoubleBrackets, ConnectedBracketRefReader.ReadAction): null,
                WebStiffener = allWebStiffeners.Any()? ReadFirstItem(allWebStiffeners, WebStiffenerRefReader.ReadAction): null,
                WebStiffenerWithSingleBracket = ReadFirstItem(ocxConnectionConfiguration.WebStiffenerWithSingleBracket, WebStiffenerWithSingleBracketReader.ReadAction),
                WebStiffenerWithDoubleBracket = ReadFirstItem(ocxConnectionConfiguration.WebStiffenerWithDoubleBracket, WebStiffenerWithDoubleBracketReader.ReadAction),
                PlateRef = ReadFirstItem(ocxConnectionConfiguration.PlateRef, ReadPlateRefAction),
                StiffenerRef = ReadFirstItem(ocxConnectionConfiguration.StiffenerRef, ReadStiffenerRefAction)
            };

            // Attributes are copied onto the already populated object, so this call must follow
            // the initializer.
            ReadAttributes(ocxConnectionConfiguration, connectionConfiguration);

            return connectionConfiguration;
        }


        private static Func<PlateRef_T, OcxItemPtr> ReadPlateRefAction => ReadPlateRef;

        /// <summary>
        /// An absent localRef or GUIDRef becomes an empty string. refType becomes undefined when it
        /// is absent or when its text matches no RefType member name.
        /// </summary>
        private static OcxItemPtr ReadPlateRef(PlateRef_T ocxPlateRef)
        {
            return new OcxItemPtr()
            {
                LocalRef = ocxPlateRef.localRef.Exists() ? ocxPlateRef.localRef.Value : string.Empty,
                GuidRef = ocxPlateRef.GUIDRef.Exists() ? ocxPlateRef.GUIDRef.Value : string.Empty,
                RefType = ocxPlateRef.refType.Exists() ? Enum.TryParse(ocxPlateRef.refType.EnumerationValue.ToString(), out RefType refType) ? refType : RefType.undefined : RefType.undefined
            };
        }

        public ConnectionConfigurationReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer,factory)
        {
            Point3DReader = ReaderFactory.Create<Point3DReader>();
            WebStiffenerWithSingleBracketReader = ReaderFactory.Create<WebStiffenerWithSingleBracketReader>();
            WebStiffenerWithDoubleBracketReader = ReaderFactory.Create<WebStiffenerWithDoubleBracketReader>();
        }
    }
}
