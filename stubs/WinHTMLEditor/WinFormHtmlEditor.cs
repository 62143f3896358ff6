// Stand-in for the commercial WinForms HTML editor control, which no registry serves and whose
// browser engine this machine lacks. It keeps the body's HTML as plain text in a text area, with
// the two tool strips above it, and has only the members the program calls. It renders nothing.
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SpiceLogic.WinHTMLEditor.WinForm
{
    public class WinFormHtmlEditor : UserControl
    {
        private readonly TextBox body = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both };

        public WinFormHtmlEditor()
        {
            ToolbarItemOverrider = new ToolbarItemOverrider();
            Toolbar1.Items.Add(ToolbarItemOverrider.ToolbarItems.SpellCheck);
            Content = new EditorContent(body);
            body.TextChanged += (s, e) => HtmlChanged?.Invoke(this, EventArgs.Empty);
            // Docked controls added last sit outermost: Toolbar1 on top, then Toolbar2, then the body.
            Controls.Add(body);
            Controls.Add(Toolbar2);
            Controls.Add(Toolbar1);
        }

        public ToolStrip Toolbar1 { get; } = new ToolStrip();
        public ToolStrip Toolbar2 { get; } = new ToolStrip();
        public ToolbarItemOverrider ToolbarItemOverrider { get; }
        public EditorContent Content { get; }

        /// <summary>Raised on every change of the body's HTML.</summary>
        public event EventHandler<EventArgs> HtmlChanged;

        /// <summary>The whole document: the body's HTML inside html and body tags.</summary>
        public string DocumentHtml
        {
            get { return "<html><head></head><body>" + body.Text + "</body></html>"; }
        }
    }

    public class ToolbarItemOverrider
    {
        public ToolbarItems ToolbarItems { get; } = new ToolbarItems();
    }

    public class ToolbarItems
    {
        public ToolStripButton SpellCheck { get; } = new ToolStripButton("Spell Check");
    }

    public class EditorContent
    {
        private readonly TextBox body;

        internal EditorContent(TextBox body)
        {
            this.body = body;
        }

        /// <summary>Inserts the HTML at the caret, in place of any selection. The stand-in does not use the flag.</summary>
        public void InsertHtml(string html, bool flag)
        {
            body.SelectedText = html;
        }

        /// <summary>Replaces the body with the file's body (all of the file when it has no body tag), read in that encoding.</summary>
        public void LoadBodyHtmlFromFile(string path, Encoding encoding)
        {
            string html = File.ReadAllText(path, encoding);
            int open = html.IndexOf("<body", StringComparison.OrdinalIgnoreCase);
            int close = html.LastIndexOf("</body>", StringComparison.OrdinalIgnoreCase);
            if (open >= 0 && close > open)
            {
                int start = html.IndexOf('>', open) + 1;
                html = html.Substring(start, close - start);
            }
            body.Text = html;
        }
    }
}
