using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ID_Photo_Maker;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ID_Photo_Maker.Tests
{
    /// <summary>
    /// Drives MainUI as Program creates it: private handlers are called by name, and the modal
    /// dialogs they open are answered from a timer, as a user would answer them.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static readonly string TempDir = Path.Combine(Path.GetTempPath(), "idphoto-tests-" + Guid.NewGuid().ToString("N"));

        static Ui()
        {
            // The program's registry values go to a registry of the tests' own, never the machine's.
            Directory.CreateDirectory(TempDir);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(TempDir, "registry"));
        }

        /// <summary>
        /// Clears every value the program stored, as on a machine where it never ran.
        /// </summary>
        public static void FreshRegistry()
        {
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE", false);
        }

        /// <summary>
        /// Starts the main window on a machine where the program never ran: its first trial days.
        /// </summary>
        public static MainUI Start()
        {
            FreshRegistry();
            MainUI ui = new MainUI();
            ui.Show();
            Application.DoEvents();
            return ui;
        }

        /// <summary>
        /// Writes a photo of one colour, with a blue 10 x 10 mark at its top-left corner.
        /// </summary>
        public static string Photo(int width, int height, Color color)
        {
            string path = Path.Combine(TempDir, Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap bmp = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(color);
                g.FillRectangle(Brushes.Blue, 0, 0, 10, 10);
                bmp.Save(path, ImageFormat.Png);
            }
            return path;
        }

        public static MainUI StartWith(string photo)
        {
            MainUI ui = Start();
            Call(ui, "OpenImage", photo);
            return ui;
        }

        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(method, All).Invoke(target is Type ? null : target, args);
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        /// <summary>
        /// Runs the action while a timer hands each dialog it opens to answer, or closes it. An
        /// answer that returns true has taken the dialog over; one that clicks a button opening
        /// a further dialog posts that click with BeginInvoke, so that the timer goes on.
        /// Returns "caption: text" of every dialog seen, in order.
        /// </summary>
        public static List<string> WithDialogs(Action action, Func<Form, bool> answer = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    if (!f.Modal || !f.Visible || answered.Contains(f))
                    {
                        continue;
                    }
                    if (handled.Add(f))
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", All);
                        seen.Add(f.Text + ": " + (text == null ? "" : text.GetValue(f)));
                        if (answer != null && answer(f))
                        {
                            answered.Add(f);
                            continue;
                        }
                    }
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        public static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms)
            {
                yield return f;
            }
        }

        public static T Find<T>(Control parent, string text) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c.GetType() == typeof(T) && c.Text == text)
                {
                    return (T)c;
                }
            }
            return null;
        }

        /// <summary>
        /// Goes to the Personal place, since the folder the file dialog remembers may be gone, then
        /// types the path into its name box and presses its Open or Save button.
        /// </summary>
        public static Func<Form, bool> ChooseFile(string path, string button)
        {
            return f =>
            {
                if (Find<Button>(f, button) == null)
                {
                    return false;
                }
                foreach (Control places in f.Controls)
                {
                    foreach (Control place in places.Controls)
                    {
                        if (place.Text == "Personal")
                        {
                            Call(place, "PerformClick");
                        }
                    }
                }
                Find<ComboBox>(f, "").Text = path;
                Find<Button>(f, button).PerformClick();
                return true;
            };
        }
    }
}
