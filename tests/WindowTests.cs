namespace Semitone.Tests
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using CamBam;
    using CamBam.CAD;
    using CamBam.CAM;
    using Xunit;

    public class WindowTests
    {
        [Fact]
        public void PluginsMenuOpensSemitoneWithToolLibraries()
        {
            Form1 form = Host.OpenSemitone();
            Assert.True(form.Visible);
            Assert.Same(ThisApplication.TopWindow, form.Owner);
            Assert.Equal(new object[] { "Default tools" }, form.Get<ComboBox>("ToolLibraryCombo").Items.Cast<object>());
        }

        [Fact]
        public void OpenImageShowsPhotoPathAndSize()
        {
            Form1 form = Host.OpenSemitone();
            string path = Host.Photo("open");
            Host.Answer(() => form.Get<Button>("OpenImageBTN").PerformClick(), path);
            Assert.Equal(new Size(300, 200), form.Get<PictureBox>("OriginalImagePictureBox").Image.Size);
            Assert.Equal(path, form.Get<TextBox>("ImageFilePathTB").Text);
            Assert.Equal("300 x 200", form.Get<Label>("ImageInfoLBL").Text);
        }
    }
}
