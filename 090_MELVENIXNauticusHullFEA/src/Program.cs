/*
 * Runs a console server that takes one client at a time on a named pipe, reads text commands line
 * by line, relays each to a modelling API session and writes back one reply line per command. A
 * watchdog task ends the process with exit code 8 unless it is reset within the timeout given as
 * the only command-line argument. Main resets it on each connection and before each read. Each
 * connection gets a new wrapper, which finds the install folder, points native library loading
 * there, opens a session and checks the licence. The wrapper is disposed when the connection ends.
 * An "Exit" line sets a static flag that stops the accept loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MELVENIX.ApplicationVersionManager.Core;
using MELVENIX.Belvara.GenieApi;
using MELVENIX.Belvara.Marshalling;

namespace MELVENIX.Nauticus.Hull.FEA { 
    
    class Program
    {
        /// <summary>
        /// Checked by the outer accept loop only, so it takes effect after the current connection's
        /// inner loop has been left.
        /// </summary>
        internal static bool DoExit;
        
        // Timeout prevents server process to hang around forever in case DoExit is not properly implemented
        const int TimeoutMilliseconds = 60000;
        static void Main(string[] args)
        {
            // Exit code 1 means a wrong argument count and 2 means the argument is not an integer,
            // both before the pipe is opened.
            if (args.Length != 1)
            {
                Environment.Exit(1);
            }
            var timeout = TimeoutMilliseconds;
            // The argument replaces the constant, so the watchdog uses the caller's value in
            // milliseconds. For example, "0" makes the delay finish at once and the process exits
            // with 8, while "-1" makes Task.Delay wait forever.
            if (!int.TryParse(args[0], out timeout))
            {
                Environment.Exit(2);
            }

            Console.WriteLine(">GeniE API Pipe Server");
            var watchdog = new Watchdog(timeout);
            watchdog.Start();
            try
            {
                while (!DoExit)
                {
                    // Allows one server instance, restricted to the current user. A fresh stream
                    // is created for each client, and it is disposed at the end of each pass of
                    // the loop.
                    using var server = new NamedPipeServerStream("GeniE_API_Pipe", PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.CurrentUserOnly);
                    Console.WriteLine(">Waiting for client to connect...");
                    server.WaitForConnection();

                    Console.WriteLine(">Connected");
                    watchdog.Reset();


                    // AutoFlush pushes each reply line to the client as soon as it is written, so
                    // the client can block on reading one line per command.
                    var writer = new StreamWriter(server);
                    using var reader = new StreamReader(server);
                    {
                        writer.AutoFlush = true;

                        // Built after the client connects, so a new API object and session exist
                        // for each connection.
                        using var genieApiWrapper = new WrapGeniE_API();
                        while (server.IsConnected)
                        {
                            watchdog.Reset();
                            // A null result means the stream has ended. The loop then sleeps 100
                            // ms and rechecks IsConnected rather than closing at once.
                            string line = reader.ReadLine();
                            if (line == null)
                            {
                                Thread.Sleep(TimeSpan.FromMilliseconds(100));
                                Console.Write(".");
                                continue;
                            }
                            Console.WriteLine($">Received from client: {line}");
                            // The match is case-insensitive and on the prefix only, so "exit",
                            // "EXIT" and "Exit now" all stop the server without sending a reply.
                            if (line.StartsWith("Exit", StringComparison.InvariantCultureIgnoreCase))
                            {
                                DoExit = true;
                                break;
                            }
                            try
                            {
                                // WriteLine(object) uses ToString, so a bool reply is sent as
                                // "True" or "False" and a double is formatted in the current
                                // culture.
                                var result = genieApiWrapper.ParseAndRelayCommand(line);
                                writer.WriteLine(result);
                            }
                            catch (Exception ex)
                            {
                                // Pass info about exception back to client
                                Console.Write($">Exception: {ex}");
                                // Get to inner-most exception because that is where we'll find real information
                                var x = ex;
                                // Walks to the deepest inner exception. Its message has newlines
                                // turned into spaces so that the reply stays one line and the
                                // client's line-based reading stays in step.
                                while (x.InnerException != null)
                                    x = x.InnerException;
                                writer.WriteLine($"GeniE exception: {x.Message.Replace("\n", " ").Replace("In function: InvokableMethod_Invoke", "").Trim()}");
                                // Note that client don't know if return value is exception message or other response.
                                // Until we implement some layer for that, our protocol demands that all commands must return something
                            }
                        }

                        Console.WriteLine(">Connection lost");
                    }
                }
            }
            catch (Exception ex)
            {
                // Stops the timer so the 5-second pause below cannot be cut short by a watchdog
                // exit.
                watchdog.Stop();
                Console.WriteLine($">Exception: {ex.Message}");
                Thread.Sleep(5000);
            }

            Console.WriteLine(">Exit GenieApiServer");
        }
    }
    /// <summary>
    /// Each Start replaces the token source and begins a new delay. Reset relies on Start having
    /// been called first, because _cts is null until then.
    /// </summary>
    class Watchdog
    {
        private readonly int _timeoutMilliseconds;
        private CancellationTokenSource _cts;
        private Task _watchdogTask;

        public Watchdog(int timeoutMilliseconds)
        {
            _timeoutMilliseconds = timeoutMilliseconds;
        }

        public void Start()
        {
            _cts = new CancellationTokenSource();
            _watchdogTask = Task.Run(async () =>
            {
                try
                {
                    // A cancelled delay throws TaskCanceledException, so OnTimeout runs only when
                    // the full timeout passes without a Reset or Stop.
                    await Task.Delay(_timeoutMilliseconds, _cts.Token);
                    if (!_cts.Token.IsCancellationRequested)
                    {
                        OnTimeout();
                    }
                }
                catch (TaskCanceledException)
                {
                    // Normal if reset/stopped
                }
            });
        }

        /// <summary>
        /// Cancels the pending delay before starting a new one, so the timeout is counted again
        /// from this call.
        /// </summary>
        public void Reset()
        {
            _cts.Cancel(); // Cancel current delay
            Start(); // Restart watchdog
        }

        protected virtual void OnTimeout()
        {
            Console.WriteLine("Watchdog timer expired. Exit with code 8");
            Environment.Exit(8);
        }

        /// <summary>
        /// Cancels the pending delay without starting a new one, so no timeout fires afterwards.
        /// </summary>
        public void Stop()
        {
            _cts.Cancel(); // No restart
        }        
    }
    internal class WrapGeniE_API: IDisposable
    {
        private GenieApi _genieApi;
        private GenieSession _session;

        /// <summary>
        /// The DLL directory is set before GenieApi is created, so the API's native libraries can
        /// be found in the located folder.
        /// </summary>
        public WrapGeniE_API()
        {
            var genieFolder =  GetExecutablePathFromAVM("GeniE");
            Console.WriteLine($">Use GeniE folder {genieFolder}");
            CppTypeLibrary.SetDllDirectory(genieFolder);
            _genieApi = new GenieApi();
            
            CreateSession();
            Console.WriteLine(">GeniE API ready");
        }

        private void CreateSession()
        {
            Console.WriteLine(">CreateSession");
            _session = _genieApi.CreateSession();

            Console.WriteLine($">CheckLicence");            
            // A failed licence check surfaces in the constructor, which is inside Main's outer
            // try, so it ends the server.
            _session.CheckLicence(false);
        }
        
        /// <summary>
        /// Only the session is disposed here.
        /// </summary>
        public void Dispose()
        {
            _session?.Dispose();
        }

        /// <summary>
        /// Tries the version searcher first. Any exception it throws is logged and the manual
        /// search runs instead. If neither search finds a folder, the method throws.
        /// </summary>
        private string GetExecutablePathFromAVM(string appName)
        {
            try
            {             
                // Prefer to find the application in AVM
                var app = AppVersionServiceLocator.Default.AppVersionSearcher.GetDefaultApplication(appName);
                // Returns the folder of the executable, not InstallDir itself, and only when the
                // install directory exists on disk.
                if (Directory.Exists(app.InstallDir))
                {
                    return Path.GetDirectoryName(app.ExeFilePath);
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine(">GetExecutablePathFromAVM: "+ex.ToString());
            }

            //Did not find install dir in AVM. Try to search for suitable folder manually ... 
            Console.WriteLine(">Did not find "+appName+" in AVM. Trying 'C:\\Program files\\MELVENIX' ...");
            // Searches the vendor folder under Program Files for subfolders whose names start with
            // appName, and returns the "Program" folder of the one written most recently. For
            // example, with A (older) and B (newer), it returns B\Program.
            var rootDirectory = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "MELVENIX"));
            if (rootDirectory.Exists)
            {
                // order by date
                var directories = rootDirectory.GetDirectories(appName + "*").OrderBy(d => d.LastWriteTime);
                if (directories.Any())
                {
                    return Path.Combine(directories.Last().FullName, "Program");
                }             
            }
            throw new Exception($"Can't find location of program '{appName}'");
        }

        /// <summary>
        /// Dispatches on a case-sensitive name prefix. Commands without a value reply "ok", queries
        /// reply with their result, and an unmatched line gets an "Unknown command" reply rather
        /// than an exception.
        /// </summary>
        internal object ParseAndRelayCommand(string message)
        {
            if (message.StartsWith("CreateNew("))
            {
                var filename = GetOneArgument(message);
                CreateNew(filename);
                return "ok";
            }

            if (message.StartsWith("OpenExisting("))
            {
                var filename = GetOneArgument(message);
                OpenExisting(filename);
                return "ok";
            }

            if (message.StartsWith("ReadCommandFile("))
            {
                var filename = GetOneArgument(message);
                ReadCommandFile(filename);
                return "ok";
            }

            if (message.StartsWith("ScriptDefaultCommands("))
            {
                ScriptDefaultCommands();
                return "ok";
            }

            if (message.StartsWith("ExecuteScriptCommand("))
            {
                var command = GetOneArgument(message);
                ExecuteScriptCommand(command);
                return "ok";
            }

            if (message.StartsWith("Save("))
            {
                Save();
                return "ok";
            }

            if (message.StartsWith("IsOpen("))
            {
                return IsOpen();
            }

            if (message.StartsWith("ParseDouble("))
            {
                var arg = GetOneArgument(message);                
                return ParseDouble(arg);
            }

            if (message.StartsWith("ParseInt("))
            {
                var arg = GetOneArgument(message);                
                return ParseInt(arg);
            }

            if (message.StartsWith("ParseString("))
            {
                var arg = GetOneArgument(message);                
                return ParseString(arg);
            }

            // Note: We don't start a session from client

            // An unknown message
            return $"Unknown command: {message}";
        }

        /// <summary>
        /// Takes the text between the first "(" and the last ")" and trims surrounding quotes. For
        /// example, CreateNew("m.gnx") has "(" at 9 and ")" at 17, so Substring(10, 7) gives
        /// "m.gnx".
        /// </summary>
        private string GetOneArgument(string message)
        {
            var startOfArg = message.IndexOf("(");
            var endOfArg = message.LastIndexOf(")");// assume one-argument only
            // Requires a name of at least three characters before "(" and a ")" after it. Anything
            // else throws, and Main reports that as a one-line exception reply.
            if (startOfArg > 2 && startOfArg < endOfArg)
            {
                return message.Substring(startOfArg+1, endOfArg-startOfArg-1).Trim('"');
            }

            throw new Exception($"Could not find one argument from: {message}");
        }
        public void CreateNew(string databaseName)
        {
            _session.CreateNew(databaseName);
        }

        public void OpenExisting(string databaseName)
        {
        
            _session.OpenExisting(databaseName);
        }

        public void Save()
        {
            _session.Save();
        }

        public void ExecuteScriptCommand(string scriptCommand)
        {
            _session.ExecuteScriptCommand(scriptCommand);
        }

        public void ReadCommandFile(string commandFile)
        {
            _session.ReadCommandFile(commandFile);
        }

        public void ScriptDefaultCommands()
        {
            _session.ScriptDefaultCommands();
        }

        public void InitializeFeatureToggles(IEnumerable<string> featureToggles)
        {
            _session.InitializeFeatureToggles(featureToggles);
        }

        /// <summary>
        /// The Parse methods hand the expression text to the session and return its typed result.
        /// Main then sends that result as a text line.
        /// </summary>
        public int ParseInt(string scriptExpression)
        {
            return _session.ParseInt(scriptExpression);
        }

        public double ParseDouble(string scriptExpression)
        {
            return _session.ParseDouble(scriptExpression);
        }

        public string ParseString(string scriptExpression)
        {
            return _session.ParseString(scriptExpression);
        }

        public bool IsOpen()
        {
            return _session.IsOpen();
        }

    }
}
