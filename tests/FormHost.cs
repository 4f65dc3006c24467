/*
 * Hosts controls on a shown form and drives them with real keystrokes. The constructor stacks the
 * controls, shows the form and makes it the X server's active window. Type focuses a control,
 * sends keys and pumps messages, and Answer starts a timer that closes modal dialogs. Parallel
 * tests are turned off for the whole assembly because every test shares one display, one focus and
 * Application.OpenForms.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackupOnline.Tests
{
    /// <summary>
    /// A form hosting the controls under test, shown under Xvfb. With no window manager there,
    /// Mono's SendKeys finds no active window, so the form is marked active on the X root window
    /// (_NET_ACTIVE_WINDOW) as a window manager would.
    /// </summary>
    public sealed class FormHost : IDisposable
    {
        /// <summary>
        /// The controls are stacked down the left edge of this 400 by 300 client area.
        /// </summary>
        public readonly Form Form = new Form { ClientSize = new Size(400, 300) };
        /// <summary>
        /// Counts the modal dialogs answered so far; LastDialog holds the caption of the last one.
        /// </summary>
        public int Dialogs;
        public string LastDialog;
        private Timer answer = new Timer { Interval = 100 };
        private DialogResult result;

        public FormHost(params Control[] controls)
        {
            // Closes at most one dialog per tick: the first modal form other than the host, which
            // closes once its DialogResult is set.
            answer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f != Form && f.Modal)
                    {
                        Dialogs++;
                        LastDialog = f.Text;
                        f.DialogResult = result;
                        return;
                    }
                }
            };
            // Each control is placed 5 px below the one before it, so two controls 20 px high sit
            // at y = 5 and y = 30.
            int y = 5;
            foreach (Control c in controls)
            {
                c.Location = new Point(5, y);
                y += c.Height + 5;
            }
            Form.Controls.AddRange(controls);
            Form.Show();
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            IntPtr window = Form.Handle;
            // Writes the form's window id into _NET_ACTIVE_WINDOW on the root window. Type 33 is
            // the predefined WINDOW atom, format 32 means 32-bit items, mode 0 replaces the value,
            // and the count is one item.
            XChangeProperty(display, XDefaultRootWindow(display), XInternAtom(display, "_NET_ACTIVE_WINDOW", false),
                (IntPtr)33, 32, 0, ref window, 1);
            XCloseDisplay(display);
            // Lets the show and the property change be processed before the first step.
            Pump(100);
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // Keeps processing pending messages until the time is up, sleeping 5 ms between rounds
            // so that timers and input run without busy-waiting.
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        public void Type(Control c, string keys)
        {
            // The short pump lets the focus change land before SendWait; the longer one afterwards
            // lets the control react, for example an FmCep leaving its field.
            c.Focus();
            Pump(50);
            SendKeys.SendWait(keys);
            Pump(150);
        }

        /// <summary>
        /// Answers every modal dialog that opens over the form with the given result.
        /// </summary>
        public void Answer(DialogResult result)
        {
            this.result = result;
            // The timer keeps running until Dispose, so every later dialog gets the same answer.
            answer.Start();
        }

        public void Dispose()
        {
            answer.Dispose();
            Form.Dispose();
        }

        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11")] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11")] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11")] static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int count);
    }
}
