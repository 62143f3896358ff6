/*
 * Drives the body box and its two editors and checks what reaches txtBody. Each editor is opened
 * by a click and found as the last open form of its type, and each close is answered through
 * Ui.Answer, which replies to the message box that the close raises. Yes hands the editor's text
 * back, No leaves the box unchanged and Cancel keeps the editor open.
 */
using System.Linq;
using System.Windows.Forms;
using SelnoVex.Windows.Forms;
using WinFormHtmlEditor;
using Xunit;

public class BodyBoxTests
{
    static Form2 OpenEditor(HTMLTextBox box)
    {
        box.btnHtmlEditor.PerformClick();
        return Ui.Open<Form2>();
    }

    [Fact]
    public void HtmlEditorInsertsItsTokensAndHandsItsDocumentToTheBodyBoxOnYes()
    {
        HTMLTextBox box = new HTMLTextBox();
        Form2 editor = OpenEditor(box);
        editor.họTênToolStripMenuItem1.PerformClick();
        editor.thôngTin1ToolStripMenuItem1.PerformClick();
        editor.thôngTin2ToolStripMenuItem1.PerformClick();
        editor.thôngTin3ToolStripMenuItem1.PerformClick();
        Ui.Item(editor.HtmlEditObj.Toolbar1, "Insert Spin Text").PerformClick();
        string document = editor.HtmlEditObj.DocumentHtml;
        // Each token lands at the caret after the one before, so they appear in click order with
        // nothing between them.
        Assert.Contains("[HoTen][Info#1][Info#2][Info#3]{Cụm từ A | Cụm từ B | ...}", document);

        Assert.Equal("Thông Báo", Ui.Answer(DialogResult.Cancel, editor.Close));
        // Cancel stops the close, so the same editor is still there to be answered with Yes.
        Assert.False(editor.IsDisposed);
        Ui.Answer(DialogResult.Yes, editor.Close);
        // The box gets the whole document, html and body tags included, not only the body.
        Assert.Equal(document, box.txtBody.Text);
    }

    [Fact]
    public void SizeLabelFollowsEveryChangeAndCutsLongNumbersToFourCharacters()
    {
        Form2 editor = OpenEditor(new HTMLTextBox());
        ToolStripItem size = editor.HtmlEditObj.Toolbar2.Items.OfType<ToolStripButton>().Single();
        int wrapper = editor.HtmlEditObj.DocumentHtml.Length;
        // wrapper is the document's length at open, so this brings it to 512 characters, 0.5 KB;
        // adding 4488 more gives 5000, and 5000 / 1024 = 4.8828 is cut to 4.88.
        editor.HtmlEditObj.Content.InsertHtml(new string('a', 512 - wrapper), false);
        Assert.Equal("0.5 KB", size.Text);
        editor.HtmlEditObj.Content.InsertHtml(new string('a', 5000 - 512), false);
        Assert.Equal("4.88 KB", size.Text);
        Ui.Answer(DialogResult.No, editor.Close);
    }

    [Fact]
    public void ClosingEitherEditorWithNoLeavesTheBodyBox()
    {
        HTMLTextBox box = new HTMLTextBox { SetTextHTMLforEdit = "<p>kept</p>" };
        Form2 editor = OpenEditor(box);
        editor.HtmlEditObj.Content.InsertHtml("<p>dropped</p>", false);
        Ui.Answer(DialogResult.No, editor.Close);
        box.btnHtmlSource.PerformClick();
        Form1 source = Ui.Open<Form1>();
        source.textBox1.Text = "<p>dropped</p>";
        Ui.Answer(DialogResult.No, source.Close);
        Assert.Equal("<p>kept</p>", box.txtBody.Text);
    }

    [Fact]
    public void HtmlSourceEditorOpensWithTheBodyAndWritesItBackOnYes()
    {
        HTMLTextBox box = new HTMLTextBox { SetTextHTMLforEdit = "<p>old</p>" };
        box.btnHtmlSource.PerformClick();
        Form1 source = Ui.Open<Form1>();
        Assert.Equal("<p>old</p>", source.textBox1.Text);
        source.textBox1.Text = "<p>new</p>";
        Ui.Answer(DialogResult.Cancel, source.Close);
        Assert.False(source.IsDisposed);
        Ui.Answer(DialogResult.Yes, source.Close);
        Assert.Equal("<p>new</p>", box.txtBody.Text);
    }

    [Fact]
    public void ProgramStartsWithTheBodyBoxInItsMainWindow()
    {
        bool sawBodyBox = false;
        // Main blocks in Application.Run until its window closes, so the timer inspects that
        // window and closes it to let Main return.
        Ui.WhileOpen(f =>
        {
            sawBodyBox = f.Controls.OfType<HTMLTextBox>().Any();
            f.Close();
            return true;
        }, () => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
        Assert.True(sawBodyBox);
    }
}
