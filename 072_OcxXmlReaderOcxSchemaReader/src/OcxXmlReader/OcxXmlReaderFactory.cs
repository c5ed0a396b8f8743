using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxXmlReader.OcxSchemaReader;
using OcxXmlReader.OcxSchemaReader.CompartmentReaders;
using System;
using System.Collections.Generic;

namespace OcxXmlReader
{
    /// <inheritdoc />
    public class OcxXmlReaderFactory : IOcxReaderFactory
    {
        /// <inheritdoc />
        public OcxXmlReaderFactory(OcxDocumentContainer documentContainer, IOcxLogger logger)
        {
            ReaderCash = new Dictionary<Type, object>();
            Logger = logger;
            DexDocumentContainer = documentContainer;
        }

        /// <inheritdoc />
        public OcxDocumentContainer DexDocumentContainer { get; }

        private Dictionary<Type, object> ReaderCash { get; }
        public IOcxLogger Logger { get; }


        /// <inheritdoc />
        // This function will use reflection to automatically build a class of different reader based on the asked output type
        public T Create<T>() where T : class, ILoggable
        {
            var tType = typeof(T);
            // Readers are cached per type, so each factory hands out one shared instance per
            // reader type for its lifetime.
            if (ReaderCash.ContainsKey(tType)) return (T)ReaderCash[tType];

            // Every reader type must have a public constructor taking the document container and
            // the factory in this order, or activation throws.
            var arguments = new List<object>
            {
                DexDocumentContainer,
                this
            };

            var instance = (T)BuildInstance(tType, arguments.ToArray());

            // The logger is set on every call that builds a new reader; cached readers keep the
            // logger from their first build.
            if (!ReaderCash.ContainsKey(tType)) ReaderCash.Add(tType, instance);
            instance.SetLogger(Logger);
            return instance;
        }

        public bool HasRudderModel()
        {
            return false;
        }

        /// <inheritdoc />
        public bool HasOcxModel()
        {
            // Without a container the answer is false.
            return DexDocumentContainer?.HasOcxModel() ?? false;
        }


        /// <summary>
        ///     function that builds a class based on the type and argument
        /// </summary>
        /// <param name="type">Reader to build</param>
        /// <param name="arguments">Arguments for the reader(the ctor function)</param>
        /// <returns>The built reader</returns>
        private static object BuildInstance(Type type, object[] arguments)
        {
            return Activator.CreateInstance(type, arguments);
        }
    }
}
