using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SelnoVex.Windows.Forms
{
    public partial class LoadTemplate : Form
    {
        public LoadTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the .html and .htm files of the Template folder beside the program.
        /// </summary>
        public void LoadTemplate_Load(object sender, EventArgs e)
        {
            lbxTemplate.DataSource = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template"))
                .Where(f => f.EndsWith(".html", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".htm", StringComparison.OrdinalIgnoreCase))
                .Select(f => new FileInfo(f)).OrderBy(f => f.Name).ToList();
            lbxTemplate.DisplayMember = "Name";
            lbxTemplate.ValueMember = "FullName";
        }

        /// <summary>
        /// The chosen template's full path goes to Form2.PathFileTemplate and the dialog closes with OK.
        /// </summary>
        public void btnChoose_Click(object sender, EventArgs e)
        {
            if (lbxTemplate.SelectedValue != null)
            {
                Form2.PathFileTemplate = lbxTemplate.SelectedValue.ToString();
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
