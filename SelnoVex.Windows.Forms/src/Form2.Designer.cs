namespace SelnoVex.Windows.Forms
{
    partial class Form2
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
           this.SuspendLayout();
           // 
           // Form2
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.ClientSize = new System.Drawing.Size(1034, 451);
           this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
           this.MinimizeBox = false;
           this.Name = "Form2";
           this.ShowIcon = false;
           this.Text = "Bộ soạn thảo HTML ";
           this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
           this.Load += new System.EventHandler(this.Form2_Load);
           this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
           this.ResumeLayout(false);

        }

        #endregion
    }
}
