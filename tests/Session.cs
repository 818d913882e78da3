/*
 * Runs the plug-in on a fresh copy of a drawing, one session per call, and collects what it left
 * behind: the console output, the saved drawing text, the dialogs it opened, and the titles of its
 * message boxes. The given lines are fed to Host.Main, followed by QSAVE and QUIT. A timer hands
 * each new form either to the fill action or to a plain OK click. The other static helpers reach a
 * dialog's controls by name for these fill actions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.StandIn;

namespace MellaVio.Tests
{
    /// <summary>
    /// Runs the plug-in in the AutoCAD stand-in on a drawing, typing the given command lines; each
    /// dialog that opens is handed to the fill action, as a user would fill it.
    /// </summary>
    public class Session
    {
        public string Output;
        public string Drawing;
        public readonly List<Form> Dialogs = new List<Form>();
        public readonly List<string> Messages = new List<string>();

        public static string Folder()
        {
            // Each call gets a new GUID-named folder, so tests never share files.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static Session Run(string drawing, string input, Action<Form> fill = null)
        {
            Session session = new Session();
            string file = Path.Combine(Folder(), "terv.dwg");
            File.WriteAllText(file, drawing.Replace("|", "\t"));
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            // QSAVE and QUIT are added after the test's own lines, so the drawing is written back
            // and Host.Main returns.
            Console.SetIn(new StringReader(input + "\nQSAVE\nQUIT\n"));
            // This Windows Forms timer ticks on this thread only while a message loop runs, such
            // as that of a modal dialog, so forms are handled while Host.Main waits on them.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // ToList takes a copy because closing a form changes Application.OpenForms. Forms
                // already in Dialogs are skipped, so each dialog is filled only once.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !session.Dialogs.Contains(f)).ToList())
                {
                    // The waiting form is neither counted nor closed here.
                    if (form is Views.WaitingForm) continue;
                    if (form.Controls.Find("button_ok", true).Length == 0)
                    {
                        // A message box: it is counted and dismissed.
                        session.Messages.Add(form.Text);
                        form.Close();
                        continue;
                    }
                    session.Dialogs.Add(form);
                    if (fill != null) fill(form);
                    else Click(form, "button_ok");
                }
            };
            timer.Start();
            try
            {
                Host.Main(new[] { typeof(MyCommands).Assembly.Location, file });
            }
            finally
            {
                timer.Stop();
                Console.SetOut(console);
            }
            session.Output = output.ToString();
            // The file is read only after Main returns, so it holds what QSAVE wrote.
            session.Drawing = File.ReadAllText(file, Encoding.UTF8);
            return session;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws when the name matches no control or more than one, so a renamed
            // control fails the test at this point.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Type(Form form, string name, string text)
        {
            Find<LWTB>(form, name).MyTextBox.Text = text;
        }

        public static string Shown(Form form, string name)
        {
            return Find<LWTB>(form, name).MyTextBox.Text;
        }

        public static void Choose(Form form, string name, string item)
        {
            ComboBox combo = Find<LWCB>(form, name).MyComboBox;
            // FindStringExact gives -1 for an item that is not listed, which clears the selection
            // instead of throwing.
            combo.SelectedIndex = combo.FindStringExact(item);
        }

        public static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }
    }
}
