/*
 * Checks the editor's Load Template button: a chosen template fills the body, a second one
 * replaces it, and closing the dialog without a choice keeps the edited body. Choose clicks the
 * button and, from the timer, picks the named file in the LoadTemplate dialog, or closes the
 * dialog when the name is null.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelnoVex.Windows.Forms;
using Xunit;

public class TemplateTests
{
    static void Choose(Form2 editor, string name)
    {
        Ui.WhileOpen(f =>
        {
            LoadTemplate dialog = f as LoadTemplate;
            if (dialog == null) return false;
            if (name == null)
            {
                dialog.Close();
                return true;
            }
            // Items are FileInfo objects, so the pick matches on Name, and the Load click stores
            // the selected FullName in Form2.PathFileTemplate.
            dialog.lbxTemplate.SelectedItem = dialog.lbxTemplate.Items.Cast<FileInfo>().Single(t => t.Name == name);
            dialog.btnChoose.PerformClick();
            return true;
        }, Ui.Item(editor.HtmlEditObj.Toolbar1, "Load Template").PerformClick);
    }

    [Fact]
    public void LoadTemplateFillsTheBodyAnotherReplacesItAndClosingWithoutChoiceKeepsIt()
    {
        string second = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "Second.htm");
        File.WriteAllText(second, "<html><body bgcolor=\"white\"><p>Thân gửi</p></body></html>");
        try
        {
            Form2 editor = new Form2();
            editor.Show();
            Choose(editor, "Plain.html");
            Assert.Contains("Write your message here.", editor.HtmlEditObj.DocumentHtml);
            Choose(editor, "Second.htm");
            Assert.Equal(second, Form2.PathFileTemplate);
            // Only the text between the body tag's closing bracket and </body> is kept, so the
            // bgcolor attribute is dropped.
            Assert.Equal("<html><head></head><body><p>Thân gửi</p></body></html>", editor.HtmlEditObj.DocumentHtml);
            editor.HtmlEditObj.Content.InsertHtml("<p>edited</p>", false);
            string edited = editor.HtmlEditObj.DocumentHtml;
            Choose(editor, null);
            Assert.Equal(edited, editor.HtmlEditObj.DocumentHtml);
            Ui.Answer(DialogResult.No, editor.Close);
        }
        finally
        {
            File.Delete(second);
        }
    }
}
