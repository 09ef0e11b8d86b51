/*
 * Loads an assembly from the executing assembly's manifest resources once, in the static
 * constructor, passing the resource stream through ResourceDecoder.Decode and handing the
 * resulting bytes to Assembly.Load.
 */
namespace LineWeightDialogs
{
    using DraleRo.Runtime;
    using System;
    using System.IO;
    using System.Reflection;

    internal sealed class EmbeddedAssemblyLoader
    {
        private static readonly Assembly _assemblyReference;

        static EmbeddedAssemblyLoader()
        {
            if (_assemblyReference == null)
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                string name = executingAssembly.GetName().Name;
                foreach (string resourceName in executingAssembly.GetManifestResourceNames())
                {
                    // string.Equals here is ordinal and case-sensitive, so only a resource named
                    // exactly as the assembly's simple name is loaded; with no match the loop ends
                    // and the field stays null.
                    if (name.Equals(resourceName))
                    {
                        Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(name);
                        byte[] buffer = ResourceDecoder.Decode(manifestResourceStream);
                        _assemblyReference = Assembly.Load(buffer);
                        return;
                    }
                }
            }
        }
    }
}
