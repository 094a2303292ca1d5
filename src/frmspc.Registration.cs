/*
 * Activates the application through a web server and records the result as 18 small files.
 * btn7_Click validates the registration form, checks that the internet is reachable, gets a server
 * address, then requests a key built from the serial and user details. It spreads that key's
 * characters over three arrays and compares them with the serial, the dash-free second field and
 * pg.Items[6]. On a full match it puts the serial in TextBox8.Tag, sets retv to "ch" and calls
 * btn10_Click, which writes one file per serial character. Both handlers share the failure counter
 * knt.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Converter
{
	public partial class frmspc : DevExpress.XtraEditors.XtraForm
	{
		
        /// <summary>
        /// Converts a string of lowercase hex digits into text, swapping the two bytes of each
        /// 4-digit group. For "4142" the x = 1 pass reads "42" (0x42, 'B') and the x = 0 pass reads
        /// "41" (0x41, 'A'), giving "BA". The input length must be a multiple of 4, or the inner
        /// index runs past the end.
        /// </summary>
        private string gethhnumber(string hdnumber)
        {
            System.String hdnu = null;
            System.Int32 t = 0;
            System.Int32 v = 0;
            v = hdnumber.Length;
            // Each step consumes one 4-digit group, that is, two bytes.
            for (t = 0; t <= v - 1; t += 4)
            {
                System.Int32 x = 0;
                // Counting x down from 1 to 0 reads the second byte of the group before the first,
                // which reverses their order in the output.
                for (x = 1; x >= 0; x += -1)
                {
                    System.Int32 acnt = 0;
                    System.Int32 i = 0;
                    for (i = 0; i <= 1; i++)
                    {
                        // Shifting left by one hex digit before adding the next one builds the
                        // byte value; after two digits acnt ranges from 0 to 255.
                        acnt = acnt * 16;
                        // The character index is t + 2x + i. Only '0' to '9' and 'a' to 'f' are
                        // matched, so any other character, including uppercase hex, adds nothing
                        // but still takes its digit place.
                        switch ((hdnumber[x * 2 + i + t]))
                        {
                            case '0':
                                acnt = acnt;
                                break;
                            case '1':
                                acnt += 1;
                                break;
                            case '2':
                                acnt += 2;
                                break;
                            case '3':
                                acnt += 3;
                                break;
                            case '4':
                                acnt += 4;
                                break;
                            case '5':
                                acnt += 5;
                                break;
                            case '6':
                                acnt += 6;
                                break;
                            case '7':
                                acnt += 7;
                                break;
                            case '8':
                                acnt += 8;
                                break;
                            case '9':
                                acnt += 9;
                                break;
                            case 'a':
                                acnt += 10;
                                break;
                            case 'b':
                                acnt += 11;
                                break;
                            case 'c':
                                acnt += 12;
                                break;
                            case 'd':
                                acnt += 13;
                                break;
                            case 'e':
                                acnt += 14;
                                break;
                            case 'f':
                                acnt += 15;
                                break;
                        }
                    }
                    // Zero bytes are dropped, so the group "4100" yields only "A".
                    if (acnt > 0)
                    {
                        hdnu += Microsoft.VisualBasic.Strings.Chr(acnt);
                    }
                }
            }
            // Trim removes leading and trailing whitespace from the decoded text.
            return hdnu.Trim();
        }

	    /// <summary>
	    /// Makes a request to the given address and returns the whole response body as a string.
	    /// Any exception, such as a bad address, a network error or an error status, gives "". The
	    /// btn7_Click checks treat that empty result as a connection error.
	    /// </summary>
	    public string getdatafrompage(string pagename)
        {
            string data = null;
            try
            {
                System.IO.Stream aStream = null;
                System.IO.StreamReader aStreamIO = null;
                System.Net.WebRequest aWebRequest = System.Net.WebRequest.Create(pagename);
                System.Net.WebResponse aResponse = aWebRequest.GetResponse();
                aStream = aResponse.GetResponseStream();
                aStreamIO = new System.IO.StreamReader(aStream);
                data = aStreamIO.ReadToEnd();
                aStreamIO.Close();
                aResponse.Close();
            }
            catch (Exception)
            {
                // The reader and response are closed only on the success path; here only the empty
                // result is set.
                data = "";
            }
            return data;
        }

        /// <summary>
        /// Writes the registration files and closes the form. It runs either from its button after
        /// its own checks, or from btn7_Click once a server key has matched, with retv set to "ch".
        /// </summary>
        private void btn10_Click(System.Object sender, System.EventArgs e)
        {
            // knt counts failed attempts in both handlers. Once it exceeds 3, any click on either
            // button ends the process before anything else happens.
            if (knt > 3)
            {
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            string serial = null;
            // When btn7_Click has already confirmed the key, the serial comes from TextBox8.Tag
            // and all form checks below are skipped.
            if (retv == "ch")
            {
                serial = TextBox8.Tag.ToString();
            }
            else if (! dxValidationProvider2.Validate())
            {
                return;
            }
            else if (!(checkEdit2.Checked))
            {
                MessageBox.Show("Please Accept Terms & Condition !", "Telderel Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (!(TextBox14.EditValue.ToString() == mi.Items[6].ToString()))
            {
                Label15.Visible = true;
                Label15.Text = dbl.Items[26].ToString();
                knt += 1;
                return;
            }
            else
            {
                serial = TextBox8.EditValue.ToString();
            }
            // File i holds the serial's character i, "^", then the key's characters (1-based
            // positions) that frmmain_register_Load compares at that file's end.
            int[][] kpos = { new[] { 5, 20 }, new[] { 11 }, new[] { 7 }, new[] { 6, 21, 26 }, new[] { 2 }, new[] { 4, 19 }, new[] { 17 }, new[] { 1 }, new[] { 3, 25 }, new[] { 15 }, new[] { 10 }, new[] { 12, 22 }, new[] { 14 }, new[] { 13, 24 }, new[] { 8 }, new[] { 16 }, new[] { 18 }, new[] { 9, 23 } };
            // The executable's last write time is read once and given to every file written below.
            DateTime lBuild = System.IO.File.GetLastWriteTime(Application.ExecutablePath);
            // Runs 18 times, once for each of the 18 serial characters that btn7_Click requires.
            for (int i = 0; i <= 17; i++)
            {
                // Each file sits in its own folder named by dbl.Items[0] to dbl.Items[17], and all
                // of them share the file name in dbl.Items[18].
                string lf = Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[18].ToString();
                // Mid is 1-based, so pass i takes serial character i + 1. For serial "AB…" and i =
                // 0, rec starts as "A^" and then gets key characters 5 and 20.
                string rec = Microsoft.VisualBasic.Strings.Mid(serial, i + 1, 1) + "^";
                // Across the 18 entries of kpos, each position from 1 to 26 appears exactly once,
                // so together the files hold the first 26 characters of mi.Items[6].
                foreach (int p in kpos[i])
                {
                    rec = rec + Microsoft.VisualBasic.Strings.Mid(mi.Items[6].ToString(), p, 1);
                }
                // WriteAllText replaces any existing file. It throws if the folder named by
                // dbl.Items[i] does not exist.
                File.WriteAllText(lf, rec);
                // All three timestamps are set to the executable's last write time instead of the
                // time of writing.
                System.IO.File.SetLastWriteTime(lf, lBuild);
                System.IO.File.SetLastAccessTime(lf, lBuild);
                System.IO.File.SetCreationTime(lf, lBuild);
            }
            // The form closes only after all 18 files are written; an exception in the loop leaves
            // it open.
            this.Close();
        }

        /// <summary>
        /// Validates the registration form and requests a key from the server for the 18-character
        /// serial and the user's details. The returned characters are checked against the serial,
        /// the second field and pg.Items[6]. On a full match the serial is handed to btn10_Click.
        /// </summary>
        private void btn7_Click(System.Object sender, System.EventArgs e)
        {
            if (knt > 3)
            {
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            string key = null;
            // If the validation provider fails, nothing else happens; its own error display is all
            // the user sees.
            if (! dxValidationProvider1.Validate())
            {
            }
            else if (!(Microsoft.VisualBasic.Strings.Len(TextBox10.EditValue) == 18))
            {
                Label17.Visible = true;
                Label17.Text = "Invalid Serial No.";
            }
            else if (System.String.IsNullOrEmpty(TextBox13.EditValue.ToString()) || System.String.IsNullOrEmpty(TextBox17.EditValue.ToString()) || System.String.IsNullOrEmpty(TextBox21.EditValue.ToString()) || System.String.IsNullOrEmpty(TextBox13.EditValue.ToString()))
            {
                Label17.Text = "Invalid user information.";
                Label17.Visible = true;
            }
            else if (Microsoft.VisualBasic.Strings.Len(TextBox19.EditValue) < 10)
            {
                Label17.Text = "Invalid mobile number.";
                Label17.Visible = true;
            }
            else if (!(CheckBox1.Checked))
            {
                MessageBox.Show("Please Accept Terms & Condition !", "Telderel Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // This first request only tests connectivity. An empty body or any failure stops
                // here before the registration server is contacted.
                key = getdatafrompage("http://www.google.com");
                if (System.String.IsNullOrEmpty(key))
                {
                    MessageBox.Show("Internet or Server Connection Error !", "Telderel Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The response from the address in dbl.Items[27] is used as the base of the
                    // registration request below.
                    key = getdatafrompage(dbl.Items[27].ToString());
                    if (System.String.IsNullOrEmpty(key))
                    {
                        MessageBox.Show("Internet or Server Connection Error !", "Telderel Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // The six form values are appended as query parameters agr1 to agr6
                        // without any encoding.
                        key = getdatafrompage(key + dbl.Items[28].ToString() + "?agr1=" + TextBox10.EditValue.ToString() + "&agr2=" + TextBox12.EditValue.ToString() + "&agr3=" + TextBox13.EditValue.ToString() + "&agr4=" + TextBox17.EditValue.ToString() + "&agr5=" + TextBox21.EditValue.ToString() + "&agr6=" + TextBox19.EditValue.ToString());
                        if (System.String.IsNullOrEmpty(key))
                        {
                            MessageBox.Show("Internet or Server Connection Error !", "Telderel Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // A reply longer than 4 characters that starts with "Fail" is rejected
                            // at once. A bare "Fail" is caught by the length check below.
                            if (Microsoft.VisualBasic.Strings.Len(key) > 4)
                            {
                                if (Microsoft.VisualBasic.Strings.Mid(key, 1, 4) == "Fail")
                                {
                                    Label17.Visible = true;
                                    Label17.Text = dbl.Items[26].ToString();
                                    knt += 1;
                                    return;
                                }
                            }
                            // Replies shorter than 79 characters are rejected and counted as one
                            // more failure.
                            if (Microsoft.VisualBasic.Strings.Len(key) < 79)
                            {
                                Label17.Visible = true;
                                Label17.Text = dbl.Items[26].ToString();
                                knt += 1;
                            }
                            else
                            {
                                // Size 37 leaves room for indices 0–36; hid uses 0–17, hbd 0–35
                                // and hprd 0–25.
                                string[] hid = new string[37];
                                string[] hbd = new string[37];
                                string[] hprd = new string[37];
                                string h = null;
                                char[] bhid = new char[37];
                                char[] bhbd = new char[37];
                                char[] bhprd = new char[37];
                                // cnt is a form field, not reset in this method, and gives the
                                // 1-based reading position in key. The sixteen loops below consume
                                // 84 characters in order. For example, with cnt at 1, characters
                                // 1–11 go to hbd[25..35] and characters 12–15 go to hprd[22..25].
                                System.Int32 i = 25;
                                for (; i <= 35; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hbd[i] = h;
                                    cnt += 1;
                                    
                                }
                                for (i = 22; i <= 25; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hprd[i] = h;
                                    cnt += 1;
                                }
                                for (i = 4; i <= 9; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hid[i] = h;
                                    cnt += 1;
                                }
                                for (i = 20; i <= 24; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hbd[i] = h;
                                    cnt += 1;
                                }
                                for (i = 10; i <= 12; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hid[i] = h;
                                    cnt += 1;
                                }
                                for (i = 13; i <= 17; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hid[i] = h;
                                    cnt += 1;
                                }
                                // Index 22 of hprd is written here a second time, and indices
                                // 23–25 are written again later. The later writes replace the
                                // earlier ones, so hprd takes 30 characters in total for its 26
                                // slots.
                                for (i = 19; i <= 22; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hprd[i] = h;
                                    cnt += 1;
                                }
                                for (i = 0; i <= 3; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hprd[i] = h;
                                    cnt += 1;
                                }
                                for (i = 0; i <= 8; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hbd[i] = h;
                                    cnt += 1;
                                }
                                for (i = 0; i <= 3; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hid[i] = h;
                                    cnt += 1;
                                }
                                for (i = 9; i <= 15; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hbd[i] = h;
                                    cnt += 1;
                                    
                                }
                                for (i = 10; i <= 14; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hprd[i] = h;
                                    cnt += 1;
                                }
                                for (i = 4; i <= 9; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hprd[i] = h;
                                    cnt += 1;
                                }
                                for (i = 23; i <= 25; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hprd[i] = h;
                                    cnt += 1;
                                }
                                for (i = 15; i <= 18; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hprd[i] = h;
                                    cnt += 1;
                                }
                                for (i = 16; i <= 19; i++)
                                {
                                    h = Microsoft.VisualBasic.Strings.Mid(key, cnt, 1);
                                    hbd[i] = h;
                                    cnt += 1;
                                }
                                // h is the 26 hprd characters joined in index order. It is stored
                                // in TextBox14.Tag on success.
                                h = "";
                                for (i = 0; i <= 25; i++)
                                {
                                    h += hprd[i];
                                }
                                bhid = TextBox10.EditValue.ToString().ToCharArray();
                                string bk = null;
                                // Dashes are removed from TextBox12's text; the remaining string
                                // needs at least 36 characters for the hbd comparison below.
                                bk = Microsoft.VisualBasic.Strings.Replace(TextBox12.EditValue.ToString(), "-", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                                bhbd = bk.ToCharArray();
                                // The expected value for hprd is pg.Items[6], shown in textEdit1
                                // and read back from it.
                                textEdit1.EditValue = pg.Items[6].ToString();
                                bhprd = textEdit1.EditValue.ToString().ToCharArray();
                                // A mismatch at any position replaces element 0 with "111". No
                                // single character equals that string, so it serves as a failure
                                // flag that later positions cannot clear.
                                for (i = 0; i <= 17; i++)
                                {
                                    if (! (hid[i] == bhid[i].ToString()))
                                    {
                                        hid[0] = "111";
                                    }
                                }
                                for (i = 0; i <= 35; i++)
                                {
                                    if (! (hbd[i] == bhbd[i].ToString()))
                                    {
                                        hbd[0] = "111";
                                    }
                                }
                                for (i = 0; i <= 25; i++)
                                {
                                    if (! (hprd[i] == bhprd[i].ToString()))
                                    {
                                        hprd[0] = "111";
                                    }
                                }
                                // Success needs all 18 serial characters, all 36 characters of the
                                // second field and all 26 characters of pg.Items[6] to match.
                                if (!(hid[0] == "111") && !(hbd[0] == "111") && !(hprd[0] == "111"))
                                {
                                    TextBox14.Tag = h;
                                    TextBox8.Tag = TextBox10.EditValue.ToString();
                                    // With retv set to "ch" and checkEdit2 checked, btn10_Click
                                    // skips its form checks and uses the serial placed in
                                    // TextBox8.Tag.
                                    retv = "ch";
                                    checkEdit2.Checked = true;
                                    btn10_Click(sender, e);
                                }
                                else
                                {
                                    Label17.Visible = true;
                                    // Even after a successful server reply, a character mismatch
                                    // counts as one more failure in knt.
                                    knt += 1;
                                    Label17.Text = dbl.Items[26].ToString();
                                }
                            }
                        }
                    }
                }
            }
        }
	}
}
