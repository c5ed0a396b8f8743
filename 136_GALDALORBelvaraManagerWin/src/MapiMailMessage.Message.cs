using System;
using System.Runtime.InteropServices;

namespace GALDALOR.Belvara.Manager.Win
{
    /// <summary>
    /// A mail shown in the user's mail program through Simple MAPI (MAPISendMail with its dialog), to the
    /// recipients in Recipients. MAPI is Windows-only: elsewhere, and when MAPI fails, ShowDialog throws, and
    /// the caller falls back to a mailto link.
    /// </summary>
    public class MapiMailMessage
    {
        private const int MapiLogonUi = 0x1;
        private const int MapiDialog = 0x8;

        public MapiMailMessage(string subject, string body)
        {
            Subject = subject;
            Body = body;
        }

        public enum RecipientType
        {
            /// <summary>
            /// The values are the Simple MAPI recipient classes for To, CC and BCC.
            /// </summary>
            To = 1,
            CC = 2,
            BCC = 3
        }

        public string Subject { get; set; }

        public string Body { get; set; }

        public RecipientCollection Recipients { get; } = new RecipientCollection();

        public void ShowDialog()
        {
            // This is checked before any interop call, so MAPI32.DLL is never loaded off Windows.
            if (!OperatingSystem.IsWindows())
            {
                throw new PlatformNotSupportedException("MAPI mail is not available on this system.");
            }

            // The recipient block is disposed only after MAPISendMail returns, so the handle stays
            // in use for the whole call. RecipientCount must match its entries.
            using (var recipients = Recipients.GetInteropRepresentation())
            {
                var message = new MAPIHelperInterop.MapiMessage
                {
                    Subject = Subject,
                    NoteText = Body,
                    RecipientCount = Recipients.Count,
                    Recipients = recipients.Handle
                };
                // There is no session and no parent window. With logon UI, MAPI may prompt for a
                // profile, and the dialog lets the user edit the mail before sending.
                var error = MAPIHelperInterop.MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, MapiLogonUi | MapiDialog, 0);
                // 1 is MAPI_USER_ABORT: the user closed the mail; anything else but success is a failure.
                if (error != 0 && error != 1)
                {
                    throw new InvalidOperationException("MAPI mail failed with error " + error + ".");
                }
            }
        }

        internal static class MAPIHelperInterop
        {
            /// <summary>
            /// Field order and types must match the native MapiMessage. As a class, it is passed to
            /// MAPISendMail as a pointer.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            public class MapiMessage
            {
                public int Reserved;
                public string Subject;
                public string NoteText;
                public string MessageType;
                public string DateReceived;
                public string ConversationID;
                public int Flags;
                public IntPtr Originator;
                public int RecipientCount;
                public IntPtr Recipients;
                public int FileCount;
                public IntPtr Files;
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            public struct MapiRecipDesc
            {
                public int Reserved;
                public int RecipientClass;
                public string Name;
                public string Address;
                public int eIDSize;
                public IntPtr EntryID;
            }

            [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
            public static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);
        }
    }
}
