namespace SelnoVex.Windows.Forms
{
    partial class LoadTemplate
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
            this.lbxTemplate = new System.Windows.Forms.ListBox();
            this.btnChoose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbxTemplate
            // 
            this.lbxTemplate.FormattingEnabled = true;
            this.lbxTemplate.Location = new System.Drawing.Point(12, 12);
            this.lbxTemplate.Name = "lbxTemplate";
            this.lbxTemplate.Size = new System.Drawing.Size(360, 199);
            this.lbxTemplate.TabIndex = 0;
            this.lbxTemplate.DoubleClick += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnChoose
            // 
            this.btnChoose.Location = new System.Drawing.Point(297, 220);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(75, 23);
            this.btnChoose.TabIndex = 1;
            this.btnChoose.Text = "Load";
            this.btnChoose.UseVisualStyleBackColor = true;
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // LoadTemplate
            // 
            this.AcceptButton = this.btnChoose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 255);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.lbxTemplate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoadTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Load Template";
            this.Load += new System.EventHandler(this.LoadTemplate_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ListBox lbxTemplate;
        public System.Windows.Forms.Button btnChoose;
    }
}
