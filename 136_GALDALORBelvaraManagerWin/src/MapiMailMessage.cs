/*
 * Describes mail recipients and packs them into one unmanaged block of MapiRecipDesc structures
 * for a native MAPI call. A caller builds a RecipientCollection and calls
 * GetInteropRepresentation, then passes Handle to the native call. Afterwards it disposes the
 * result, which releases the block and the strings marshalled into it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GALDALOR.Belvara.Manager.Win
{
	#region Recipient Class (1)

	public class Recipient
	{
		#region Constructors (4)

		public Recipient(string address)
		{
			Address = address;
		}

		public Recipient(string address, string displayName)
		{
			Address = address;
			DisplayName = displayName;
		}

		public Recipient(string address, MapiMailMessage.RecipientType recipientType)
		{
			Address = address;
			RecipientType = recipientType;
		}

		public Recipient(string address, string displayName, MapiMailMessage.RecipientType recipientType)
		{
			Address = address;
			DisplayName = displayName;
			RecipientType = recipientType;
		}

		#endregion Constructors

		#region Public Methods (1)

		internal MapiMailMessage.MAPIHelperInterop.MapiRecipDesc GetInteropRepresentation()
		{
			var descriptor = new MapiMailMessage.MAPIHelperInterop.MapiRecipDesc();
			// Without a display name, the address is sent as the name and the Address field is
			// left unset; with one, both fields are filled.
			if (DisplayName == null)
			{
				descriptor.Name = Address;
			}
			else
			{
				descriptor.Name = DisplayName;
				descriptor.Address = Address;
			}
			// The enum's numeric value is passed through unchanged as the native recipient class.
			descriptor.RecipientClass = (int)RecipientType;
			return descriptor;
		}

		#endregion Public Methods

		#region Fields (3)

		public string Address;
		public string DisplayName;
		/// <summary>
		/// A recipient is a To recipient unless a constructor sets another type.
		/// </summary>
		public MapiMailMessage.RecipientType RecipientType = MapiMailMessage.RecipientType.To;

		#endregion Fields
	}

	#endregion Recipient Class

	#region RecipientCollection Class (1)

	public class RecipientCollection : List<Recipient>
	{
		#region Public Methods (5)

		public void Add(string address)
		{
			base.Add(new Recipient(address));
		}

		public void Add(string address, string displayName)
		{
			base.Add(new Recipient(address, displayName));
		}

		public void Add(string address, MapiMailMessage.RecipientType recipientType)
		{
			base.Add(new Recipient(address, recipientType));
		}

		public void Add(string address, string displayName, MapiMailMessage.RecipientType recipientType)
		{
			base.Add(new Recipient(address, displayName, recipientType));
		}

		/// <summary>
		/// The returned struct owns unmanaged memory; dispose it once the native call has finished
		/// with Handle.
		/// </summary>
		internal InteropRecipientCollection GetInteropRepresentation()
		{
			return new InteropRecipientCollection(this);
		}

		#endregion Public Methods

		#region InteropRecipientCollection Struct (1)

		internal struct InteropRecipientCollection : IDisposable
		{
			#region Constructors (1)

			public InteropRecipientCollection(RecipientCollection outer)
			{
				count = outer.Count;
				// An empty collection allocates nothing and exposes a zero handle, which Dispose
				// then skips.
				if (count == 0)
				{
					handle = IntPtr.Zero;
				}
				else
				{
					var size = Marshal.SizeOf(typeof(MapiMailMessage.MAPIHelperInterop.MapiRecipDesc));
					// Elements sit back to back, so three recipients of size s occupy offsets 0, s
					// and 2s.
					handle = Marshal.AllocHGlobal(count * size);
					IntPtr ptr = handle;
					foreach (Recipient native in outer)
					{
						// Passing false skips freeing old contents, since freshly allocated memory
						// holds none.
						Marshal.StructureToPtr(native.GetInteropRepresentation(), ptr, false);
						ptr = IntPtr.Add(ptr, size);
					}
				}
			}

			#endregion Constructors

			#region Public Properties (1)

			public IntPtr Handle
			{
				get { return handle; }
			}

			#endregion Public Properties

			#region Public Methods (1)

			public void Dispose()
			{
				if (handle != IntPtr.Zero)
				{
					var type = typeof(MapiMailMessage.MAPIHelperInterop.MapiRecipDesc);
					int size = Marshal.SizeOf(type);

					IntPtr ptr = handle;
					for (int x = 0; x < count; x++)
					{
						// DestroyStructure frees the strings that StructureToPtr allocated for
						// each element, before the block itself is freed.
						Marshal.DestroyStructure(ptr, type);
						ptr = IntPtr.Add(ptr, size);
					}

					Marshal.FreeHGlobal(handle);
					// Zeroing the fields makes a second Dispose on this instance do nothing.
					handle = IntPtr.Zero;
					count = 0;
				}
			}

			#endregion Public Methods

			#region Fields (2)

			private int count;
			private IntPtr handle;

			#endregion Fields
		}

		#endregion InteropRecipientCollection Struct
	}

	#endregion RecipientCollection Class
}
