// Stand-in for the rule editor's interface compiler (GALDALOR.ShipRules.Common.Compiler, absent host program):
// turns rule-interface XML files into C# classes and compiles them with Roslyn into one assembly.
// Interface XML: <interface name="X" namespace="N"><property name="p" type="double"/>...</interface>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;

namespace GALDALOR.ShipRules.Common.Compiler
{
    public class RuleServiceCompiler
    {
        /// <summary>Where the compiled assemblies go (default: beside the program).</summary>
        public string OutputDirectory { get; set; } = AppContext.BaseDirectory;

        /// <summary>
        /// Compiles the interfaces into &lt;assemblyName&gt;.dll; references are the platform, this host and any
        /// given reference that is an existing .dll. Throws with the compiler's errors when it fails.
        /// </summary>
        public string CompileInterfaces(string assemblyName, string outputFile, List<string> interfaceFiles, List<string> defaultUsings,
            List<string> referenceAssemblies)
        {
            var trees = interfaceFiles.Select(f => CSharpSyntaxTree.ParseText(ToSource(f, defaultUsings), path: f)).ToList();

            var references = ((string)AppContext.GetData("TRUSTED_PLATFORM_ASSEMBLIES")).Split(Path.PathSeparator)
                .Append(typeof(RuleServiceCompiler).Assembly.Location)
                .Concat((referenceAssemblies ?? new List<string>()).Where(r => r.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) && File.Exists(r)))
                .Distinct()
                .Select(r => (MetadataReference)MetadataReference.CreateFromFile(r));

            var compilation = CSharpCompilation.Create(assemblyName, trees, references,
                new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));

            var path = outputFile ?? Path.Combine(OutputDirectory, assemblyName + ".dll");
            var result = compilation.Emit(path);
            if (!result.Success)
            {
                File.Delete(path);
                throw new InvalidOperationException("Compiling " + assemblyName + " failed:" + Environment.NewLine +
                    string.Join(Environment.NewLine, result.Diagnostics.Where(d => d.Severity == DiagnosticSeverity.Error)));
            }
            return path;
        }

        private static string ToSource(string interfaceFile, List<string> usings)
        {
            var root = XDocument.Load(interfaceFile).Root;
            var sb = new StringBuilder();
            foreach (var u in usings ?? new List<string>())
                sb.AppendLine("using " + u + ";");
            sb.AppendLine("namespace " + ((string)root.Attribute("namespace") ?? "RuleInterfaces") + " {");
            sb.AppendLine("public class " + (string)root.Attribute("name") + " {");
            foreach (var p in root.Elements("property"))
                sb.AppendLine("public " + (string)p.Attribute("type") + " " + (string)p.Attribute("name") + " { get; set; }");
            sb.AppendLine("} }");
            return sb.ToString();
        }
    }
}
