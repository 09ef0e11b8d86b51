// Stand-in for AutoCAD's part of running a plug-in: opens the new drawing, loads the plug-in,
// initializes it, runs the named commands and terminates it.
//   acad.exe <path of the plug-in's .dll> [COMMAND ...]
using System;
using System.Linq;
using System.Reflection;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD
{
    internal static class Host
    {
        private static int Main(string[] args)
        {
            Assembly plugIn = Assembly.LoadFrom(args[0]);
            Type[] types;
            try
            {
                types = plugIn.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // Types whose base classes are not on this machine (WPF under Mono) are left out.
                types = e.Types.Where(t => t != null).ToArray();
            }
            IExtensionApplication[] extensions = types
                .Where(t => typeof(IExtensionApplication).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => (IExtensionApplication)Activator.CreateInstance(t)).ToArray();
            foreach (IExtensionApplication extension in extensions)
                extension.Initialize();
            Console.WriteLine("ACADAPPINFOLOCALMACHINE = " + Application.GetSystemVariable("ACADAPPINFOLOCALMACHINE"));
            foreach (string name in args.Skip(1))
            {
                MethodInfo command = types.SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance))
                    .FirstOrDefault(m => string.Equals(m.GetCustomAttribute<CommandMethodAttribute>()?.GlobalName, name, StringComparison.OrdinalIgnoreCase));
                if (command == null)
                {
                    Console.WriteLine("Unknown command \"{0}\".", name.ToUpperInvariant());
                    continue;
                }
                string globalName = command.GetCustomAttribute<CommandMethodAttribute>().GlobalName;
                try
                {
                    command.Invoke(command.IsStatic ? null : Activator.CreateInstance(command.DeclaringType), null);
                }
                catch (System.Exception e)
                {
                    System.Exception thrown = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                    Console.WriteLine("Exception in {0}: {1}: {2}", globalName, thrown.GetType(), thrown.Message);
                }
            }
            foreach (IExtensionApplication extension in extensions)
                extension.Terminate();
            return 0;
        }
    }
}
