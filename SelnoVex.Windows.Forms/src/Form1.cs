/*
 * Edits raw HTML in a multiline text box. The two-argument constructor fills the box and records
 * an owner. On closing, a Yes/No/Cancel prompt decides the outcome: Yes writes the text into the
 * owner's SetTextHTMLforEdit, Cancel keeps the window open, and No closes without writing.
 */
using System;
using System.Windows.Forms;
using WinFormHtmlEditor;



namespace SelnoVex.Windows.Forms
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Receives the edited text on a Yes answer. Only the two-argument constructor sets it.
        /// </summary>
        private object owner;
        private Boolean changed = false;

        public Form1()
        {
            InitializeComponent();
          
        }


        public Form1(string html,object owner)
        {
            InitializeComponent();
            this.textBox1.Text = html;
            this.owner = owner;
        }

        public void Form1_Load(object sender, EventArgs e)
        {
          
        }

        public void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
  try
            {
            DialogResult dr = MessageBox.Show("Bạn có muốn lưu lại thay đổi code HTML  ?", "Thông Báo", MessageBoxButtons.YesNoCancel);

            if (dr == DialogResult.Yes)
            {
                (owner as HTMLTextBox).SetTextHTMLforEdit = this.textBox1.Text;
             
            }
            if (dr == DialogResult.Cancel)
            {
                // Cancelling the event keeps the form open with its text intact.
                e.Cancel = true;
            } 
        }
          catch(Exception)
             {
            
              }
        }



        public void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        public void textBox1_TextAlignChanged(object sender, EventArgs e)
        {

        }

    }
}
