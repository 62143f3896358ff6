namespace SelnoVex.Windows.Forms
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnOpen = new System.Windows.Forms.Button();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.prBar = new System.Windows.Forms.ProgressBar();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.timerPr = new System.Windows.Forms.Timer(this.components);
            this.lbxLinkDownload = new System.Windows.Forms.ListBox();
            this.txtResultLink = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(520, 9);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(11, 11);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(503, 20);
            this.txtFilePath.TabIndex = 1;
            // 
            // prBar
            // 
            this.prBar.Location = new System.Drawing.Point(12, 354);
            this.prBar.Name = "prBar";
            this.prBar.Size = new System.Drawing.Size(583, 23);
            this.prBar.TabIndex = 6;
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(601, 9);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            this.btnUpload.TabIndex = 7;
            this.btnUpload.Text = "Upload";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(520, 352);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(75, 23);
            this.btnCopy.TabIndex = 12;
            this.btnCopy.Text = "Copy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // openFile
            // 
            this.openFile.FileName = "openFileDialog1";
            // 
            // timerPr
            // 
            this.timerPr.Tick += new System.EventHandler(this.timerPr_Tick);
            // 
            // lbxLinkDownload
            // 
            this.lbxLinkDownload.FormattingEnabled = true;
            this.lbxLinkDownload.Location = new System.Drawing.Point(12, 43);
            this.lbxLinkDownload.Name = "lbxLinkDownload";
            this.lbxLinkDownload.Size = new System.Drawing.Size(664, 303);
            this.lbxLinkDownload.TabIndex = 13;
            this.lbxLinkDownload.SelectedIndexChanged += new System.EventHandler(this.lbxLinkDownload_SelectedIndexChanged);
            // 
            // txtResultLink
            // 
            this.txtResultLink.Location = new System.Drawing.Point(12, 354);
            this.txtResultLink.Name = "txtResultLink";
            this.txtResultLink.Size = new System.Drawing.Size(502, 20);
            this.txtResultLink.TabIndex = 14;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox2.Image = global::SelnoVex.Windows.Forms.Properties.Resources.top___slogan;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(695, 75);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 15;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(601, 352);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 16;
            this.button1.Text = "View";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 391);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtResultLink);
            this.Controls.Add(this.lbxLinkDownload);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.prBar);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.pictureBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(711, 430);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(711, 430);
            this.Name = "frmMain";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "File Upload";
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button btnOpen;
        public System.Windows.Forms.TextBox txtFilePath;
        public System.Windows.Forms.ProgressBar prBar;
        public System.Windows.Forms.Button btnUpload;        
        public System.Windows.Forms.Button btnCopy;     
        public System.Windows.Forms.OpenFileDialog openFile;
        public System.Windows.Forms.Timer timerPr;       
        public System.Windows.Forms.ListBox lbxLinkDownload;
        public System.Windows.Forms.TextBox txtResultLink;
        public System.Windows.Forms.PictureBox pictureBox2;
        public System.Windows.Forms.Button button1;
    }
}
