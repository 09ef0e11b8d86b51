// Stand-in for AutoCAD's Autodesk.AutoCAD.Runtime: only the members that the plug-in calls.
using System;

namespace Autodesk.AutoCAD.Runtime
{
    public enum CommandFlags
    {
        Modal = 0
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string groupName, string globalName, CommandFlags flags)
        {
            GlobalName = globalName;
        }

        public string GlobalName { get; }
    }

    public interface IExtensionApplication
    {
        void Initialize();

        void Terminate();
    }
}
