/*
 * A tile that shows one printer's picture, name and tick box, and writes the tick to the
 * PrinterList.xml record whose ID equals the tile's id. The properties wrap the child controls, so
 * reading Name or chk reads the label or box itself. Each user click loads, edits and saves the
 * whole file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Scandie
{
    public partial class Printerlist : UserControl
    {
        private string path;

        public Printerlist()
        {
            InitializeComponent();
        }

        #region "Properties"

        public bool chk
        {
            get { return checkBox1.Checked; }
            set { checkBox1.Checked = value; }
        }

        public int id { get; set; }

        /// <summary>
        /// Declared with new, so this returns the label text only through a Printerlist reference;
        /// through a Control reference, Control.Name is read.
        /// </summary>
        public new string Name
        {
            get { return lbl_name.Text; }
            set { lbl_name.Text = value; }
        }

        // Relative to the program's folder; null leaves the picture empty.
        public string Path
        {
            get { return path; }
            set
            {
                path = value;
                pictureBox1.Image = value == null ? null : Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + value);
            }
        }

        #endregion

        #region "Store Selection Into Xml"

        // Click is raised only by the user, so setting chk from code writes nothing.
        private void checkBox1_Click(object sender, EventArgs e)
        {
            string xmlpath = AppDomain.CurrentDomain.BaseDirectory + "PrinterList.xml";
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlpath);
            // If no Code has this ID, selected is null and setting InnerText throws.
            XmlNode selected = doc.SelectSingleNode("Record/Code[ID='" + id + "']/Selected");
            selected.InnerText = checkBox1.Checked ? "true" : "false";
            doc.Save(xmlpath);
        }

        #endregion
    }
}
