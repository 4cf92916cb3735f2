using System;
using System.Threading;
using System.Windows.Forms;
using MRG.Controls.UI;

namespace Talratix.Forms
{
    /// <summary>
    /// Base of the forms that do their work on a worker thread. The thread is kept in workerThread
    /// and is aborted when the form closes. The setters below may be called from any thread: off
    /// the UI thread they hand the change to the control's thread through Invoke.
    /// </summary>
    public class ThreadFormBase : Form
    {
        protected Thread workerThread;

        private delegate void SetLoadingCircleCallback(LoadingCircle loadingCircle, bool active);
        private delegate void SetTextBoxCallback(TextBox textBox, string text);
        private delegate void SetButtonTextCallback(Button button, string text);
        private delegate void EnableItemCallback(Control control, bool enabled);
        private delegate void SetCheckBoxCallback(CheckBox checkBox, bool isChecked);
        private delegate void SetDataGridViewTextCellCallback(DataGridView grid, int row, int column, string text);

        public ThreadFormBase()
        {
        }

        /// <summary>
        /// Shows and starts the loading circle, or stops and hides it.
        /// </summary>
        protected void SetLoadingCircle(LoadingCircle loadingCircle, bool active)
        {
            if (loadingCircle.InvokeRequired)
            {
                SetLoadingCircleCallback d = new SetLoadingCircleCallback(SetLoadingCircle);
                loadingCircle.Invoke(d, new object[] { loadingCircle, active });
            }
            else
            {
                loadingCircle.Active = active;
                loadingCircle.Visible = active;
            }
        }

        protected void SetTextBox(TextBox textBox, string text)
        {
            if (textBox.InvokeRequired)
            {
                SetTextBoxCallback d = new SetTextBoxCallback(SetTextBox);
                textBox.Invoke(d, new object[] { textBox, text });
            }
            else
            {
                textBox.Text = text;
            }
        }

        protected void SetButtonText(Button button, string text)
        {
            if (button.InvokeRequired)
            {
                SetButtonTextCallback d = new SetButtonTextCallback(SetButtonText);
                button.Invoke(d, new object[] { button, text });
            }
            else
            {
                button.Text = text;
            }
        }

        protected void EnableItem(Control control, bool enabled)
        {
            if (control.InvokeRequired)
            {
                EnableItemCallback d = new EnableItemCallback(EnableItem);
                control.Invoke(d, new object[] { control, enabled });
            }
            else
            {
                control.Enabled = enabled;
            }
        }

        protected void SetCheckBox(CheckBox checkBox, bool isChecked)
        {
            if (checkBox.InvokeRequired)
            {
                SetCheckBoxCallback d = new SetCheckBoxCallback(SetCheckBox);
                checkBox.Invoke(d, new object[] { checkBox, isChecked });
            }
            else
            {
                checkBox.Checked = isChecked;
            }
        }

        protected void SetDataGridViewTextCell(DataGridView grid, int row, int column, string text)
        {
            if (grid.InvokeRequired)
            {
                SetDataGridViewTextCellCallback d = new SetDataGridViewTextCellCallback(SetDataGridViewTextCell);
                grid.Invoke(d, new object[] { grid, row, column, text });
            }
            else
            {
                grid.Rows[row].Cells[column].Value = text;
            }
        }

        /// <summary>
        /// A worker still running when the form closes is aborted; the workers catch
        /// ThreadAbortException for this.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (workerThread != null && workerThread.IsAlive)
            {
                workerThread.Abort();
            }
            base.OnFormClosed(e);
        }
    }
}
