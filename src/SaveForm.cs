/*
 * Constructor builds the dialog's controls through the designer-generated InitializeComponent.
 */
using System.Windows.Forms;

namespace RenveTra
{
    public partial class SaveForm : Form
    {
        public SaveForm()
        {
            InitializeComponent();
        }
    }
}
