using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.ComponentModel;

namespace GALDALOR.Belvara.Manager.Task.Util
{
    /// <summary>
    /// Values follow the Win32 process creation flags; only CreateNoWindow is used here.
    /// </summary>
    [Flags]
    public enum ProcessCreationFlag: uint
    {
        CreateBreakawayFromJob = 16777216,
        CreateDefaultErrorMode = 67108864,
        CreateNewConsole = 16,
        CreateNewProcessGroup = 512,
        CreateNoWindow = 134217728,
        CreateProtectedProcess = 262144,
        CreatePreserveCodeAuthzLevel = 33554432,
        CreateSeparateWowVdm = 2048,
        CreateSharedWowVdm = 4096,
        CreateSuspended = 4,
        CreateUnicodeEnvironment = 1024,
        DebugOnlyThisProcess = 2,
        DebugProcess = 1,
        DetachedProcess = 8,
        ExtendedStartupinfoPresent = 524288,
        InheritParentAffinity = 65536
    }

    /// <summary>
    /// Contains information of the created process.
    /// </summary>
    public struct ProcessInformation
    {
        /// <summary>
        /// The field order and types must match the Win32 PROCESS_INFORMATION layout for
        /// marshalling.
        /// </summary>
        public IntPtr hProcess;
        public IntPtr hThread;
        public int dwProcessId;
        public int dwThreadId;
    }

    /// <summary>
    /// A Win32 structure defines the security attributes.
    /// </summary>
    public struct SecurityAttributes
    {
        /// <summary>
        /// Must be set to the structure size before the call, which CreateProcess below does.
        /// </summary>
        public int nLength;
        public IntPtr lpSecurityDescriptor;
        public int bInheritHandle;
    };

    /// <summary>
    /// The class run the external processes.
    /// </summary>
    public class PatranPreProcessHelper
    {
        /// <summary>
        /// Create the process by API of kernel32.
        /// </summary>
        /// <param name="lpApplicationName">The name of the module to be executed.</param>
        /// <param name="lpCommandLine">The command line to be executed.</param>
        /// <param name="lpProcessAttributes">A pointer to a SECURITY_ATTRIBUTES structure that specifies a security descriptor for the new process object and determines whether child processes can inherit the returned handle.</param>
        /// <param name="lpThreadAttributes">A pointer to a SECURITY_ATTRIBUTES structure that specifies a security descriptor for the new thread object and determines whether child processes can inherit the returned handle.</param>
        /// <param name="bInheritHandles">True allows child processes to inherit the returned process handle.</param>
        /// <param name="dwCreationFlags">Flags that control the priority class and the creation of the process.</param>
        /// <param name="lpEnvironment">A pointer to the environment block for the new process.</param>
        /// <param name="lpCurrentDirectory">The full path to the current directory for the process.</param>
        /// <param name="lpStartupInfo">structure of type STARTUPINFO that specifies the main window appearance and standard handles for the process.</param>
        /// <param name="lpProcessInformation">A pointer to a PROCESS_INFORMATION structure that receives identification information about the new process.</param>
        /// <returns>True indicates success.</returns>
        [DllImport( "kernel32.dll", SetLastError = true )]
        static extern bool CreateProcess(
                string lpApplicationName,
            string lpCommandLine,
            ref SecurityAttributes lpProcessAttributes,
            ref SecurityAttributes lpThreadAttributes,
            bool bInheritHandles,
            uint dwCreationFlags,
            IntPtr lpEnvironment,
            string lpCurrentDirectory,
            ref StartupInfo lpStartupInfo,
            out ProcessInformation lpProcessInformation);

        /// <summary>
        /// Retrives the termination status of the specified process.
        /// </summary>
        /// <param name="processHandle">A pointer to the process.</param>
        /// <param name="exitCode">Out pointer to the termination status of the process.</param>
        /// <returns>True indicates success.</returns>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool GetExitCodeProcess(IntPtr processHandle, out int exitCode);

