/*
 * Handles the events of a trial-version form: it counts program launches, closes or exits
 * depending on the counts, opens web pages and switches tabs. checkusecount raises two launch
 * counters, each kept in its own file, and stores them in the fields ic and jc, which
 * btndemo_Click then compares. On the first run, marked by the isfirst setting, both files are set
 * to "1", and the setting is cleared so that later runs count up. timer1 closes the form once,
 * while timer2 flashes the demo button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;


namespace Converter
{
    public partial class frmspc : DevExpress.XtraEditors.XtraForm
    {
        private void btndemo_Click(object sender, EventArgs e)
        {
            // Exits the whole application if the two counters disagree or either one is past 25.
            // For example, ic=26 and jc=26 exits, and ic=jc=12 closes only this form. The else
            // branch's test is always true when it is reached, so every other case closes the
            // form.
            if ((jc != ic) || jc > 25 || ic > 25)
            {
                Application.Exit();
            }
            else if (jc == ic && jc <= 25 && ic <= 25)
                this.Close();
               
                
        }

        private void online_acceptlbl_Click(object sender, EventArgs e)
        {
            string url = "http://vendor.example/staticpage.php?id=34";
            System.Diagnostics.Process.Start(url);
        }

        private void hyperlinkLabelControl1_Click(object sender, EventArgs e)
        {
            string url = "http://vendor.example/staticpage.php?id=34";
            System.Diagnostics.Process.Start(url);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes the tick fire only once.
            timer1.Enabled = false;
            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Exits only on Yes; No leaves the form open.
            if (MessageBox.Show("Are you sure?", "Telderel Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();

            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {

        }

        private void checkusecount()
        {

            try
            {
                // The two names are built differently: this one has a space before ".dll", so the
                // two paths point to differently named files as well as different folders.
                string fn1 = Application.StartupPath + "\\" + Program.productcode + "syscon " + ".dll";
                string fn2 = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\" + Program.productcode + "syscon.dll";

                // OpenOrCreate with an immediate Close only makes sure the file exists, possibly
                // empty, before it is read or written below.
                FileStream file1 = new FileStream(fn1, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                file1.Close();


                FileStream file2 = new FileStream(fn2, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                file2.Close();

                if (File.Exists(fn1))
                {
                    // On the very first run both files are seeded with "1". isfirst is cleared
                    // only once the second file is seeded below.
                    if (Properties.Settings.Default.isfirst)
                    {
                        File.WriteAllText(fn1, "1");
                    }
                    else
                    {
                        string readText = File.ReadAllText(fn1).ToString();
                        readText = readText.Trim();
                        // TryParse sets ic to 0 when the text is not a number, for example an
                        // empty newly created file. Then 0 is written back without being raised. A
                        // valid "7" becomes ic=8 and "8" is saved.
                        bool bl = Int32.TryParse(readText, out ic);
                        if (bl)
                        {
                            ic += 1;
                        }

                        // On the first run this branch is skipped, so ic keeps whatever value it
                        // had before.
                        File.WriteAllText(fn1, ic.ToString());
                    }
                }
                else
                {
                    MessageBox.Show("file not found", "Telderel Error", MessageBoxButtons.OK);
                }

                if (File.Exists(fn2))
                {
                    if (Properties.Settings.Default.isfirst)
                    {
                        File.WriteAllText(fn2, "1");
                        // Clearing and saving the setting here means the next launch takes the
                        // counting branches for both files.
                        Properties.Settings.Default.isfirst = false;
                        Properties.Settings.Default.Save();
                    }
                    else
                    {
                        string readText = File.ReadAllText(fn2).ToString();
                        readText = readText.Trim();
                        // Same parse-and-raise rule as for fn1, applied to jc. Unparsable text
                        // leaves jc at 0.
                        bool bl = Int32.TryParse(readText, out jc);
                        if (bl)
                        {
                            jc += 1;
                        }


                        File.WriteAllText(fn2, jc.ToString());
                    }
                }
                else
                {
                    MessageBox.Show("file not found", "Telderel Error", MessageBoxButtons.OK);
                }

            }
            catch (Exception ex)
            {
                // Any I/O failure, such as no write access to the system folder, is only shown. ic
                // and jc then keep their values from before the failure.
                MessageBox.Show(ex.Message.ToString());
            }

        }

        private void btnonline_Click(object sender, EventArgs e)
        {
            // btnoffline_Click mirrors this: each shows its own tab, swaps the two button images
            // and shows exactly one of btn7 or btn10.
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageOnline;
            this.btnonline.Image = Properties.Resources.ONW;
            this.btnoffline.Image = Properties.Resources.OFFO;
            this.btn7.Visible = true;
            this.btn10.Visible = false;
        }

    

        private void btnoffline_Click(object sender, EventArgs e)
        {
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageOffline;

            this.btnonline.Image = Properties.Resources.ONO;
            this.btnoffline.Image = Properties.Resources.OFFW;
            this.btn7.Visible = false;
            this.btn10.Visible = true;
        }

        private void btnonline_MouseHover(object sender, EventArgs e)
        {
            // The sender is cast to SimpleButton, so this handler is meant only for SimpleButton
            // controls.
            SimpleButton sb = sender as SimpleButton;
            sb.BackColor = Color.Transparent;
        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        private void lblmiweb_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        private void lblregister_MouseHover(object sender, EventArgs e)
        {
            // The form's Location is in screen coordinates, so the popup opens 50 by 73 pixels
            // from the form's top-left corner. lblbuy_MouseHover uses the same offset.
            Point p = new Point(this.Location.X + 50, this.Location.Y + 73);
            this.popupregister.ShowPopup(p);
        }

        private void lblbuy_MouseHover(object sender, EventArgs e)
        {
            Point p = new Point(this.Location.X + 50, this.Location.Y + 73);
            this.popupbuy.ShowPopup(p);
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {
            string url = "http://vendor.example/staticpage.php?id=34";
            System.Diagnostics.Process.Start(url);
        }

        private void labelControl2_Click(object sender, EventArgs e)
        {
            string url = "http://vendor.example/staticpage.php?id=34";
            System.Diagnostics.Process.Start(url);
        }

        private void lblmail_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:sales@vendor.example");
        }

        private void lblproducts_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        private void lblbuynow_Click(object sender, EventArgs e)
        {
            // The purchase URL comes from settings, and an empty value means nothing is opened.
            if (Properties.Settings.Default.Buy_btn != "")
            {
                System.Diagnostics.Process.Start(Properties.Settings.Default.Buy_btn);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            
            // Each tick swaps the demo button between red-on-white and white-on-red and flips rw,
            // so the button flashes once per timer interval.
            if (rw)
            {
                this.btndemo.Appearance.BackColor = Color.Red;
                this.btndemo.Appearance.BackColor2 = Color.Red;
                this.btndemo.ForeColor = Color.White;
                rw = false;
            }
            else if (!rw)
            {
                this.btndemo.Appearance.BackColor = Color.White;
                this.btndemo.Appearance.BackColor2 = Color.White;
                this.btndemo.ForeColor = Color.Red;
                rw = true;
            }
            
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: the components container is released only during
            // explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
    }
}
