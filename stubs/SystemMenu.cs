// Stand-in for Unclassified.UI.SystemMenu, an outside library that no registry serves here. It
// extends Windows' window (system) menu, which Mono's X11 forms lack: as on Windows, Alt+Space in
// the form opens a menu, here with the added commands only, at the form's top left. Choosing a
// command sends the form WM_SYSCOMMAND with the command's id, and HandleMessage, called from the
// form's WndProc, runs the command's action when it sees that message.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Unclassified.UI
{
    public class SystemMenu : IMessageFilter
    {
        private const int WM_SYSKEYDOWN = 0x0104;
        private const int WM_SYSCOMMAND = 0x0112;
        private const int FirstCommandId = 0x1000;

        private readonly Form form;
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        private readonly List<Action> actions = new List<Action>();

        public SystemMenu(Form form)
        {
            this.form = form;
            Application.AddMessageFilter(this);
            form.FormClosed += (sender, e) => Application.RemoveMessageFilter(this);
        }

        public void AddCommand(string text, Action action, bool separatorBefore)
        {
            if (separatorBefore)
            {
                menu.Items.Add(new ToolStripSeparator());
            }
            int id = FirstCommandId + actions.Count;
            actions.Add(action);
            menu.Items.Add(text, null, (sender, e) =>
            {
                Message msg = Message.Create(form.Handle, WM_SYSCOMMAND, (IntPtr)id, IntPtr.Zero);
                form.WindowTarget.OnMessage(ref msg);
            });
        }

        /// <summary>
        /// Runs the action of the command that a WM_SYSCOMMAND message names; true when it did.
        /// </summary>
        public bool HandleMessage(ref Message msg)
        {
            if (msg.Msg == WM_SYSCOMMAND)
            {
                long index = msg.WParam.ToInt64() - FirstCommandId;
                if (index >= 0 && index < actions.Count)
                {
                    actions[(int)index]();
                    return true;
                }
            }
            return false;
        }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_SYSKEYDOWN && (Keys)m.WParam.ToInt32() == Keys.Space && form.ContainsFocus)
            {
                menu.Show(form, Point.Empty);
                return true;
            }
            return false;
        }
    }
}
