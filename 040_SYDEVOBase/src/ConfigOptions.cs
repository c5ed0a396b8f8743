/*
 * Declares the command-line options, parsed with the CommandLine library, which require one config
 * file path given by -c or --config_file.
 */
using CommandLine;

namespace SYDEVO.Base;

public sealed class ConfigOptions
{
    [Option('c', "config_file", Required = true, HelpText = "Input FEM file with fem model, sets and local loads applied.")]
    public string ConfigFilePath { get; set; } = string.Empty;
}
