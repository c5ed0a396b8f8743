/*
 * Creates reader objects for one OCX file and keeps one instance per requested type, so every
 * reader built here shares a single OcxDocumentContainer and its cached parts.
 */
using OcxConceptModel.Interfaces;
using OcxReader287.Interfaces;
using System;
using System.Collections.Generic;

namespace OcxReader287
{
    public class OcxSchemaReaderFactory287 : IOcxReaderFactory
    {
        public OcxSchemaReaderFactory287(string dexFilePath, IOcxLogger logger)
        {
            DexDocumentContainer = new OcxDocumentContainer(dexFilePath);
            ReaderCash = new Dictionary<Type, object>();
            Logger = logger;
        }

        public IOcxDocumentContainer DexDocumentContainer { get; }

        private Dictionary<Type, object> ReaderCash { get; }
        public IOcxLogger Logger { get; }

        /// <summary>
        /// A cached instance is returned early, so SetLogger runs only when the instance is first
        /// built.
        /// </summary>
        public T Create<T>() where T : class, ILoggable
        {
            var type = typeof(T);
            if (ReaderCash.ContainsKey(type))
            {
                return (T)ReaderCash[type];
            }

            // Activator picks a public constructor of T that accepts the container and this
            // factory, in that order; a type without such a constructor cannot be created here.
            var instance = (T)BuildInstance(type, new List<object>
            {
                DexDocumentContainer,
                this,
            }.ToArray());

            if (!ReaderCash.ContainsKey(type))
            {
                ReaderCash.Add(type,instance);
            }

            instance.SetLogger(Logger);
            return instance;
        }


        public bool HasRudderModel()
        {
            return DexDocumentContainer?.HasRudderModel() ?? false;
        }

        public bool HasOcxModel()
        {
            return DexDocumentContainer?.HasOcxModel() ?? false;
        }
        private static object BuildInstance(Type type, object[] arguments)
        {
            return Activator.CreateInstance(type, arguments);
        }
    }
}
