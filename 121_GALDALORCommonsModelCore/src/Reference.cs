/*
 * Holds a typed link to another model object as an Id, a path or a resolved Value, and is
 * serialized by Id. Resolve, given any object in the same tree, fills Value by a path lookup from
 * the root when a path is set, else by searching the root's descendants for the Id. Being a
 * struct, resolution changes only the copy it runs on, so callers must store that copy back.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GALDALOR.Commons.ModelCore
{
	[DataContract]
	public struct Reference<T> : IReference where T : class, IReferencable<Guid>
	{
		private Guid id;
		public Reference(T value)
			: this()
		{
			Value = value;
			Id = value != null ? value.GetReference() : Guid.Empty;
			Path = null;
		}

		public Reference(StringWrapper path)
			: this()
		{
			Id = Guid.Empty;
			Path = path.Value;
			Value = null;
		}

		[XmlText]
		[DataMember]
		public Guid Id
		{
			get => id;
			set
			{
				// Assigning an Id drops any path, so from then on the Id alone decides equality
				// and resolution.
				Path = null;
				id = value;
			}
		}

		[XmlIgnore]
		public T Value { get; private set; }

		[XmlIgnore]
		public string Path { get; private set; }

		object IReference.Value => Value;

		[XmlIgnore]
		public bool HasValue => Value != null;

		public static implicit operator T(Reference<T> reference) => reference.Value;

		public static implicit operator Reference<T>(T value) => new Reference<T>(value);

		public static implicit operator Reference<T>(StringWrapper value) => new Reference<T>(value);

		public static Reference<T> Parse(string input) => new Reference<T>() { Id = Guid.Parse(input) };

		public static IReference Parse(Type type, string input)
		{
			var reference = (IReference)Activator.CreateInstance(type);
			reference.Id = Guid.Parse(input);
			return reference;
		}

		public static Reference<T> Parse(Guid id) => new Reference<T>() { Id = id };

		public override bool Equals(object obj)
		{
			if (!(obj is Reference<T>))
			{
				return false;
			}

			// Paths take precedence: if either side has a non-blank path, the two are equal only
			// when the paths match exactly, and Ids are ignored.
			if (!string.IsNullOrWhiteSpace(Path) || !string.IsNullOrWhiteSpace(((Reference<T>)obj).Path))
			{
				return string.Equals(Path, ((Reference<T>)obj).Path);
			}

			return Id.Equals(((Reference<T>)obj).Id);
		}

		public override int GetHashCode()
		{
			if (string.IsNullOrWhiteSpace(Path))
			{
				return Id.GetHashCode();
			}

			return StringExtensions.GetHashCode(Path, true).Int;
		}
		public Type GetReferencedType() => typeof(T);

		#region Resolve

		public bool Resolve(IRelationalObject source)
		{
			// Returns false, meaning nothing changed, when an Id-based reference already holds its
			// value.
			if (string.IsNullOrWhiteSpace(Path) && Value != null && Id != Guid.Empty)
			{
				return false;
			}

			if (!string.IsNullOrWhiteSpace(Path))
			{
				return TryResolveByPath(source);
			}

			return TryResolveById(source);
		}
		#endregion

		public override string ToString()
		{
			return Value == null ? string.Empty : Value.ToString();
		}

		private bool TryResolveById(IRelationalObject source)
		{
			if (Id == Guid.Empty)
			{
				if (Value != null)
				{
					//Referred object is removed
					Value = null;
					return true;
				}

				return false;
			}

			var root = source.GetRoot();
			if (root == null)
			{
				return false;
			}

			Guid guid = Id;
			// The Id is copied into a local because a lambda cannot capture a struct's own
			// members. Value becomes null when no descendant matches, and true is still returned.
			Value = (T)root.GetDescendant(r => r is T o && o.GetReference() == guid);
			return true;
		}

		private bool TryResolveByPath(IRelationalObject source)
		{
			var root = source.GetRoot();
			if (root == null)
			{
				return false;
			}

			// A failed lookup clears Value and Id but keeps Path, so a later Resolve can retry; on
			// success the path is swapped for the found Id.
			if (!(root.Find(Path) is T value))
			{
				Value = null;
				id = Guid.Empty;
				return false;
			}

			Value = value;
			id = value.GetReference();
			Path = null;
			return true;
		}
	}
}
