/*
 * Drives the printer selection form through its controls and checks the PrinterList.xml that it
 * rewrites on opening. Each test starts from one stale record: ID 7, named Gone and already
 * selected. A pass therefore shows the list is replaced, not merged. Controls are found by
 * designer name and clicked through the protected OnClick. The file is re-read after each step, so
 * asserts see what was saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

namespace Scandie.Tests
{
    // Needs the printer stand-ins (stubs/printers.sh, and on 8632 with Fax alone) through CUPS_SERVER and an X display.
    [TestFixture, RequiresSTA]
    public class Printer_SelectionTests
    {
        private static readonly string XmlPath = AppDomain.CurrentDomain.BaseDirectory + "PrinterList.xml";
        private Printer_Selection form;

        [SetUp]
        public void ShowFormOverStaleList()
        {
            // This record names no installed printer, so if it survived opening, the counts and
            // IDs below would fail.
            File.WriteAllText(XmlPath, "<Record><Code><ID>7</ID><Image>x</Image><PrinterName>Gone</PrinterName>" +
                "<Path>images/Black_Printer.png</Path><Selected>true</Selected></Code></Record>");
            form = new Printer_Selection();
            form.Show();
        }

        [TearDown]
        public void CloseForm()
        {
            form.Dispose();
        }

        [Test]
        public void Opening_RebuildsListFromInstalledPrinters_OneTileEach()
        {
            XmlNodeList records = Records();
            // Two installed printers get IDs 1 and 2 in list order, and none starts selected.
            Assert.AreEqual(2, records.Count);
            CollectionAssert.AreEquivalent(new[] { "Office_Laser", "Label_Printer" }, Field(records, "PrinterName"));
            CollectionAssert.AreEqual(new[] { "1", "2" }, Field(records, "ID"));
            CollectionAssert.AreEqual(new[] { "false", "false" }, Field(records, "Selected"));
            CollectionAssert.AreEqual(new[] { "images/Black_Printer.png", "images/Black_Printer.png" }, Field(records, "Path"));
            CollectionAssert.AreEqual(new[] { "System.Drawing.Bitmap", "System.Drawing.Bitmap" }, Field(records, "Image"));

            Printerlist[] tiles = Tiles();
            // Tiles are in record order, and each label shows its record's printer name.
            CollectionAssert.AreEqual(Field(records, "PrinterName"), tiles.Select(t => t.Controls.OfType<Label>().Single().Text).ToArray());
            Assert.IsTrue(tiles.All(t => t.Controls.OfType<PictureBox>().Single().Image != null));
        }

        [Test]
        public void Opening_WithOnlySkippedPrintersInstalled_EmptiesListAndShowsNoTile()
        {
            // Drops the form from SetUp so the reopened form reads printers from the other server.
            form.Dispose();
            // Points this thread's libcups at the stand-in holding Fax alone; null goes back to CUPS_SERVER.
            cupsSetServer("127.0.0.1:8632");
            // Resetting in finally keeps later tests on the default server even if opening throws.
            try { ShowFormOverStaleList(); }
            finally { cupsSetServer(null); }
            // With nothing to list, the form still opens, the stale record is dropped and no tile
            // is made.
            Assert.IsTrue(form.Visible);
            Assert.AreEqual(0, Records().Count);
            Assert.AreEqual(0, Tiles().Length);
        }

        [DllImport("libcups")]
        private static extern void cupsSetServer(string server);

        [Test]
        public void TickingTile_SetsItsRecordSelected_SettingChkFromCodeWritesNothing()
        {
            Printerlist tile = Tiles()[1];
            Click(Box(tile));
            // Ticking the second tile changes only record ID 2, and ticking it again writes false
            // back.
            CollectionAssert.AreEqual(new[] { "false", "true" }, Field(Records(), "Selected"));
            Click(Box(tile));
            CollectionAssert.AreEqual(new[] { "false", "false" }, Field(Records(), "Selected"));

            // Setting chk changes Checked without raising Click, so the file keeps false while the
            // box shows ticked.
            tile.chk = true;
            CollectionAssert.AreEqual(new[] { "false", "false" }, Field(Records(), "Selected"));
        }

        [Test]
        public void Select_WithExactlyOneTicked_HidesForm()
        {
            Click(Box(Tiles()[0]));
            // One tick meets the rule, so no dialog opens and Select hides the form.
            Assert.IsFalse(SelectOpensMessages());
            Assert.IsFalse(form.Visible);
        }

        [Test]
        public void Select_WithNoneOrBothTicked_WarnsAndStaysOpen()
        {
            Assert.IsTrue(SelectOpensMessages(), "none ticked");
            Assert.IsTrue(form.Visible);

            // Two ticks fail the exactly-one rule, as zero did.
            foreach (Printerlist tile in Tiles()) Click(Box(tile));
            Assert.IsTrue(SelectOpensMessages(), "both ticked");
            Assert.IsTrue(form.Visible);
        }

        [Test]
        public void HeaderClose_HidesForReuse_HeaderMinimize_Minimizes()
        {
            // pictureBox3 is the header's minimize image, and pictureBox1 below is its close
            // image.
            Click(form.Controls.Find("pictureBox3", true)[0]);
            // The window manager reports the new state a moment later.
            for (int i = 0; i < 40 && form.WindowState != FormWindowState.Minimized; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.AreEqual(FormWindowState.Minimized, form.WindowState);

            Click(form.Controls.Find("pictureBox1", true)[0]);
            Assert.IsFalse(form.Visible);
            // Close only hides the form, so the same instance can be shown again.
            Assert.IsFalse(form.IsDisposed);
            form.Show();
            Assert.IsTrue(form.Visible);
        }

        // Presses Select; a timer running inside the modal loop closes the Messages dialog if it opens.
        private bool SelectOpensMessages()
        {
            bool opened = false;
            // A Windows Forms timer ticks on this thread's message loop, which keeps running
            // inside the modal dialog. It can therefore close the dialog before PerformClick
            // returns.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.OfType<Messages>().FirstOrDefault();
                if (dialog != null) { opened = true; timer.Stop(); dialog.Close(); }
            };
            timer.Start();
            ((Button)form.Controls.Find("btn_select", true)[0]).PerformClick();
            // If no dialog opened, opened stays false; disposing stops the timer so it cannot fire
            // during a later test.
            timer.Dispose();
            return opened;
        }

        private Printerlist[] Tiles()
        {
            return form.Controls.Find("flowLayoutPanel1", true)[0].Controls.Cast<Printerlist>().ToArray();
        }

        private static CheckBox Box(Printerlist tile)
        {
            return tile.Controls.OfType<CheckBox>().Single();
        }

        // Raises Click as a user's click does; for a check box this toggles it first.
        private static void Click(Control control)
        {
            // Reflection reaches the protected method declared on Control, and virtual dispatch
            // runs the control's own override, so a CheckBox toggles.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static XmlNodeList Records()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(XmlPath);
            return doc.SelectNodes("Record/Code");
        }

        private static string[] Field(XmlNodeList records, string name)
        {
            return records.Cast<XmlNode>().Select(r => r.SelectSingleNode(name).InnerText).ToArray();
        }
    }
}
