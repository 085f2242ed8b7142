/*
 * About dialog that fills its version label from the running assembly after the designer builds
 * the controls.
 */
using System.Reflection;
using System.Windows.Forms;

namespace RenveTra
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            // This runs after InitializeComponent because label2 is created there; before that
            // call it is null.
            label2.Text = "Версия: " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
