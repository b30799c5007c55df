/*
 * Shows a fixed dialog whose label text is picked by key; any other key leaves the label blank.
 */
using System.Windows.Forms;

namespace Scandie
{
    public partial class Messages : Form
    {
        public Messages(string key)
        {
            InitializeComponent();
            if (key == "PrinterSelection")
            {
                lbl_message.Text = "Please select exactly one printer.";
            }
        }
    }
}
