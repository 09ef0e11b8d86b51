// Stand-in for AutoCAD's Autodesk.Windows task dialog: a Windows Forms message box with the title
// and texts, the custom buttons as its choices, and the callback told which button was clicked.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Autodesk.Windows
{
    /// <summary>
    /// The values are those of the message box icons that stand in for them.
    /// </summary>
    public enum TaskDialogIcon
    {
        None = 0,
        Error = 16,
        Warning = 48,
        Information = 64
    }

    [Flags]
    public enum TaskDialogCommonButtons
    {
        Close = 32
    }

    public enum TaskDialogNotification
    {
        ButtonClicked = 2,
        HyperlinkClicked = 3
    }

    public delegate bool TaskDialogCallback(ActiveTaskDialog taskDialog, TaskDialogCallbackArgs args, object callbackData);

    public sealed class TaskDialogButton
    {
        public TaskDialogButton(int id, string text)
        {
            ButtonId = id;
            Text = text;
        }

        public int ButtonId { get; }

        public string Text { get; }
    }

    public sealed class TaskDialogCallbackArgs
    {
        public TaskDialogNotification Notification { get; internal set; }

        public int ButtonId { get; internal set; }

        public string Hyperlink { get; internal set; }
    }

    public sealed class ActiveTaskDialog
    {
        internal ActiveTaskDialog(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    public sealed class TaskDialog
    {
        public string WindowTitle { get; set; }
        public string MainInstruction { get; set; }
        public string ContentText { get; set; }
        public string ExpandedText { get; set; }
        public string ExpandedControlText { get; set; }
        public string CollapsedControlText { get; set; }
        public bool AllowDialogCancellation { get; set; }
        public bool UseCommandLinks { get; set; }
        public bool EnableHyperlinks { get; set; }
        public TaskDialogIcon MainIcon { get; set; }
        public Icon CustomMainIcon { get; set; }
        public TaskDialogCommonButtons CommonButtons { get; set; }
        public List<TaskDialogButton> Buttons { get; } = new List<TaskDialogButton>();
        public int DefaultButton { get; set; }
        public TaskDialogCallback Callback { get; set; }

        /// <summary>
        /// The two custom buttons that callers add become Yes and No, their texts shown last.
        /// Returns the chosen one's id, or the message box's result when there are none.
        /// </summary>
        public int Show(IntPtr hwndOwner)
        {
            string text = string.Join("\n\n", new[] { MainInstruction, ContentText, ExpandedText }.Concat(Buttons.Select(b => b.Text)).Where(t => !string.IsNullOrEmpty(t)));
            MessageBoxButtons buttons = Buttons.Count == 0 ? MessageBoxButtons.OK : MessageBoxButtons.YesNo;
            int defaultIndex = Math.Max(0, Buttons.FindIndex(b => b.ButtonId == DefaultButton));
            DialogResult answer = MessageBox.Show(text, WindowTitle, buttons, (MessageBoxIcon)MainIcon, (MessageBoxDefaultButton)(defaultIndex * 256));
            int id = Buttons.Count == 0 ? (int)answer : Buttons[answer == DialogResult.Yes ? 0 : 1].ButtonId;
            Callback?.Invoke(new ActiveTaskDialog(hwndOwner), new TaskDialogCallbackArgs { Notification = TaskDialogNotification.ButtonClicked, ButtonId = id }, null);
            return id;
        }
    }
}
