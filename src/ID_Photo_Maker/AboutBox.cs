using System;
using System.Reflection;
using System.Windows.Forms;

namespace ID_Photo_Maker
{
    /// <summary>
    /// Shows the name, version and company that the build writes into the assembly.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();

            Assembly assembly = typeof(AboutBox).Assembly;
            lbProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            lbVersion.Text = "Version " + assembly.GetName().Version;
            lbCompanyName.Text = ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCompanyAttribute))).Company;
            this.Text = "About " + lbProductName.Text;
        }
    }
}
