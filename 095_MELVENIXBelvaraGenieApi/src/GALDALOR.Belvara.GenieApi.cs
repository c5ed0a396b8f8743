/*
 * Wraps a native C++ API through a runtime type library. Each wrapper class looks up native
 * methods by name once, in its static constructor, and caches them as invokable objects. Every
 * call then goes to the native object through a stored Int64 handle. ModuleInitializer loads the
 * plugin into the shared type library that those static constructors read, and strings cross the
 * boundary as CppString handles. String sets travel through CppSetstring, which walks the native
 * set with begin, end, increment and dereference calls. GenieApi creates sessions, and
 * GenieSession exposes workspace, script, parsing and feature toggle operations.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using MELVENIX.Belvara.Marshalling;
namespace MELVENIX.Belvara.GenieApi
{
	/// <summary>
	/// Presents a native C++ set of strings as an IEnumerable&lt;string&gt;, either by building a
	/// new native set from managed strings or by wrapping a handle the native side returned.
	/// </summary>
	internal class CppSetstring : IEnumerable<string>, IDisposable
	{
		/// <summary>
		/// These native method handles are shared by every instance and by the nested enumerator;
		/// the static constructor fills each of them once.
		/// </summary>
		private static CppInvokableMethod _begin;
		private static CppInvokableMethod _end;
		private static CppInvokableMethod _add;
		private static CppInvokableMethod _dereference;
		private static CppInvokableMethod _increment;
		private static CppInvokableMethod _constructor;
		private static CppInvokableMethod _destructor;
		internal Int64 handle;
		private bool deleteHandle;
		internal static void EnsureRegistered() {}
		static CppSetstring()
		{
			// The full C++ type name must match the name the type library holds for this set type.
			var type = ModuleInitializer.typeLibrary.GetTypeFromCppTypeName("class std::set<class std::basic_string<char,struct std::char_traits<char>,class std::allocator<char> >,struct GALDALOR::MoFa::TypeUtilities::CompareCaseLess,class std::allocator<class std::basic_string<char,struct std::char_traits<char>,class std::allocator<char> > > >");
			_begin = type.GetNamedMethod("begin", 1).CreateInvokableMethod();
			_end = type.GetNamedMethod("end", 1).CreateInvokableMethod();
			_add = type.GetNamedMethod("Add", 0).CreateInvokableMethod();
			// begin and end return iterators of this separate type, so dereference and
			// pre-increment are looked up on the iterator type rather than on the set.
			var iteratorType = ModuleInitializer.typeLibrary.GetTypeFromCppTypeName("class std::_Tree_const_iterator<class std::_Tree_val<struct std::_Tree_simple_types<class std::basic_string<char,struct std::char_traits<char>,class std::allocator<char> > > > >");
			_dereference = iteratorType.GetNamedMethod("__Dereference__", 0).CreateInvokableMethod();
			_increment = iteratorType.GetNamedMethod("__PreInc__", 0).CreateInvokableMethod();
			_constructor = type.GetNamedMethod("__Set__", 0).CreateInvokableMethod();
			_destructor = type.CreateDestructor();
		}
		/// <summary>
		/// This is a lazy iterator, so no native call runs until enumeration starts. end is read
		/// once, and iteration advances by pre-increment until the iterator equals it. An empty set
		/// has begin equal to end and yields nothing.
		/// </summary>
		internal static IEnumerable<string> CreateEnumerableForReference(Int64 handle)
		{
			Int64 iterator = _begin.Invoke(handle);
			for(Int64 end = _end.Invoke(handle); iterator != end; iterator = _increment.Invoke(iterator))
				yield return CppString.StringFromHandle(_dereference.Invoke(iterator), false);
		}
		/// <summary>
		/// Constructs an empty native set and then adds each string as a native string handle. A
		/// null argument makes the foreach throw after the native set is already created.
		/// </summary>
		internal CppSetstring(IEnumerable<string> enumerable)
		{
			handle = _constructor.Invoke();
			this.deleteHandle = true;
			foreach (var item in enumerable) _add.Invoke(handle, CppString.HandleFromString(item));

		}
		/// <summary>
		/// Wraps an existing native set handle as it stands, with no copy.
		/// </summary>
		internal CppSetstring(Int64 handle, bool deleteHandle)
		{
			this.handle = handle;
			this.deleteHandle = deleteHandle;
		}
		/// <summary>
		/// Accepts only a CppSetstring. Any other collection, such as a List&lt;string&gt;, throws,
		/// so callers must wrap their strings first, as InitializeFeatureToggles does.
		/// </summary>
		internal static long GetHandle(IEnumerable<string> collection)
		{
			var enumerable = collection as CppSetstring;
			if(enumerable != null) return enumerable.handle;
			throw new Exception("Unable to cast collection to CppSetstring");
		}
		/// <summary>
		/// Calls the native destructor on the handle.
		/// </summary>
		public void Dispose()
		{
			_destructor.Invoke(handle);
		}
		
		public IEnumerator<string> GetEnumerator()
	{
		return new CppSetstringEnumerator(handle);
	}
	/// <summary>
	/// Uses the end iterator as the sentinel for "not started". The first MoveNext jumps to begin,
	/// and later calls pre-increment. For a two-element set, MoveNext returns true on begin, true
	/// on the second element, then false on end. For an empty set, the first call already returns
	/// false.
	/// </summary>
	internal class CppSetstringEnumerator : IEnumerator<string>
	{
		private Int64 handle;
		private Int64 it;
		private Int64 end;
		internal CppSetstringEnumerator(Int64 handle)
		{
			this.handle = handle;
			// end is fetched once here and reused for every comparison.
			this.end = _end.Invoke(handle);
			this.it = end;
		}
		public string Current
		{
			get
			{
				// Dereferences the current iterator, which holds an element only after MoveNext
				// has returned true.
				return CppString.StringFromHandle(_dereference.Invoke(it), false);
			}
		}
		object System.Collections.IEnumerator.Current
		{
			get
			{
				return this.Current;
			}
		}
		public void Dispose()
		{
		}
		public bool MoveNext()
		{
			if(it == end)
				it = _begin.Invoke(handle);
			else
				it = _increment.Invoke(it);
			return it != end;
		}
		/// <summary>
		/// Returning to the sentinel makes the next MoveNext start again at begin.
		/// </summary>
		public void Reset()
		{
			it = end;
		}
	}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
	/// <summary>
	/// Owns the type library that every wrapper's static constructor reads. The first such read
	/// runs this static constructor.
	/// </summary>
	internal class ModuleInitializer
	{
		public static CppTypeLibrary typeLibrary;
		internal static void EnsureRegistered() {}
		static ModuleInitializer()
		{
			typeLibrary = new CppTypeLibrary();
			// Loads the plugin before any type lookup, because GetTypeFromName and
			// GetTypeFromCppTypeName query this library.
			typeLibrary.InitializePlugin("GenieApi.Plugin.dll");
			// Calling the empty EnsureRegistered methods forces each wrapper's static constructor
			// to run, so their factories and method handles exist.
			GenieApi.EnsureRegistered();
			GenieSession.EnsureRegistered();
			CppSetstring.EnsureRegistered();
		}
	}
	/// <summary>
	/// Managed handle to the native top-level API object, used to read runtime details and to
	/// create sessions.
	/// </summary>
	public class GenieApi : IDisposable
	{
		protected Int64 handleGenieApi;
		private static CppInvokableMethod _destructorGenieApi;
		private static CppInvokableMethod _GenieApi0;
		private static CppInvokableMethod _RuntimeName0;
		private static CppInvokableMethod _ProgramVersion0;
		private static CppInvokableMethod _ProgramVersionDate0;
		private static CppInvokableMethod _CreateSession0;
		internal static void EnsureRegistered() { }
		static GenieApi()
		{
			// The factory lets CppClassHandler turn raw handles from native calls into GenieApi
			// objects, and the getter maps an object back to its handle.
			CppClassHandler<GenieApi>.RegisterConstructorFromHandle(handle => new GenieApi(new CppHandle(handle)));
			CppClassHandler<GenieApi>.SetHandleGetter(value => value.handleGenieApi);
			var type = ModuleInitializer.typeLibrary.GetTypeFromName("GenieApi");
			_destructorGenieApi = type.CreateDestructor();
			_GenieApi0 = type.GetNamedMethod("GenieApi", 0).CreateInvokableMethod();
			_CreateSession0 = type.GetNamedMethod("CreateSession", 0).CreateInvokableMethod();
			_RuntimeName0 = type.GetNamedMethod("RuntimeName", 0).CreateInvokableMethod();
			_ProgramVersion0 = type.GetNamedMethod("ProgramVersion", 0).CreateInvokableMethod();
			_ProgramVersionDate0 = type.GetNamedMethod("ProgramVersionDate", 0).CreateInvokableMethod();
		}
		/// <summary>
		/// Used by the registered factory to wrap a handle the native side already owns.
		/// </summary>
		protected GenieApi(CppHandle handle)
		{
			this.handleGenieApi = handle.handle;
		}
		/// <summary>
		/// Constructs a new native object and keeps its handle.
		/// </summary>
		public GenieApi()
		{
			this.handleGenieApi = _GenieApi0.Invoke();
		}
		public string RuntimeName
		{
			get
			{
				return CppString.StringFromHandle(_RuntimeName0.Invoke(handleGenieApi), true);
			}
		}
		public string ProgramVersion
		{
			get
			{
				return CppString.StringFromHandle(_ProgramVersion0.Invoke(handleGenieApi), true);
			}
		}
		public string ProgramVersionDate
		{
			get
			{
				return CppString.StringFromHandle(_ProgramVersionDate0.Invoke(handleGenieApi), true);
			}
		}
		public GenieSession CreateSession()
		{
			// The native call returns a raw session handle. The factory registered in
			// GenieSession's static constructor wraps it.
			return CppClassHandler<GenieSession>.CreateFromHandle(_CreateSession0.Invoke(handleGenieApi));
		}
		public virtual void Dispose()
		{
			_destructorGenieApi.Invoke(handleGenieApi);
		}
	}
	/// <summary>
	/// Managed handle to a native session, which forwards workspace, script, parsing and toggle
	/// calls.
	/// </summary>
	public class GenieSession : IDisposable
	{
		protected Int64 handleGenieSession;
		private static CppInvokableMethod _destructorGenieSession;
		private static CppInvokableMethod _UseSafeScripting0;
		private static CppInvokableMethod _UseSafeScripting1;
		private static CppInvokableMethod _WorkspaceName0;
		private static CppInvokableMethod _WorkspaceDir0;
		private static CppInvokableMethod _FeatureToggles0;
		private static CppInvokableMethod _CheckLicence0;
		private static CppInvokableMethod _CreateNew0;
		private static CppInvokableMethod _OpenExisting0;
		private static CppInvokableMethod _Save0;
		private static CppInvokableMethod _ExecuteScriptCommand0;
		private static CppInvokableMethod _ReadCommandFile0;
		private static CppInvokableMethod _ScriptDefaultCommands0;
		private static CppInvokableMethod _InitializeFeatureToggles0;
		private static CppInvokableMethod _ParseInt0;
		private static CppInvokableMethod _ParseDouble0;
		private static CppInvokableMethod _ParseString0;
		private static CppInvokableMethod _IsOpen0;
		internal static void EnsureRegistered() { }
		static GenieSession()
		{
			CppClassHandler<GenieSession>.RegisterConstructorFromHandle(handle => new GenieSession(new CppHandle(handle)));
			CppClassHandler<GenieSession>.SetHandleGetter(value => value.handleGenieSession);
			var type = ModuleInitializer.typeLibrary.GetTypeFromName("GenieSession");
			_destructorGenieSession = type.CreateDestructor();
			_CheckLicence0 = type.GetNamedMethod("CheckLicence", 0).CreateInvokableMethod();
			_CreateNew0 = type.GetNamedMethod("CreateNew", 0).CreateInvokableMethod();
			_OpenExisting0 = type.GetNamedMethod("OpenExisting", 0).CreateInvokableMethod();
			_Save0 = type.GetNamedMethod("Save", 0).CreateInvokableMethod();
			_ExecuteScriptCommand0 = type.GetNamedMethod("ExecuteScriptCommand", 0).CreateInvokableMethod();
			_ReadCommandFile0 = type.GetNamedMethod("ReadCommandFile", 0).CreateInvokableMethod();
			_ScriptDefaultCommands0 = type.GetNamedMethod("ScriptDefaultCommands", 0).CreateInvokableMethod();
			_InitializeFeatureToggles0 = type.GetNamedMethod("InitializeFeatureToggles", 0).CreateInvokableMethod();
			_ParseInt0 = type.GetNamedMethod("ParseInt", 0).CreateInvokableMethod();
			_ParseDouble0 = type.GetNamedMethod("ParseDouble", 0).CreateInvokableMethod();
			_ParseString0 = type.GetNamedMethod("ParseString", 0).CreateInvokableMethod();
			_IsOpen0 = type.GetNamedMethod("IsOpen", 0).CreateInvokableMethod();
			// Two native overloads share the name UseSafeScripting and are told apart by index:
			// index 0 serves the setter, which passes a value, and index 1 serves the getter.
			_UseSafeScripting0 = type.GetNamedMethod("UseSafeScripting", 0).CreateInvokableMethod();
			_UseSafeScripting1 = type.GetNamedMethod("UseSafeScripting", 1).CreateInvokableMethod();
			_WorkspaceName0 = type.GetNamedMethod("WorkspaceName", 0).CreateInvokableMethod();
			_WorkspaceDir0 = type.GetNamedMethod("WorkspaceDir", 0).CreateInvokableMethod();
			_FeatureToggles0 = type.GetNamedMethod("FeatureToggles", 0).CreateInvokableMethod();
		}
		protected GenieSession(CppHandle handle)
		{
			this.handleGenieSession = handle.handle;
		}
		public bool UseSafeScripting
		{
			set
			{
				// The bool crosses as Int64 1 or 0. On the way back, any nonzero result reads as
				// true.
				_UseSafeScripting0.Invoke(handleGenieSession, Convert.ToInt64(value));
			}
			get
			{
				return Convert.ToBoolean(_UseSafeScripting1.Invoke(handleGenieSession));
			}
		}
		public string WorkspaceName
		{
			get
			{
				return CppString.StringFromHandle(_WorkspaceName0.Invoke(handleGenieSession), true);
			}
		}
		public string WorkspaceDir
		{
			get
			{
				return CppString.StringFromHandle(_WorkspaceDir0.Invoke(handleGenieSession), true);
			}
		}
		public IEnumerable<string> FeatureToggles
		{
			get
			{
				// Wraps the returned set handle with deleteHandle true. Enumeration reads the
				// native set live through the enumerator.
				return new CppSetstring(_FeatureToggles0.Invoke(handleGenieSession), true);
			}
		}
		public void CheckLicence(bool useFullLicense)
		{
			_CheckLicence0.Invoke(handleGenieSession, Convert.ToInt64(useFullLicense));
		}
		public void CreateNew(string databaseName)
		{
			_CreateNew0.Invoke(handleGenieSession, CppString.HandleFromString(databaseName));
		}
		public void OpenExisting(string databaseName)
		{
			_OpenExisting0.Invoke(handleGenieSession, CppString.HandleFromString(databaseName));
		}
		public void Save()
		{
			_Save0.Invoke(handleGenieSession);
		}
		public void ExecuteScriptCommand(string scriptCommand)
		{
			_ExecuteScriptCommand0.Invoke(handleGenieSession, CppString.HandleFromString(scriptCommand));
		}
		public void ReadCommandFile(string commandFile)
		{
			_ReadCommandFile0.Invoke(handleGenieSession, CppString.HandleFromString(commandFile));
		}
		public void ScriptDefaultCommands()
		{
			_ScriptDefaultCommands0.Invoke(handleGenieSession);
		}
		public void InitializeFeatureToggles(IEnumerable<string> featureToggles)
		{
			// Replaces the caller's collection with a native set so that GetHandle gets a
			// CppSetstring and does not throw.
			featureToggles = new CppSetstring(featureToggles);
			_InitializeFeatureToggles0.Invoke(handleGenieSession, CppSetstring.GetHandle(featureToggles));
		}
		public int ParseInt(string scriptExpression)
		{
			// The native result comes back as Int64. In an unchecked context the cast keeps only
			// its low 32 bits.
			return (int)_ParseInt0.Invoke(handleGenieSession, CppString.HandleFromString(scriptExpression));
		}
		public double ParseDouble(string scriptExpression)
		{
			// The double comes back as its raw 64-bit pattern, and Int64BitsToDouble reinterprets
			// it unchanged: 0x3FF0000000000000 becomes 1.0.
			return BitConverter.Int64BitsToDouble(_ParseDouble0.Invoke(handleGenieSession, CppString.HandleFromString(scriptExpression)));
		}
		public string ParseString(string scriptExpression)
		{
			return CppString.StringFromHandle(_ParseString0.Invoke(handleGenieSession, CppString.HandleFromString(scriptExpression)), true);
		}
		public bool IsOpen()
		{
			// Any nonzero native result means true.
			return Convert.ToBoolean(_IsOpen0.Invoke(handleGenieSession));
		}
		public virtual void Dispose()
		{
			_destructorGenieSession.Invoke(handleGenieSession);
		}
	}
}
