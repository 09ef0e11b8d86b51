/*
 * Reads one manifest resource in a static constructor and exposes the bytes that
 * ResourceDecoder.Decode returns as the read-only EmbeddedData array.
 */
namespace LineWeightDialogs
{
    using DraleRo.Runtime;
    using System.IO;
    using System.Reflection;

    internal sealed partial class EmbeddedDataLoader
    {
        internal static readonly byte[] EmbeddedData;

        static EmbeddedDataLoader()
        {
            if (EmbeddedData == null)
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                // The resource name is the assembly's simple name written twice, so an assembly
                // named X looks for a resource named XX.
                Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(string.Concat(executingAssembly.GetName().Name, executingAssembly.GetName().Name));
                EmbeddedData = ResourceDecoder.Decode(manifestResourceStream);
            }
        }
    }
}
