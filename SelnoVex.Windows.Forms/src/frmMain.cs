/*
 * Uploads one chosen file on a background thread and keeps a history of the returned links. The
 * Upload click resets linkDown to empty, starts the timer, and starts a worker that stores
 * UploadFile.StartUpload's result in linkDown. Each timer tick, on the UI thread, loops the
 * progress bar while linkDown is empty. Once linkDown holds a result other than "error", the tick
 * appends a line to ListLink.dat, stops the timer, reloads the list from that file and selects the
 * newest link. Selecting a list entry puts its link in the text box for copying or opening.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;


namespace SelnoVex.Windows.Forms
{
    public partial class frmMain : Form
    {
        #region Variables
        /// <summary>
        /// Shared between the worker, which writes it once, and the timer tick on the UI thread,
        /// which polls it. Empty means pending, and "error" means failed.
        /// </summary>
        private string linkDown = "";
        /// <summary>
        /// True from the Upload click until a tick sees a result.
        /// </summary>
        public bool run;
        private ThreadStart job;
        private Thread thread;
        public string fileName = "";
        private string filePath = "";
        #endregion Variables


        #region Constructor
        public frmMain()
        {
            InitializeComponent();
        }
        #endregion Constructor

        #region Methods

        /// <summary>
        /// Display progress percent on progressbar
        /// Saves results in a file
        /// Display on listbox to view and select
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void timerPr_Tick(object sender, EventArgs e)
        {           
            // With no result yet, the bar climbs one step per tick and wraps to 0 at Maximum, so
            // it loops rather than measuring real progress. With the default Maximum of 100, it
            // restarts every 101 ticks.
            if (linkDown == "")
            {
                prBar.Visible = true;
                if (prBar.Value < prBar.Maximum)
                {
                    prBar.Value++;                    
                }
                else
                {
                    prBar.Value = 0;
                }                
            }
            else
            {
                prBar.Value = prBar.Maximum;
                prBar.Visible = false;
                // Clearing run marks the upload as finished.
                run = false;                
                // An error result is neither saved nor listed, and the copy controls stay hidden.
                if (linkDown != "error")
                {
                    using (StreamWriter w = File.AppendText(Application.StartupPath + "\\ListLink.dat"))
                    {
                        // The line format is the file name, " - Upload Date: ", the local time,
                        // '@', then the link. Load_Link splits at the last '@' to recover the name
                        // and link.
                        savelink(fileName + " - Upload Date: " + DateTime.Now.ToString() + "@" + linkDown, w);
                        w.Close();
                    }

                    // Stopping the timer here keeps later ticks from appending the same line
                    // again.
                    this.timerPr.Enabled = false;

                    this.Load_Link();//Display on listbox                                       

                    // New lines go at the end of the file, so the last item is the upload just
                    // stored.
                    int count = lbxLinkDownload.Items.Count;
                    if (count > 0)
                    {
                        lbxLinkDownload.SelectedIndex = count - 1;
                        // SelectedValue is the Link because Load_Link sets ValueMember.
                        txtResultLink.Text = lbxLinkDownload.SelectedValue.ToString();
                    }

                    txtResultLink.Visible = true;
                    btnCopy.Visible = true;
                }
            }
        }

        /// <summary>
        /// Flush writes the buffered line through to the file right away.
        /// </summary>
        public static void savelink(string logMessage, TextWriter writer)
        {
            writer.WriteLine(logMessage);   
            writer.Flush();                               
        }

        /// <summary>
        /// Rebuilds the list from ListLink.dat. The part before the last '@' becomes the name and
        /// the rest the link, so a name may hold '@'. A missing file or a line without '@' throws,
        /// and the catch leaves the list box as it was.
        /// </summary>
        public void Load_Link()
        {
            try
            {                
                List<ModelLink> linkList = new List<ModelLink>();
                System.IO.StreamReader file = new System.IO.StreamReader(Application.StartupPath + "\\ListLink.dat");
                string line;
                while ((line = file.ReadLine()) != null)
                {
                    int at = line.LastIndexOf('@');
                    linkList.Add(new ModelLink() { Name = line.Substring(0, at), Link = line.Substring(at + 1) });
                }
                file.Close();
                // The list shows each entry's Name, while SelectedValue returns its Link.
                lbxLinkDownload.DataSource = linkList;
                lbxLinkDownload.DisplayMember = "Name";
                lbxLinkDownload.ValueMember = "Link";
            }
            catch (Exception)
            {

            }
        }

        #endregion Methods

        #region Events
        /// <summary>
        /// Load listbox
        /// Load progressbar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void frmMain_Load(object sender, EventArgs e)
        {           
            prBar.Visible = false;

            Load_Link();//Resume display on listbox

            int count = lbxLinkDownload.Items.Count;

            if (count > 0)
            {
                // On open, the first (oldest) entry is selected, whereas after an upload the last
                // one is.
                lbxLinkDownload.SelectedIndex = 0;
                txtResultLink.Text = lbxLinkDownload.SelectedValue.ToString();
            }                     
        }

        /// <summary>
        /// Open browse file dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofl = new OpenFileDialog();
            ofl.AddExtension = true;
            // Filter entries alternate description and pattern. The first groups every document
            // type, and the last allows any file.
            string fileTypes = "Document Files (*.txt;*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx;*.PDF|"
                                + "*.txt;*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx;*.pdf|"
                                + "Text files (*.txt)|*.txt|"
                                + "Word 2003 (*.doc)|*.doc|"
                                + "Word 2007 (*.docx)|*.docx|"
                                + "Powerpoint 2003 (*.ppt)|*.ppt|"
                                + "Powerpoint 2007 (*.pptx)|*.pptx|"
                                + "Excel 2003 (*.xls)|*.xls|"
                                + "Excel 2007 (*.xlsx)|*.xlsx|"
                                + "PDF (*.pdf)|*.pdf|"
                                + "All*(*.*)|*.*";
            ofl.Filter = fileTypes;
            ofl.Multiselect = false;
            ofl.ShowDialog();
            txtFilePath.Text = ofl.FileName;
            // Clearing any earlier result makes the next upload start from the pending state.
            this.linkDown = "";            
        }

        /// <summary>
        /// Copy download link
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {                
                // Clipboard errors, such as another process holding the clipboard, are ignored.
                Clipboard.SetText(txtResultLink.Text);                
            }
            catch
            {
                
            }
        }

        public void btnUpload_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only path shows a message and starts nothing.
            if (txtFilePath.Text.Trim() != "")
            {                
                // linkDown is cleared before the timer starts, so the first tick animates instead
                // of reusing a previous result.
                this.linkDown = "";
                this.btnCopy.Visible = false;
                this.txtResultLink.Visible = false;
                this.filePath = txtFilePath.Text.Trim();
                this.fileName = Path.GetFileName(this.filePath);

                this.run = true;
                timerPr.Enabled = true;
                this.job = new ThreadStart(this.ThreadJob);
                thread = new Thread(this.job);
                // A background thread does not keep the process alive once the forms have closed.
                thread.IsBackground = true;
                thread.Start();
            }
            else
            {
                MessageBox.Show("Bạn chưa nhập đường dẫn file !", "Thông báo");
            }            
        }        

        // Move to another thread to handle
        public void ThreadJob()
        {
            // StartUpload is called once, on the path taken when Upload was clicked. The timer tick
            // clears run once a result is stored.
            this.linkDown = UploadFile.StartUpload(this.filePath);
        }

        public void lbxLinkDownload_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // Runs whenever the selection changes, whether the user picks an entry or code sets
            // SelectedIndex, and shows that entry's link.
            txtResultLink.Text = lbxLinkDownload.SelectedValue.ToString();
        }
        #endregion Events

        public void button1_Click(object sender, EventArgs e)
        {
            // Opens the link shown in the text box with the shell's default handler.
            System.Diagnostics.Process.Start(txtResultLink.Text);           
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

    }
}
