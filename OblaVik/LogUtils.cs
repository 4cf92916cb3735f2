/*
 * Sends the backup tool's messages either to a log file or to the Windows event log under one
 * source name, and shows a log file in a read-only window. Errors are never dropped: without a
 * path they go to the event log. Debug messages without a path are dropped.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Talratix.Logging;

namespace OblaVik
{
    // Logging for the backup tool. The path is the config file; the log is written beside it by
    // Talratix.Logging. An empty path (a plan that logs to the event log) writes errors to the event log.
    public static class Utils
    {
        private const string EVENTSOURCE = "OblaVik";

        public static void WriteToErrorLog(string path, string message)
        {
            if (String.IsNullOrEmpty(path))
                Logger.WriteToEventLog(message, EVENTSOURCE, true);
            else
                Logger.WriteErrorLog(path, message);
        }

        public static void WriteToDebugLog(string path, string message)
        {
            if (!String.IsNullOrEmpty(path))
                Logger.WriteDebugLog(path, message);
        }

        public static void WriteToEventLog(string message)
        {
            Logger.WriteToEventLog(message, EVENTSOURCE);
        }

        /// <summary>
        /// File.ReadAllText runs before the window is shown, so a missing or unreadable file throws
        /// out of this method and no window appears.
        /// </summary>
        public static void ViewErrorLog(string path)
        {
            using (Form form = new Form())
            {
                TextBox text = new TextBox();
                text.Multiline = true;
                text.ReadOnly = true;
                text.ScrollBars = ScrollBars.Both;
                text.WordWrap = false;
                text.Dock = DockStyle.Fill;
                text.Font = new Font(FontFamily.GenericMonospace, 9F);
                text.Text = File.ReadAllText(path);
                Button close = new Button();
                close.Text = "Close";
                close.Dock = DockStyle.Bottom;
                close.DialogResult = DialogResult.Cancel;
                form.Text = path;
                form.Size = new Size(800, 500);
                form.StartPosition = FormStartPosition.CenterParent;
                form.Controls.Add(text);
                form.Controls.Add(close);
                // Esc and the Close button both end the dialog with Cancel.
                form.CancelButton = close;
                // Once the window is shown, the caret goes to the start of the text with nothing
                // selected.
                form.Shown += delegate { text.Select(0, 0); };
                form.ShowDialog();
            }
        }
    }
}
