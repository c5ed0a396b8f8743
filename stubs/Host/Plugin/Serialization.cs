// Stand-in for the hull application's concept-category serialization (GALDALOR.Commons.Plugin.Service): the
// serializers plug-ins register per category type, used to save and load the categories with the project.
using System;
using System.Collections.Generic;
using System.IO;

namespace GALDALOR.Commons.Plugin.Service
{
    /// <summary>A category of concepts stored with the project (e.g. the BDF analyses).</summary>
    public partial interface IConceptCategory
    {
    }

    public partial interface IConceptCategorySerializer
    {
        IConceptCategory Deserialize(Stream stream);

        void Serialize(Stream stream, IConceptCategory conceptCategory);
    }

    public partial interface IConceptCategorySerializationService
    {
        void RegisterSerializer(Type categoryType, IConceptCategorySerializer serializer);
    }

    /// <summary>Keeps the serializer of each category type and saves/loads categories through it.</summary>
    public partial class ConceptCategorySerializationService : IConceptCategorySerializationService
    {
        private readonly Dictionary<Type, IConceptCategorySerializer> _serializers = new Dictionary<Type, IConceptCategorySerializer>();

        public void RegisterSerializer(Type categoryType, IConceptCategorySerializer serializer) => _serializers[categoryType] = serializer;

        public IConceptCategorySerializer GetSerializer(Type categoryType) =>
            _serializers.TryGetValue(categoryType, out var serializer) ? serializer : null;

        public void Save(Stream stream, IConceptCategory category) => GetSerializer(category.GetType()).Serialize(stream, category);

        public IConceptCategory Load(Stream stream, Type categoryType) => GetSerializer(categoryType).Deserialize(stream);
    }
}
