/*
 * Holds the fields of a shell-execute request: size, mask, window handle, verb, file, parameters,
 * directory, show mode, and further handles, class and hot key; the struct is marked serializable.
 */
using System;

namespace GALDALOR.Belvara.Manager.Common
{
    [Serializable]
    public struct ShellExecuteInfo
    {
        public int Size;
        public uint Mask;
        public IntPtr Hwnd;
        public String Verb;
        public String File;
        public String Parameters;
        public String Directory;
        public uint Show;
        public IntPtr InstApp;
        public IntPtr IdList;
        public String Class;
        public IntPtr HkeyClass;
        public uint HotKey;
        public IntPtr Icon;
        public IntPtr Monitor;
    }
}
