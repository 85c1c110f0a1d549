namespace Semitone.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using CamBam;
    using CamBam.CAD;
    using CamBam.UI;

    //CamBam's stand-in started as the example starts it, and the Semitone window driven through its own controls
    static class Host
    {
        /// <summary>
        /// Every test shares this one CamBam window and drawing. That is why the assembly turns off
        /// parallel tests, and why tests that change the drawing put it back.
        /// </summary>
        public static readonly CamBamUI UI = Example.Program.Start(Units.Millimeters);

        public static Form1 OpenSemitone()
        {
            UI.Menus.mnuPlugins.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Semitone").PerformClick();
            // Each menu click opens another Semitone window, and earlier tests leave theirs open,
            // so the newest owned one is taken.
            return ThisApplication.TopWindow.OwnedForms.OfType<Form1>().Last();
        }

        public static T Get<T>(this Form1 form, string name)
        {
            // This reads a private field by name. A renamed control makes GetField return null,
            // and the test then fails with a NullReferenceException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        //A drawing opened in CamBam's view, as File > Open does
        public static void OpenDrawing(CADFile file)
        {
            UI.ActiveView.GetType().GetProperty("CADFile").SetValue(UI.ActiveView, file);
        }

        //A photo from darkest grey on the left to lightest on the right, saved as name.png
        public static string Photo(string name, int darkest = 0, int lightest = 255)
        {
            string path = Path.Combine(Path.GetTempPath(), name + ".png");
            using (Bitmap bitmap = new Bitmap(300, 200))
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    // Dividing by 299 makes the last column exactly lightest. For example, with
                    // 128 to 255, column 150 gets 128 + 150*127/299 = 191 after integer division.
                    int grey = darkest + x * (lightest - darkest) / 299;
                    for (int y = 0; y < bitmap.Height; y++)
                        bitmap.SetPixel(x, y, Color.FromArgb(grey, grey, grey));
                }
                bitmap.Save(path);
            }
            return path;
        }

        //Runs act, answering each modal dialog it shows: a file dialog opens path, the others are confirmed; returns the messages shown
        public static List<string> Answer(Action act, string path = null)
        {
            List<string> messages = new List<string>();
            // A Windows Forms timer ticks from the message loop that a modal dialog runs, so it
            // fires while act is still blocked inside ShowDialog.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // The list is copied first because clicking a button closes the dialog, which
                    // would change OpenForms during the loop.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Only message boxes have this field; for other dialogs it is null and no
                        // message is recorded.
                        FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null) messages.Add((string)text.GetValue(dialog));
                        // The file-type box lists patterns containing "*", so the box without them
                        // is taken as the file name box.
                        ComboBox fileName = All<ComboBox>(dialog).FirstOrDefault(c => !c.Items.Cast<object>().Any(i => i.ToString().Contains("*")));
                        if (fileName != null) fileName.Text = path;
                        // First throws if a dialog has neither an Open nor an OK button.
                        All<Button>(dialog).First(b => b.Text == "Open" || b.Text == "OK").PerformClick();
                    }
                };
                timer.Start();
                act();
            }
            return messages;
        }

        static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            return parent.Controls.Cast<Control>().SelectMany(c => All<T>(c).Concat(c is T ? new[] { (T)c } : new T[0]));
        }

        //The window with a photo open, the default library's 60 degree V-cutter chosen, and the simulation shown
        public static Form1 Simulating(string name)
        {
            Form1 form = OpenSemitone();
            // An empty list means no message box appeared, so the photo opened and the cutter was
            // accepted.
            Xunit.Assert.Empty(Answer(() =>
            {
                form.Get<Button>("OpenImageBTN").PerformClick();
                form.Get<ComboBox>("ToolLibraryCombo").SelectedItem = "Default tools";
                form.Get<ComboBox>("ToolCombo").SelectedItem = "V-cutter 60 deg";
                form.Get<RadioButton>("SimulationRBTN").PerformClick();
            }, Photo(name)));
            return form;
        }
    }
}
