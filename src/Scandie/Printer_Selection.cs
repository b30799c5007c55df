/*
 * Rebuilds PrinterList.xml from the printers installed on the machine, shows one Printerlist tile
 * per stored record, and lets the user confirm a choice. On Load, LoadListItems first strips every
 * Code record from the file, then appends one fresh record per kept printer, and finally reads the
 * file back into a DataSet to build the tiles. The file must already exist in the application
 * folder with a Record root element, because every step loads it and appends under that root. The
 * Select button checks the same file's Selected flags and closes the dialog only when exactly one
 * printer is flagged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Drawing.Printing;

namespace Scandie
{
    public partial class Printer_Selection : Form
    {
        public Printer_Selection()
        {
            InitializeComponent();     
        }

        #region "Bind Printers To List"

        private void Printer_Selection_Load(object sender, EventArgs e)
        {
            LoadListItems();
        }

        /// <summary>
        /// Each region reloads and resaves the file itself, so the file on disk, not an in-memory
        /// copy, carries the data from one step to the next.
        /// </summary>
        private void LoadListItems()
        {
            #region "Delete All Record From Printerlist xml"

            string xmlpath1 = AppDomain.CurrentDomain.BaseDirectory + "PrinterList.xml";
            XmlDocument rdoc = new XmlDocument();
            rdoc.Load(xmlpath1);
            XmlNodeList xnodes1 = rdoc.SelectNodes("Record/Code");
            if (xnodes1.Count > 0)
            {
                // Walks from the end so each removal leaves the indices still to be visited
                // unchanged.
                for (int i = xnodes1.Count - 1; i >= 0; i--)
                {
                    int ID = Convert.ToInt32(xnodes1[i].SelectSingleNode("ID").InnerText);
                    xnodes1[i].ParentNode.RemoveChild(xnodes1[i]);
                }
                // Saves only when something was removed, so an already empty list leaves the file
                // untouched.
                rdoc.Save(xmlpath1);
            }
            #endregion

            #region "Insert Newly Installed Printer Into Xml"

            foreach (String printer in PrinterSettings.InstalledPrinters)
            {

                #region "Ignore Printers"

                // Printers matching one of these exact names are skipped; any other name,
                // including a near variant, is stored.
                if (printer != "Send To OneNote 16" && printer != "OneNote for Windows 10" && printer != "Microsoft XPS Document Writer" && printer != "Microsoft Print to PDF" && printer != "Fax")
                {

                    int autoid = 0;

                    #region "Auto Increment ID"

                    #region "Object Creation"

                    string rpath = AppDomain.CurrentDomain.BaseDirectory + "PrinterList.xml";
                    XmlDocument doc = new XmlDocument();
                    doc.Load(rpath);
                    XmlNodeList xnodes = doc.SelectNodes("Record/Code");

                    #endregion

                    // The new ID is the last Code's ID in document order plus one, not the largest
                    // ID; for IDs 1, 2, 3 the loop ends on 3 and autoid becomes 4. With no records
                    // the first ID is 1.
                    if (xnodes.Count > 0)
                    {
                        foreach (XmlElement nodee in xnodes)
                        {
                            autoid = Convert.ToInt32(nodee.SelectSingleNode("ID").InnerText);
                        }
                        autoid++;
                    }
                    else { autoid = 1; }
                    #endregion

                    #region "Store Printer List Into Xml File"

                    #region "Fetch All Value and Assign To String Variable"

                    string spath = AppDomain.CurrentDomain.BaseDirectory + "PrinterList.xml";
                    XmlDocument sdoc = new XmlDocument();
                    sdoc.Load(spath);
                    XmlNode ecode = sdoc.CreateElement("Code");

                    XmlNode eid = sdoc.CreateElement("ID");
                    eid.InnerText = Convert.ToString(autoid);
                    ecode.AppendChild(eid);

                    XmlNode eimage = sdoc.CreateElement("Image");
                    // Stores the text form of the resource object, not image data; the tile's
                    // image location goes in Path below.
                    eimage.InnerText = Convert.ToString(Properties.Resources.Black_Printer);
                    ecode.AppendChild(eimage);

                    XmlNode eprintername = sdoc.CreateElement("PrinterName");
                    eprintername.InnerText = printer;
                    ecode.AppendChild(eprintername);

                    XmlNode epath = sdoc.CreateElement("Path");
                    epath.InnerText = "images/Black_Printer.png";
                    ecode.AppendChild(epath);                 

                    XmlNode eselected = sdoc.CreateElement("Selected");
                    // Every record starts unselected, so right after loading no tile is checked.
                    eselected.InnerText = "false";
                    ecode.AppendChild(eselected);

                    sdoc.DocumentElement.AppendChild(ecode);
                    // Saving per printer lets the next iteration's reload see this record when it
                    // computes the following ID.
                    sdoc.Save(spath);

                    #endregion

                    #endregion
                }

                #endregion

            }

            #endregion         

            #region "Load Printer From Xml"

            #region "Object Creation"

            string path = AppDomain.CurrentDomain.BaseDirectory + "PrinterList.xml";
            DataSet set = new DataSet();
            // ReadXml infers the table from the Code elements, so with no kept printer there is
            // no table and an empty one gives no tile.
            set.ReadXml(path);
            DataTable dt = set.Tables.Count > 0 ? set.Tables[0] : new DataTable();
            Printerlist[] Records;

            #endregion

            // Clearing the panel also removes the designer's placeholder tile before the real
            // tiles are added.
            flowLayoutPanel1.Controls.Clear();
            Records = new Printerlist[dt.Rows.Count];


            #region "Auto Create"

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Records[i] = new Printerlist();
                // Convert.ToBoolean accepts only "true" or "false" (any case); other text in
                // Selected throws here.
                Records[i].chk = Convert.ToBoolean(dt.Rows[i]["Selected"].ToString());
                Records[i].id = Convert.ToInt32(dt.Rows[i]["ID"].ToString());
                Records[i].Name = dt.Rows[i]["PrinterName"].ToString();
                Records[i].Path = dt.Rows[i]["Path"].ToString();

                flowLayoutPanel1.Controls.Add(Records[i]);
            }
            #endregion

            #endregion
        }

        #endregion

        #region "Header"

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Hides rather than closes, so the form and its tiles stay alive for the caller.
            this.Hide();
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        #endregion

        #region "Apply"

        private void btn_select_Click(object sender, EventArgs e)
        {
            int count = 0;
            #region "Object Creation"

            string path = AppDomain.CurrentDomain.BaseDirectory + "PrinterList.xml";
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlNodeList xnodes = doc.SelectNodes("Record/Code");

            #endregion

            #region "Get Latest Printer"

            // Counts Code records whose Selected text is true; both branches add one per selected
            // record, so count ends as the number of selected printers.
            for (int k = xnodes.Count - 1; k >= 0; k--)
            {
                if(count == 0)
                {
                    bool chk = Convert.ToBoolean(xnodes[k].SelectSingleNode("Selected").InnerText);
                    if (chk == true) { count = 1; }
                }
                else
                {
                    bool chk = Convert.ToBoolean(xnodes[k].SelectSingleNode("Selected").InnerText);
                    if (chk == true) { count = count+1; }
                }                                           
            }

            #endregion

            // Accepts only exactly one selected printer; none or two and more show the
            // PrinterSelection message and keep the dialog open.
            if (count > 0 && count < 2)
            {
                this.Hide();
            }
            else
            {
                Messages message = new Messages("PrinterSelection");
                message.ShowDialog();
            }
        }

        #endregion
    }
}
