/*
 * Checks on disk that the parsed paths can be used before any conversion starts. The configuration
 * and input files must exist; the output folder is created if needed, and an existing output file
 * must not be read-only. The ses path is checked according to the direction. Each check signals
 * failure by throwing, never by returning false, and ValidateArguments rewraps each
 * ArgumentException with a prefix naming the path that failed.
 */
using System;
using System.IO;
using GALDALOR.Belvara.Converters.Common.Services.ConversionArguments;

namespace GALDALOR.Belvara.Converters.SNS.Console
{
    public class ArgumentsValidator
    {
        public static void ValidateArguments(ArgumentsParser arguments)
        {
            var configPath = arguments.InputToConfigPath;
            // The configuration file is checked only when one was used.
            if (!string.IsNullOrEmpty(configPath))
            {
                try
                {
                    IsReadableFilePath(configPath);
                }
                catch (ArgumentException e)
                {
                    throw new ArgumentException("Problem validating input path. Details: " + e.Message);
                }
            }

            try
            {
                IsReadableFilePath(arguments.GetParsedArguments().InputPath);
            }
            catch (ArgumentException e)
            {
                throw new ArgumentException("Problem validating input path. Details: " + e.Message);
            }

            try
            {
                // The output folder is created before the writability check, so an output inside a
                // folder that does not exist yet is accepted. The IOException thrown by
                // CreateDirIfDoesNotExist is not an ArgumentException, so these catch blocks pass
                // it through unwrapped.
                CreateDirIfDoesNotExist(Path.GetDirectoryName(arguments.GetParsedArguments().OutputPath));
                IsWritableFilePath(arguments.GetParsedArguments().OutputPath);
            }
            catch (ArgumentException e)
            {
                throw new ArgumentException("Problem validating output path. Details: " + e.Message);
            }

            if (!string.IsNullOrEmpty(arguments.GetParsedArguments().SesPath))
            {
                try
                {
                    // In Nastran to Belvara conversion the ses file is read, so it must exist; in
                    // the other direction it is written, so only its folder is needed.
                    if (arguments.GetParsedArguments().Option.Value == Arguments.ConversionOption.ToBelvara)
                    {
                        IsReadableFilePath(arguments.GetParsedArguments().SesPath);
                    }
                    else if (arguments.GetParsedArguments().Option.Value == Arguments.ConversionOption.ToNastranBdf)
                    {
                        // Only the ses file's folder is created here; the file itself is not
                        // opened.
                        CreateDirIfDoesNotExist(Path.GetDirectoryName(arguments.GetParsedArguments().SesPath));
                    }
                }
                catch (ArgumentException e)
                {
                    throw new ArgumentException("Problem validating ses path. Details: " + e.Message);
                }
            }
        }

        private static void CreateDirIfDoesNotExist(string directoryPath)
        {
            // A null folder, as returned for a root path, or a folder path that is actually an
            // existing file, is refused. An empty folder string stands for the current directory,
            // so nothing is created for it.
            if (directoryPath == null || File.Exists(directoryPath))
            {
                throw new IOException("A problem has been detected while validating path. Please check if it's valid.");
            }
            if (directoryPath.Length > 0 && !Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }
        }

        public static bool IsReadableFilePath(string path)
        {
            // Returns true or throws; it never returns false.
            CheckIfFomatIsCorrect(path);

            if (!File.Exists(path))
            {
                throw new ArgumentException($"File {path} does not exist");
            }

            return true;
        }

        public static bool IsWritableFilePath(string path)
        {
            CheckIfFomatIsCorrect(path);

            // A file that does not exist passes. Only an existing read-only file is rejected.
            if (File.Exists(path))
            {
                var fileInfo = new FileInfo(path);

                if (fileInfo.IsReadOnly)
                {
                    throw new ArgumentException($"File {path} is readonly. Saving to this file is not possible.");
                }
            }

            return true;
        }

        private static void CheckIfFomatIsCorrect(string path)
        {
            try
            {
                // The result is discarded; the call only serves as a format check. Any exception
                // it raises, including for a null path, becomes an ArgumentException.
                Path.GetFullPath(path);
            }
            catch (Exception e)
            {
                throw new ArgumentException($"File {path} is of incorrect format. Details: {e.Message}");
            }
        }
    }
}
