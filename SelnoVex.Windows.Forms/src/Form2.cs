/*
 * Hosts an HTML editor control that fills the window, and extends its two toolbars with custom
 * buttons. The constructor runs the designer setup first, then InitHtmlEditObject, which creates
 * the menu items, configures and wires the custom buttons, and finally adds the editor to the
 * form. The buttons insert placeholder tokens at the cursor, open upload windows, or load a
 * template body from the file named by the static PathFileTemplate. The editor's Load and
 * HtmlChanged events and a click on the size label each recompute that label through
 * GetmailVolume. On closing, a Yes answer copies the document HTML into HTMLTextBox.BodyText.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SpiceLogic.WinHTMLEditor.WinForm;
using WinFormHtmlEditor;

namespace SelnoVex.Windows.Forms
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Order matters here: InitHtmlEditObject adds the editor to Controls and hooks its events,
        /// so it runs after the designer has built the form.
        /// </summary>
        public Form2()
        {
            InitializeComponent();
            InitHtmlEditObject();

        }




        /// <summary>
        /// The field initializer runs before the constructor body, so the editor already exists
        /// when InitHtmlEditObject configures it.
        /// </summary>
        public SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HtmlEditObj = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
        /// <summary>
        /// These toolbar items are created here, but they get their images, text and handlers only
        /// in InitHtmlEditObject.
        /// </summary>
        private System.Windows.Forms.ToolStripButton UploadImage = new ToolStripButton();
        private System.Windows.Forms.ToolStripButton UploadFile = new ToolStripButton();
        private System.Windows.Forms.ToolStripButton LoadTemplate = new ToolStripButton();
        private System.Windows.Forms.ToolStripButton InsertSpinText = new ToolStripButton();
        private System.Windows.Forms.ToolStripDropDownButton canhanhoa = new ToolStripDropDownButton();
        private System.Windows.Forms.ToolStripButton solidicon = new ToolStripButton();
        private System.Windows.Forms.ToolStripButton EmailVolume = new ToolStripButton();

        /// <summary>
        /// Unlike the buttons above, these stay null until InitHtmlEditObject creates them.
        /// </summary>
        public ToolStripMenuItem họTênToolStripMenuItem1;
        public ToolStripSeparator toolStripSeparator51;
        public ToolStripMenuItem thôngTin1ToolStripMenuItem1;
        public ToolStripMenuItem thôngTin2ToolStripMenuItem1;
        public ToolStripMenuItem thôngTin3ToolStripMenuItem1;

        public void InitHtmlEditObject()
        {

            // They are created first because the drop-down's AddRange below takes these
            // references.
            this.họTênToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator51 = new System.Windows.Forms.ToolStripSeparator();
            this.thôngTin1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.thôngTin2ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.thôngTin3ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();



            // Fill docking makes the editor take the whole client area once it is added at the
            // end.
            this.HtmlEditObj.Dock = DockStyle.Fill;

            // A separator on each toolbar divides the built-in items from the custom ones appended
            // later.
            this.HtmlEditObj.Toolbar1.Items.Add(new ToolStripSeparator());
            this.HtmlEditObj.Toolbar2.Items.Add(new ToolStripSeparator());
            this.HtmlEditObj.ToolbarItemOverrider.ToolbarItems.SpellCheck.Visible = false;


            UploadImage.DisplayStyle = ToolStripItemDisplayStyle.Image;
            // The image comes from the project's resources, and magenta pixels are drawn
            // transparent.
            this.UploadImage.Image = global::SelnoVex.Windows.Forms.Properties.Resources.a23_20x20;
            this.UploadImage.ImageTransparentColor = System.Drawing.Color.Magenta;
           
            this.UploadImage.Size = new System.Drawing.Size(32, 22);
            this.UploadImage.Text = "Upload Picture";
            // Both upload buttons open a frmMain window, and each button keeps its own instance
            // field.
            this.UploadImage.Click += new System.EventHandler(this.UploadImage_Click);

            this.UploadFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.UploadFile.Image = global::SelnoVex.Windows.Forms.Properties.Resources.a23_Email_verify_20x20;
            this.UploadFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UploadFile.Size = new System.Drawing.Size(32, 22);
            this.UploadFile.Text = "Upload File";
            this.UploadFile.Click += new System.EventHandler(this.UploadFile_Click);

            LoadTemplate.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.LoadTemplate.Image = global::SelnoVex.Windows.Forms.Properties.Resources.Stumbleupon_icon;
            this.LoadTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LoadTemplate.Size = new System.Drawing.Size(32, 22);
            this.LoadTemplate.Text = "Load Template";
            this.LoadTemplate.Click += new System.EventHandler(this.LoadTemplate_Click);


            this.InsertSpinText.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.InsertSpinText.Image = global::SelnoVex.Windows.Forms.Properties.Resources.Loop_16;
            this.InsertSpinText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InsertSpinText.Size = new System.Drawing.Size(32, 22);
            this.InsertSpinText.Text = "Insert Spin Text";
            this.InsertSpinText.Click += new System.EventHandler(this.InsertSpinText_Click);



            // 
            // canhanhoa
            // 
            this.canhanhoa.DisplayStyle = ToolStripItemDisplayStyle.Image;
            // The drop-down holds the four personalization items, and each item's click inserts a
            // different bracketed token into the document.
            this.canhanhoa.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.họTênToolStripMenuItem1,
            this.thôngTin1ToolStripMenuItem1,
            this.thôngTin2ToolStripMenuItem1,
            this.thôngTin3ToolStripMenuItem1});
            this.canhanhoa.Image = global::SelnoVex.Windows.Forms.Properties.Resources.comment_add_icon;
            this.canhanhoa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.canhanhoa.Name = "toolStripDropDownButton1";
            this.canhanhoa.Size = new System.Drawing.Size(29, 22);
            this.canhanhoa.Text = "Personalized Information";
            // 
            // họTênToolStripMenuItem
            // 
            this.họTênToolStripMenuItem1.Name = "họTênToolStripMenuItem";
            this.họTênToolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
            // The doubled ampersand shows one literal '&' in the menu, because a single one marks
            // a mnemonic key.
            this.họTênToolStripMenuItem1.Text = "Họ && tên";
            this.họTênToolStripMenuItem1.Click += new System.EventHandler(this.họTênToolStripMenuItem1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator51.Name = "toolStripSeparator5";
            this.toolStripSeparator51.Size = new System.Drawing.Size(139, 6);
            // 
            // thôngTin1ToolStripMenuItem
            // 
            this.thôngTin1ToolStripMenuItem1.Name = "thôngTin1ToolStripMenuItem";
            this.thôngTin1ToolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
            this.thôngTin1ToolStripMenuItem1.Text = "Thông tin #1";
            this.thôngTin1ToolStripMenuItem1.Click += new System.EventHandler(this.thôngTin1ToolStripMenuItem1_Click);
            // 
            // thôngTin2ToolStripMenuItem
            // 
            this.thôngTin2ToolStripMenuItem1.Name = "thôngTin2ToolStripMenuItem";
            this.thôngTin2ToolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
            this.thôngTin2ToolStripMenuItem1.Text = "Thông tin #2";
            this.thôngTin2ToolStripMenuItem1.Click += new System.EventHandler(this.thôngTin2ToolStripMenuItem1_Click);
            // 
            // thôngTin3ToolStripMenuItem
            // 
            this.thôngTin3ToolStripMenuItem1.Name = "thôngTin3ToolStripMenuItem";
            this.thôngTin3ToolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
            this.thôngTin3ToolStripMenuItem1.Text = "Thông tin #3";
            this.thôngTin3ToolStripMenuItem1.Click += new System.EventHandler(this.thôngTin3ToolStripMenuItem1_Click);
            // 
            // solidicon
            // 
            this.solidicon.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.solidicon.Image = global::SelnoVex.Windows.Forms.Properties.Resources.top_logo;
            this.solidicon.ImageTransparentColor = System.Drawing.Color.Magenta;
          
            this.solidicon.Size = new System.Drawing.Size(32, 22);
        
       
         

            this.solidicon.Text = "TOP Website: http://vendor-site.example/";
            this.solidicon.Click += new System.EventHandler(this.solidicon_Click);
            // The button is built and wired, but it starts hidden.
            this.solidicon.Visible = false;



            // This text-only button serves as a size label. It reads 0 KB until GetmailVolume
            // first runs.
            this.EmailVolume.DisplayStyle = ToolStripItemDisplayStyle.Text;
            
            this.EmailVolume.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EmailVolume.Text = "0 KB";
            this.EmailVolume.Click += new System.EventHandler(this.EmailVolume_Click);
            
            // Items appear in the order added: four buttons, the drop-down, a separator, then the
            // hidden button.
            this.HtmlEditObj.Toolbar1.Items.Add(this.UploadImage);
            this.HtmlEditObj.Toolbar1.Items.Add(this.UploadFile);
            this.HtmlEditObj.Toolbar1.Items.Add(this.LoadTemplate);
            this.HtmlEditObj.Toolbar1.Items.Add(this.InsertSpinText);
            this.HtmlEditObj.Toolbar1.Items.Add(this.canhanhoa);
            this.HtmlEditObj.Toolbar1.Items.Add(new System.Windows.Forms.ToolStripSeparator());
            this.HtmlEditObj.Toolbar1.Items.Add(this.solidicon);
        


            // The size label goes on the second toolbar, after the separator added to that toolbar
            // earlier.
            this.HtmlEditObj.Toolbar2.Items.Add(this.EmailVolume);
            this.HtmlEditObj.Toolbar2.Items.Add(new System.Windows.Forms.ToolStripSeparator());


            // Adding the editor last shows it with every custom item already in place.
            this.Controls.Add(this.HtmlEditObj);

            // Both events refresh the size label, so it follows each edit and the initial load.
            this.HtmlEditObj.HtmlChanged += new EventHandler<EventArgs>(ob_HtmlChanged);
            this.HtmlEditObj.Load += new EventHandler(ob_HtmlLoad);

        }



        public void họTênToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Inserts the full-name token at the editor's cursor. The three info items below do
            // the same with their own tokens.
            HtmlEditObj.Content.InsertHtml("[HoTen]", false);

        }

        public void thôngTin1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            HtmlEditObj.Content.InsertHtml("[Info#1]", false);

        }

        public void thôngTin2ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            HtmlEditObj.Content.InsertHtml("[Info#2]", false);
        }

        public void thôngTin3ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            HtmlEditObj.Content.InsertHtml("[Info#3]", false);

        }


        /// <summary>
        /// Gives the size label its first computed value when the editor finishes loading.
        /// </summary>
        public void ob_HtmlLoad(object sender, EventArgs e)
        {

            GetmailVolume();

        }
        public void ob_HtmlChanged(object sender, EventArgs e)
        {


            GetmailVolume();
        }

        /// <summary>
        /// Clicking the label recounts on demand.
        /// </summary>
        public void EmailVolume_Click(object sender, EventArgs e)
        {

            GetmailVolume();

        }

        /// <summary>
        /// Keeps one upload window per button. It creates a new frmMain if none exists or the
        /// previous one was closed and disposed; otherwise it maximizes and focuses the existing
        /// window instead of opening another.
        /// </summary>
        public void UploadImage_Click(object sender, EventArgs e)
        {
            if (this.uploadPictureWindow == null || this.uploadPictureWindow.IsDisposed)
            {
                uploadPictureWindow = new frmMain();

                uploadPictureWindow.Show();

            }
            else
            {
                this.uploadPictureWindow.WindowState = FormWindowState.Maximized;
                this.uploadPictureWindow.Focus();
            }

        }


       

        frmMain uploadPictureWindow;
       
        /// <summary>
        /// Follows the same pattern as UploadImage_Click but uses its own field, so both windows
        /// can be open at once.
        /// </summary>
        public void UploadFile_Click(object sender, EventArgs e)
        {

          
            if (this.uploadFileWindow == null || this.uploadFileWindow.IsDisposed)
            {
                uploadFileWindow = new frmMain();

                uploadFileWindow.Show();

            }
            else
            {
                this.uploadFileWindow.WindowState = FormWindowState.Maximized;
                this.uploadFileWindow.Focus();
            }


        }

        frmMain uploadFileWindow;

        /// <summary>
        /// Inserts a sample spin-text block: alternatives inside braces, separated by '|'.
        /// </summary>
        public void InsertSpinText_Click(object sender, EventArgs e)
        {
            HtmlEditObj.Content.InsertHtml("{Cụm từ A | Cụm từ B | ...}", false);
        }

        /// <summary>
        /// Opens the hidden button's address with the shell's default handler.
        /// </summary>
        public void solidicon_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://vendor-site.example/");

        }

        /// <summary>
        /// Measures DocumentHtml in characters, not encoded bytes, and divides by 1024. The default
        /// number formatting uses the current culture's decimal separator.
        /// </summary>
        public void GetmailVolume()
        {
            try
            {
                string mailDung = (Convert.ToDouble(HtmlEditObj.DocumentHtml.Length) / 1024).ToString();
                // Strings of five or more characters are cut to four. For example, 5000 characters
                // give 4.8828125, shown as 4.88 KB; 512 give 0.5, shown as 0.5 KB; 1200000 give
                // 1171.875, shown as 1171 KB.
                if (mailDung.Length >= 5)
                { EmailVolume.Text = mailDung.Substring(0, 4) + " KB"; }
                else
                {
                    EmailVolume.Text = mailDung + " KB";
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user as the full exception text.
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// In the using statement, LoadTemplate names a dialog type, not the toolbar button field
        /// of the same name, because only types are looked up where a type is expected.
        /// </summary>
        public void LoadTemplate_Click(object sender, EventArgs e)
        {

            // ShowDialog blocks until the template dialog closes. Only when a template was chosen
            // there (OK) is PathFileTemplate read, and loaded as UTF-8.
            using (LoadTemplate dialog = new LoadTemplate())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    HtmlEditObj.Content.LoadBodyHtmlFromFile(PathFileTemplate, Encoding.UTF8);
            }
        }

        /// <summary>
        /// Being static, one value is shared by every Form2. LoadTemplate_Click reads it after the
        /// dialog returns OK.
        /// </summary>
        public static string PathFileTemplate;







        private void Form2_Load(object sender, EventArgs e)
        {
          

        }

        /// <summary>
        /// Yes copies the current document HTML into the static HTMLTextBox.BodyText before
        /// closing, No closes without copying, and Cancel keeps the editor open.
        /// </summary>
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Exceptions from the prompt or the copy are swallowed, so the close then proceeds.
            try
            {
                DialogResult dr = MessageBox.Show("Bạn có muốn chuyển mail vào bộ soạn thảo gửi?", "Thông Báo", MessageBoxButtons.YesNoCancel);

                if (dr == DialogResult.Yes)
                {
                    HTMLTextBox.BodyText = HtmlEditObj.DocumentHtml;

                }
                if (dr == DialogResult.Cancel)
                {
                    // Cancelling the event stops the close and keeps the content in the editor.
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {

            }
        }

    }
}
