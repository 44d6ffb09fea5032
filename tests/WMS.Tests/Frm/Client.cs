using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WMS.Business;
using WMS.Business.Base;
using WMS.Frm;
using WMS.Frm.Base;

namespace WMS.Tests.Frm
{
    /// <summary>
    /// Drives the client as a person would: the frame as Program starts it, its menu, its ribbon, its shortcuts and dialogs.
    /// </summary>
    internal static class Client
    {
        /// <summary>
        /// NonPublic because designer fields and the On* methods used below are private or
        /// protected.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>The frame for that user, as Program.Main joins it, shown.</summary>
        public static FrmSysFrame Start(string userId = "admin")
        {
            // The login data goes into both static holders, the frame's and every screen's, before
            // the frame exists.
            FormBase.LoginUser = FrmSysFrame.userData = IBussFactory<BussSystemUser>.Instance().GetUserData(userId);
            FrmSysFrame frame = new FrmSysFrame();
            frame.Show();
            Pump(300);
            return frame;
        }

        /// <summary>Lets the message loop run for a while.</summary>
        public static void Pump(int ms = 200)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                // DoEvents keeps timers and BeginInvoke callbacks running. Sleep keeps the wait
                // from spinning a core.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs the message loop until the condition holds (false after the time is up).</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                // Timing out gives false rather than an exception; callers assert on it.
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // The extra 100 ms lets the work that made the condition true finish drawing and
            // binding.
            Pump(100);
            return true;
        }

        /// <summary>A field of a form or control (designer fields are private).</summary>
        public static T Field<T>(object owner, string name)
        {
            // GetField gives null for an unknown name, so a misspelt name fails with
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        /// <summary>
        /// Every descendant control of that type, depth-first, the root itself not included.
        /// </summary>
        public static IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T t in All<T>(c)) yield return t;
            }
        }

        /// <summary>The screen in the frame's current tab.</summary>
        public static FormBase Screen(FrmSysFrame frame)
        {
            return Field<FormBase>(frame, "fnew");
        }

        /// <summary>Clicks the menu item with that caption and waits for its screen in a tab, with its ribbon buttons.</summary>
        public static FormBase Open(FrmSysFrame frame, string caption)
        {
            LinkLabel link = All<LinkLabel>(Field<Control>(frame, "MenuBar")).First(l => l.Text == caption);
            // The protected OnLinkClicked raises LinkClicked as a mouse click does.
            typeof(LinkLabel).GetMethod("OnLinkClicked", Any).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            // The screen counts as open once it sits in a tab, that is, once it has a Parent.
            WaitFor(() => Screen(frame) != null && Screen(frame).Parent != null);
            Pump(500);
            return Screen(frame);
        }

        /// <summary>Clicks the screen's ribbon button of that FUN_TAG.</summary>
        public static void Click(FrmSysFrame frame, string funTag)
        {
            string caption = Screen(frame).frmButtonItem[funTag].Caption;
            // Buttons are matched by caption, and only enabled ones; First throws when none is
            // enabled.
            All<ToolStrip>(frame).SelectMany(t => t.Items.OfType<ToolStripButton>()).First(b => b.Text == caption && b.Enabled).PerformClick();
            Pump();
        }

        /// <summary>Presses a shortcut in the frame (Ctrl + key).</summary>
        public static void Press(FrmSysFrame frame, Keys key)
        {
            // The protected OnKeyDown runs the frame's own KeyDown handling for Ctrl + key.
            typeof(Control).GetMethod("OnKeyDown", Any).Invoke(frame, new object[] { new KeyEventArgs(Keys.Control | key) });
            Pump();
        }

        /// <summary>Answers the next modal form the answer takes (returns true for), once; disposing stops waiting.</summary>
        public static IDisposable OnModal(Func<Form, bool> answer)
        {
            // A Forms timer ticks on the UI thread, inside a modal dialog's loop too, so it can
            // work on the dialog while ShowDialog blocks the test.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (answer(f))
                    {
                        // Disposed after the first form answered, so it answers once.
                        timer.Dispose();
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Answers the next open or save file dialog with that file.</summary>
        public static IDisposable ChooseFile(string path)
        {
            return OnModal(f =>
            {
                // The file name box is an editable ComboBox of exactly that type. Forms without
                // one are not answered.
                ComboBox name = All<ComboBox>(f).FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null) return false;
                name.Text = path;
                All<Button>(f).First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                return true;
            });
        }

        /// <summary>
        /// While in use, answers every modal dialog by pressing the first of these buttons it has, and keeps what each said.
        /// </summary>
        public sealed class Dialogs : IDisposable
        {
            public readonly List<string> Seen = new List<string>();
            private readonly HashSet<Form> answered = new HashSet<Form>();
            private volatile bool stop;

            /// <summary>
            /// A background thread wakes every 100 ms and queues Answer to the owner's UI thread,
            /// which also runs during a modal dialog.
            /// </summary>
            public Dialogs(Control owner, params string[] buttons)
            {
                new Thread(() =>
                {
                    while (!stop)
                    {
                        Thread.Sleep(100);
                        try
                        {
                            // stop is checked again because a callback may be queued before
                            // Dispose.
                            owner.BeginInvoke(new Action(() => { if (!stop) Answer(buttons); }));
                        }
                        catch (InvalidOperationException)
                        {
                            // the owner is gone
                        }
                    }
                }) { IsBackground = true }.Start();
            }

            private void Answer(string[] buttons)
            {
                // answered keeps a form that is still closing from being pressed and recorded
                // twice.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !answered.Contains(f)).ToList())
                {
                    // msgbox_text holds the message of the application's message box; other forms
                    // are recorded by their title.
                    FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                    // The caller's order sets the priority. "&" is stripped so "&Yes" matches
                    // "Yes".
                    Button b = buttons.Select(t => All<Button>(f).FirstOrDefault(x => x.Text.Replace("&", "") == t)).FirstOrDefault(x => x != null);
                    if (b == null) continue;
                    answered.Add(f);
                    lock (Seen) Seen.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    b.PerformClick();
                }
            }

            public void Dispose()
            {
                // The thread ends within one sleep; callbacks already queued do nothing.
                stop = true;
            }
        }
    }
}
