using System;
using System.Windows.Forms;
using SelnoVex.Windows.Forms;

namespace WinFormHtmlEditor
{
    /// <summary>
    /// The email body box. It shows the body's HTML and opens the two editors that hand their HTML
    /// back to it: the HTML editor (Form2) through BodyText, the HTML source editor (Form1) through
    /// SetTextHTMLforEdit.
    /// </summary>
    public class HTMLTextBox : UserControl
    {
        /// <summary>The body's HTML; the HTML editor puts its whole document here when closed with Yes.</summary>
        public static string BodyText = "";

        public TextBox txtBody = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both };
        public ToolStripButton btnHtmlEditor = new ToolStripButton("HTML Editor");
        public ToolStripButton btnHtmlSource = new ToolStripButton("HTML Source");

        public HTMLTextBox()
        {
            btnHtmlEditor.Click += btnHtmlEditor_Click;
            btnHtmlSource.Click += btnHtmlSource_Click;
            Controls.Add(txtBody);
            ToolStrip toolbar = new ToolStrip();
            toolbar.Items.AddRange(new ToolStripItem[] { btnHtmlEditor, btnHtmlSource });
            Controls.Add(toolbar);
        }

        /// <summary>Written by the HTML source editor when it is closed with Yes.</summary>
        public string SetTextHTMLforEdit
        {
            set
            {
                BodyText = value;
                txtBody.Text = value;
            }
        }

        public void btnHtmlEditor_Click(object sender, EventArgs e)
        {
            Form2 editor = new Form2();
            editor.FormClosed += (s, args) => txtBody.Text = BodyText;
            editor.Show();
        }

        public void btnHtmlSource_Click(object sender, EventArgs e)
        {
            new Form1(txtBody.Text, this).Show();
        }
    }
}
