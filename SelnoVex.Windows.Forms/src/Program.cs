/*
 * Starts the program with one main window whose whole client area is the email body box, running
 * until that window closes.
 */
using System;
using System.Windows.Forms;
using WinFormHtmlEditor;

namespace SelnoVex.Windows.Forms
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form main = new Form { Text = "Bộ soạn thảo gửi", ClientSize = new System.Drawing.Size(800, 500) };
            main.Controls.Add(new HTMLTextBox { Dock = DockStyle.Fill });
            Application.Run(main);
        }
    }
}