        /// <summary>
        /// Create a process with specified attributes.
        /// </summary>
        /// <param name="pStartInfo">The structure contains the information of a Process.</param>
        /// <param name="inheritedHandles">A pointer to a flag determines whether child processes can inherit the returned process.</param>
        /// <returns>The created process information.</returns>
        public static ProcessInformation CreateProcess(ProcessStartInfo pStartInfo, bool inheritedHandles)
        {
            SecurityAttributes ps = new SecurityAttributes();
            // Win32 reads nLength to validate the structure, so it is set from the marshalled
            // size.
            ps.nLength = Marshal.SizeOf(ps);

            SecurityAttributes ts = new SecurityAttributes();
            ts.nLength = Marshal.SizeOf(ts);

            StartupInfo si = new StartupInfo();
            // cb must be the marshalled STARTUPINFO size, otherwise the call can reject the
            // structure.
            si.cb = Marshal.SizeOf(si);
            ProcessInformation pInfo;
         
            // The executable path is quoted so that paths with spaces are not split. Because the
            // application name is passed as null, Win32 takes the module from this first token.
            string commandLine = string.Format("\"{0}\" {1}", pStartInfo.FileName, pStartInfo.Arguments);
            uint creationFlag = 0;

            // Null makes the child inherit this process's current directory; an empty
            // WorkingDirectory maps to null.
            string workingDirectory = null;
            if (pStartInfo.CreateNoWindow)
                creationFlag |= (uint)ProcessCreationFlag.CreateNoWindow;
            if (!string.IsNullOrEmpty(pStartInfo.WorkingDirectory))
                workingDirectory = pStartInfo.WorkingDirectory;
            // The wShowWindow values are the SW_ codes: 0 hide, 1 normal, 2 minimized, 3
            // maximized. STARTF_USESHOWWINDOW is never set in dwFlags, so Win32 may ignore them.
            if (pStartInfo.WindowStyle == ProcessWindowStyle.Hidden)
                si.wShowWindow = 0;
            else if (pStartInfo.WindowStyle == ProcessWindowStyle.Normal)
                si.wShowWindow = 1;
            else if (pStartInfo.WindowStyle == ProcessWindowStyle.Maximized)
                si.wShowWindow = 3;
            else if ( pStartInfo.WindowStyle == ProcessWindowStyle.Minimized)
                si.wShowWindow = 2;

            // On failure a Win32Exception carrying the system error code is thrown.
            if (!CreateProcess(null, commandLine, ref ps, ref ts, inheritedHandles, creationFlag, IntPtr.Zero, workingDirectory, ref si, out pInfo))
                throw new Win32Exception(Marshal.GetLastWin32Error());
            return pInfo;
        }

        /// <summary>
        /// Retrieves the termination status of the specified process.
        /// </summary>
        /// <param name="pinfo">A pointer to the process.</param>
        /// <returns>If the process stopped then returns true;if not then returns false.</returns>
        public static bool HasExited(ProcessInformation pinfo)
        {
            int exitCode;
            // 259 is STILL_ACTIVE.
            if (GetExitCodeProcess(pinfo.hProcess, out exitCode)
                && (exitCode == 259))
                return false;

            // A failed query also returns true, so an invalid handle ends polling at once.
            return true;
        }

        /// <summary>
        /// Retrieves the termination status of the specified process.
        /// </summary>
        /// <param name="pinfo">A pointer to the process.</param>
        /// <returns>If the process stopped then returns the ExitCode value;if not then throw exception.</returns>
        public static int GetExitCode(ProcessInformation pinfo)
        {
            int exitCode;
            // If called while the process is still running, this returns 259 and not a final code.
            if (GetExitCodeProcess(pinfo.hProcess, out exitCode))
                return exitCode;

            throw new ArgumentException("Fail to get the exit code from the process.");
        }
    }
}
