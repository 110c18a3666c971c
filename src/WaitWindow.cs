using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// A small modal "please wait" window. It runs the given work on a worker thread while it is
    /// shown, lets the work report progress through Min, Max, Counter, Message and
    /// Delay_Dilivery_Message, and closes when the work ends. Show returns the work's Result, or
    /// the window's DialogResult ("OK" when the work ended, "Abort" when the user cancelled).
    /// </summary>
    public partial class WaitWindow : Form
    {
        private EventHandler<WaitWindowEventArgs> _WorkerMethod;
        private WaitWindowEventArgs _Args;
        private Exception _Error;

        private WaitWindow(EventHandler<WaitWindowEventArgs> WorkerMethod, string message, bool show_cancel_btn, bool marquee)
        {
            InitializeComponent();
            _WorkerMethod = WorkerMethod;
            label_message.Text = message;
            button_cancel.Visible = show_cancel_btn;
            if (marquee)
            {
                progressBar1.Style = ProgressBarStyle.Marquee;
            }
        }

        public static object Show(EventHandler<WaitWindowEventArgs> WorkerMethod, string message)
        {
            return new WaitWindow(WorkerMethod, message, true, false).Run();
        }

        public static object Show(EventHandler<WaitWindowEventArgs> WorkerMethod, string message, string title)
        {
            WaitWindow window = new WaitWindow(WorkerMethod, message, true, false);
            window.Text = title;
            return window.Run();
        }

        public static object Show_with_no_cancel_btn(EventHandler<WaitWindowEventArgs> WorkerMethod, string message, bool show_cancel_btn, bool marquee)
        {
            return new WaitWindow(WorkerMethod, message, show_cancel_btn, marquee).Run();
        }

        private object Run()
        {
            _Args = new WaitWindowEventArgs(this, new List<object>());
            ShowDialog();
            object result = _Args.Result ?? DialogResult;
            // After a cancel the work may still be running; the window is then disposed when it
            // ends.
            if (!backgroundWorker1.IsBusy)
            {
                Dispose();
            }
            // An error of the work reaches the caller, as if the work had run on its thread.
            if (_Error != null)
            {
                throw new InvalidOperationException(_Error.Message, _Error);
            }
            return result;
        }

        private void WaitWindow_Shown(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            _WorkerMethod(this, _Args);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _Error = e.Error;
            // A window the user already cancelled keeps its Abort.
            if (Visible && DialogResult == DialogResult.None)
            {
                DialogResult = DialogResult.OK;
            }
            else if (!Visible)
            {
                Dispose();
            }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// The work sets these from its worker thread, so each change is passed to the window's
        /// thread.
        /// </summary>
        private void On_UI(MethodInvoker change)
        {
            if (InvokeRequired)
            {
                BeginInvoke(change);
            }
            else
            {
                change();
            }
        }

        public int Min
        {
            set { On_UI(() => progressBar1.Minimum = value); }
        }

        public int Max
        {
            set { On_UI(() => progressBar1.Maximum = value); }
        }

        public int Counter
        {
            set { On_UI(() => progressBar1.Value = Math.Max(progressBar1.Minimum, Math.Min(progressBar1.Maximum, value))); }
        }

        public string Message
        {
            set { On_UI(() => label_message.Text = value); }
        }

        public string Delay_Dilivery_Message
        {
            set { On_UI(() => label_delay.Text = value); }
        }
    }
}
