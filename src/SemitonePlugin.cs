/*
 * Adds a Semitone item to the CamBam Plugins menu, and each click on it opens a new form.
 */
namespace Semitone
{
    using System;
    using System.Windows.Forms;
    using CamBam;
    using CamBam.UI;

    //Entry class: CamBam calls InitPlugin when it loads the plug-in
    public class SemitonePlugin
    {
        public static void InitPlugin(CamBamUI ui)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem();
            menuItem.Text = "Semitone";
            menuItem.Click += new EventHandler(Semitone_Click);
            ui.Menus.mnuPlugins.DropDownItems.Add(menuItem);
        }

        static void Semitone_Click(object sender, EventArgs e)
        {
            Form1 form = new Form1();
            // Show with an owner is modeless, so the main window stays usable while the form stays
            // above it.
            form.Show(ThisApplication.TopWindow);
        }
    }
}
