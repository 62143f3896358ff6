namespace SelnoVex.Windows.Forms
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components = null;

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
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
           this.textBox1 = new System.Windows.Forms.TextBox();
           this.SuspendLayout();
           // 
           // textBox1
           // 
           this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
           this.textBox1.Location = new System.Drawing.Point(0, 0);
           this.textBox1.Multiline = true;
           this.textBox1.Name = "textBox1";
           this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
           this.textBox1.Size = new System.Drawing.Size(978, 447);
           this.textBox1.TabIndex = 0;
           this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
           this.textBox1.TextAlignChanged += new System.EventHandler(this.textBox1_TextAlignChanged);
           // 
           // Form1
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.ClientSize = new System.Drawing.Size(978, 447);
           this.Controls.Add(this.textBox1);
           this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
           this.Name = "Form1";
           this.ShowIcon = false;
           this.Text = "HTML EDIT";
           this.Load += new System.EventHandler(this.Form1_Load);
           this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
           this.ResumeLayout(false);
           this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox textBox1;
    }
}
