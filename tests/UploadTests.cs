/*
 * Drives the upload window frmMain against a live server and checks ListLink.dat, the list of
 * earlier uploads kept beside the program. The constructor and Dispose delete that file, so every
 * line read comes from the test itself. Upload fills the path, clicks Upload and pumps messages
 * until the window's run flag is false, failing after twenty seconds.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using SelnoVex.Windows.Forms;
using WinFormHtmlEditor;
using Xunit;

public class UploadTests : IDisposable
{
    // The same name frmMain writes to.
    static readonly string ListLink = Application.StartupPath + "\\ListLink.dat";

    public UploadTests()
    {
        File.Delete(ListLink);
    }

    public void Dispose()
    {
        File.Delete(ListLink);
    }

    static frmMain Upload(string path, Action<frmMain> whileUploading = null)
    {
        frmMain window = new frmMain();
        window.Show();
        window.txtFilePath.Text = path;
        window.btnUpload.PerformClick();
        whileUploading?.Invoke(window);
        Ui.PumpUntil(() => !window.run);
        return window;
    }

    [Fact]
    public void UploadPictureAndUploadFileEachKeepOneUploadWindow()
    {
        Form2 editor = new Form2();
        editor.Show();
        int before = Application.OpenForms.OfType<frmMain>().Count();
        Ui.Item(editor.HtmlEditObj.Toolbar1, "Upload Picture").PerformClick();
        Ui.Item(editor.HtmlEditObj.Toolbar1, "Upload Picture").PerformClick();
        Ui.Item(editor.HtmlEditObj.Toolbar1, "Upload File").PerformClick();
        Ui.Item(editor.HtmlEditObj.Toolbar1, "Upload File").PerformClick();
        // Two clicks of each button open only two windows, one for each button.
        Assert.Equal(before + 2, Application.OpenForms.OfType<frmMain>().Count());
        foreach (frmMain window in Application.OpenForms.OfType<frmMain>().ToList()) window.Close();
        Ui.Answer(DialogResult.No, editor.Close);
    }

    [Fact]
    public void UploadWindowListsEarlierUploadsAndShowsTheChosenLink()
    {
        File.WriteAllLines(ListLink, new[] { "a@b.png - Upload Date: 1@http://host/a", "b.txt - Upload Date: 2@http://host/b" });
        frmMain window = new frmMain();
        window.Show();
        // Loading selects the first entry and shows its link at once.
        Assert.Equal(0, window.lbxLinkDownload.SelectedIndex);
        Assert.Equal("a@b.png - Upload Date: 1", window.lbxLinkDownload.Text);
        Assert.Equal("http://host/a", window.txtResultLink.Text);
        window.lbxLinkDownload.SelectedIndex = 1;
        Assert.Equal("http://host/b", window.txtResultLink.Text);
        window.btnCopy.PerformClick();
        Assert.Equal("http://host/b", Clipboard.GetText());
        window.Close();
    }

    [Fact]
    public void UploadSavesTheLinkThatServesTheSameBytesAndListsItLast()
    {
        string[] files = { Path.GetTempFileName(), Path.GetTempFileName() };
        // The zero, CR LF and 255 bytes are compared byte for byte with what the link serves.
        File.WriteAllBytes(files[0], new byte[] { 0, 1, 2, 13, 10, 255 });
        File.WriteAllText(files[1], "second");
        foreach (string file in files)
        {
            frmMain window = Upload(file);
            string link = window.txtResultLink.Text;
            Assert.True(window.txtResultLink.Visible);
            // The new upload is selected as the last list entry and its link is shown.
            Assert.Equal(window.lbxLinkDownload.Items.Count - 1, window.lbxLinkDownload.SelectedIndex);
            string saved = File.ReadLines(ListLink).Last();
            Assert.StartsWith(Path.GetFileName(file) + " - Upload Date: ", saved);
            Assert.EndsWith("@" + link, saved);
            Assert.Equal(File.ReadAllBytes(file), new WebClient().DownloadData(link));
            window.Close();
        }
        // Each upload appended exactly one line.
        Assert.Equal(2, File.ReadLines(ListLink).Count());
    }

    [Fact]
    public void UploadSendsTheFileOnceAsItWasWhenUploadWasClicked()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "first");
        // While this thread sleeps the window's timer can't end the upload: any upload after the first sends the edited file or the new path.
        frmMain window = Upload(file, w =>
        {
            Thread.Sleep(2000);
            File.WriteAllText(file, "changed");
            w.txtFilePath.Text = Path.GetTempFileName();
            Thread.Sleep(1000);
        });
        // Only the first contents show that the upload took the path and bytes from the moment of
        // the click and was sent once.
        Assert.Equal("first", new WebClient().DownloadString(window.txtResultLink.Text));
        window.Close();
    }

    [Fact]
    public void FailedUploadShowsNoLinkAndSavesNothing()
    {
        // A fresh random name in the temp folder names no file, so the upload fails.
        frmMain window = Upload(Path.Combine(Path.GetTempPath(), "missing-" + Guid.NewGuid()));
        Assert.False(window.txtResultLink.Visible);
        Assert.False(File.Exists(ListLink));
        window.Close();
    }

    [Fact]
    public void UploadWithNoPathOnlyWarns()
    {
        frmMain window = new frmMain();
        window.Show();
        // An empty path only brings a warning captioned Thông báo, answered OK, and run stays
        // false.
        Assert.Equal("Thông báo", Ui.Answer(DialogResult.OK, window.btnUpload.PerformClick));
        Assert.False(window.run);
        window.Close();
    }
}
