/*
 * Fills the version dialog from the executing assembly: the product name from its
 * AssemblyProductAttribute and the major and minor parts of its assembly version.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace LogMaster
{
    /// <summary>
    /// バージョン情報フォーム
    /// </summary>
    public partial class FormVersion : Form
    {
        public FormVersion()
        {
            InitializeComponent();
        }

        private void FormVersion_Load(object sender, EventArgs e)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            Version version = assembly.GetName().Version;
            this.lblProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            // Build and revision numbers are left out of the label.
            this.lblVersion.Text = string.Format("バージョン {0}.{1}", version.Major, version.Minor);
        }
    }
}
