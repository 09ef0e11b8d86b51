// Stand-in for AutoCAD's Autodesk.AutoCAD.ApplicationServices, EditorInput and Windows: only the
// members that the plug-in calls. One new drawing is open from the start.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        private static readonly Dictionary<string, object> systemVariables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        public static Windows.Window MainWindow { get; } = new Windows.Window();

        public static Version Version { get; } = new Version(19, 1);

        /// <summary>
        /// A variable not yet set starts from the environment variable of the same name, standing
        /// in for the values that AutoCAD keeps between sessions.
        /// </summary>
        public static object GetSystemVariable(string name)
        {
            return systemVariables.TryGetValue(name, out object value) ? value : Environment.GetEnvironmentVariable(name);
        }

        public static void SetSystemVariable(string name, object value)
        {
            systemVariables[name] = value;
        }

        public static bool? ShowModalDialog(IntPtr owner, System.Windows.Window formToShow, bool persistSizeAndPosition)
        {
            return formToShow.ShowDialog();
        }

        public static DialogResult ShowModalWindow(Form formToShow)
        {
            return formToShow.ShowDialog();
        }
    }

    public sealed class DocumentCollection
    {
        public Document MdiActiveDocument { get; } = new Document();
    }

    public sealed class Document
    {
        public Database Database { get; } = new Database();

        public Editor Editor { get; } = new Editor();
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public sealed class Editor
    {
        public void WriteMessage(string message, params object[] parameter)
        {
            Console.Write(message, parameter);
        }
    }
}

namespace Autodesk.AutoCAD.Windows
{
    /// <summary>
    /// The stand-in has no main window of its own, so its handle is zero: dialogs get no owner.
    /// </summary>
    public sealed class Window
    {
        public IntPtr Handle => IntPtr.Zero;
    }
}
