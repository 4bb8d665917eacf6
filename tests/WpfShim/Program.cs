// Test support, not part of the program. Mono has no WPF, and it refuses to load reference
// assemblies, so a class whose fields are of WPF types (Global.MainWindow, Global.Theme) cannot
// even be loaded by the tests. This copies the named .NET Framework reference assemblies from
// args[0] to args[1] without their ReferenceAssemblyAttribute: the types then resolve under Mono,
// while every WPF method still throws, so the tests reach plain code only.
using System.IO;
using System.Linq;
using Mono.Cecil;

static class Program
{
    static void Main(string[] args)
    {
        foreach (var name in args.Skip(2))
        {
            var assembly = AssemblyDefinition.ReadAssembly(Path.Combine(args[0], name + ".dll"));
            foreach (var attribute in assembly.CustomAttributes.Where(a => a.AttributeType.Name == "ReferenceAssemblyAttribute").ToList())
            {
                assembly.CustomAttributes.Remove(attribute);
            }
            assembly.Write(Path.Combine(args[1], name + ".dll"));
        }
    }
}
