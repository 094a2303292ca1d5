using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using System.Diagnostics;
using System.Management;
using System.Net.Mail;
using Microsoft.VisualBasic;
using Converter.Properties;
using System.Web.Script.Serialization;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.Drawing.Drawing2D;
using Converter;
using System.Net.Mime;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Repository;
namespace Converter
{
    public partial class frmspc : DevExpress.XtraEditors.XtraForm
    {

        #region Form Events

        /// <summary>
        /// Load handler for the registration form. It reads record 27 from the file named
        /// dbl.Items[18] in each of the 18 folders named by dbl.Items[0] to dbl.Items[17], and
        /// requires all copies to decode to the same six values. It checks the build time and the
        /// executable size against those values and gathers machine identifiers into lblbrandname.
        /// It then derives the codes held in mi and compares 26 characters of mi.Items[6] with
        /// characters taken from the ends of the copies. Every failed check appends a code to
        /// log.txt and kills every process with this executable's name, this one included.
        /// </summary>
        private void frmmain_register_Load(object sender, EventArgs e)
        {
            timer2.Start();
            string htmlFileName = Application.StartupPath + "/hwtr.htm";
            string htmlFileName1 = Application.StartupPath + "/hwtb.htm";


            if (System.IO.File.Exists(htmlFileName))
            {
                webBrowser3.Url = new System.Uri(htmlFileName);
            }
            if (System.IO.File.Exists(htmlFileName1))
            {
                webBrowser2.Url = new System.Uri(htmlFileName1);
            }
            // The two branches are exact complements, so the button always shows one of the two
            // texts. It reads "Continue as Demo" only when jc equals ic and neither exceeds 25.
            if (jc != ic || jc > 25 ||ic > 25)
            {
                btndemo.Text = "Exit";
                
            }
            else if (jc == ic && jc <= 25 && ic <= 25)
            {
                btndemo.Text = "Continue as Demo";
            }

            // The browser is shown only when the connection check passes and Reg_Pro holds a
            // non-empty address; otherwise it stays hidden and nothing is loaded.
            if (E2All.CheckInternetConnection() && Settings.Default.Reg_Pro !="")
            {
                webBrowser1.Visible = true;
                webBrowser1.Navigate(Settings.Default.Reg_Pro.ToString());
            }
            else
            {
                webBrowser1.Visible = false;
            }

            // TaskKill is started hidden and not waited for, so prt.exe may still be running when
            // the next steps begin. If TaskKill cannot be started, the exception is swallowed and
            // the load goes on.
            try
            {
                Process p = new Process();
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo.FileName = "TaskKill";
                p.StartInfo.Arguments = "/F /IM prt.exe";
                p.Start();
            }
            catch(Exception kkee)
            {

            }
            
            string fs = "";
            string totstring = "";
            string getindex = "";
            int finder = 0;
            StreamReader sr;
            // Slot k of each array receives the value decoded from copy k, for k from 0 to 17. The
            // six arrays correspond to the six fields ff1 to ff6 of the record.
            string[] fff1 = new string[19];
            string[] fff2 = new string[19];
            string[] fff3 = new string[19];
            string[] fff4 = new string[19];
            string[] fff5 = new string[19];
            string[] fff6 = new string[19];
            // FreeFile returns a VB file number that is not currently open. Every block below
            // takes a fresh one and closes it before the next read.
            finder = FileSystem.FreeFile();
            // Only the first copy is tested for existence. If it is missing, the process exits
            // with code 0 before any log entry is written. Windows accepts the mixed '\' and '/'
            // separators in these paths.
            if (!File.Exists(Application.StartupPath + "\\" + dbl.Items[0].ToString() + "/" + dbl.Items[18].ToString()))
            {
                Environment.Exit(0);
            }
            // FileGet needs the record as a boxed ValueType that it can replace by reference. The
            // record length passed to FileOpen is Strings.Len of the structure, so each record
            // occupies that many bytes.
            ValueType my = wmi;
            FileSystem.FileOpen(finder, Application.StartupPath + "\\" + dbl.Items[0].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            // The body runs at most once: it reads record 27 only when the file is not already at
            // its end. For an empty file nothing is read and my keeps the value assigned just
            // above, so the previous record is decoded again.
            while (!FileSystem.EOF(finder))
            {
                FileSystem.FileGet(finder, ref my, 27);
                break;
            }
            FileSystem.FileClose(finder);
            // Unboxes the record that was read. Every field access below uses this copy.
            wmi = (wmireg)my;
            fs = wmi.ff1;
            // Every field is decoded the same way. Each character other than '*' has its character
            // code lowered by 54 and is appended to totstring, and each '*' closes a segment; a
            // character with code 120 becomes code 66, for example. Characters after the last '*'
            // are dropped by the reset that follows the loop. A field with no '*' leaves its slot
            // null.
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    // Only copy 0's first field feeds lblbrandname. Each segment longer than 4
                    // characters adds three items: its first four characters, then a marker, then
                    // the rest from character 5. The marker is "c" when the four characters equal
                    // dbl.Items[20], "p" when they equal dbl.Items[21], and "na" otherwise. Later
                    // code reads items 0 to 5 by fixed index, so the field is expected to carry
                    // one such segment; a second one would push the hardware values added later to
                    // other indexes.
                    fff1[0] = totstring;
                    if (Strings.Len(fff1[0]) > 4)
                    {
                        lblbrandname.Items.Add(Strings.Mid(fff1[0], 1, 4));
                        if (Strings.Mid(fff1[0], 1, 4) == dbl.Items[20].ToString())
                        {
                            lblbrandname.Items.Add("c");
                        }
                        else if (Strings.Mid(fff1[0], 1, 4) == dbl.Items[21].ToString())
                        {
                            lblbrandname.Items.Add("p");
                        }
                        else
                        {
                            lblbrandname.Items.Add("na");
                        }
                        // Item 2 is compared further down with the executable's write time in
                        // yyyyMMddHHmmss form.
                        lblbrandname.Items.Add(Strings.Mid(fff1[0], 5));
                    }
                    else
                    {
                        // A segment of 4 characters or fewer cannot supply the prefix, so the
                        // check fails. Log entries are appended without a line break, so
                        // successive entries run together on one line.
                        File.AppendAllText(Application.StartupPath + "\\log.txt", DateTime.Now + "Code:64");
                       
                        Process[] pp = System.Diagnostics.Process.GetProcesses();
                        foreach (Process p in pp)
                        {

                            // The name is taken from just after the last backslash of the
                            // executable path. LastIndexOf is zero-based and Mid is one-based,
                            // hence the +2. The name is then lowercased and stripped of ".exe":
                            // "C:\app\Conv.exe" gives index 6, Mid from position 8, and "conv".
                            // Every running process with that name is killed, so other instances
                            // end as well.
                            if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                            {
                                p.Kill();
                            }
                        }
                    }
                    totstring = "";
                }
            }
            totstring = "";
            fs = wmi.ff2;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    // Copy 0's last ff2 segment is kept in lblbrandname.Tag. Further down it is
                    // parsed as a number and compared with the executable's length, so it must
                    // consist of digits.
                    fff2[0] = totstring;
                   lblbrandname.Tag = fff2[0];
                    totstring = "";
                }
            }
            totstring = "";
            fs = wmi.ff3;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    // Fields ff3 to ff6 feed only the agreement check across copies further down.
                    fff3[0] = totstring;
                    totstring = "";
                }
            }
            totstring = "";
            fs = wmi.ff4;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff4[0] = totstring;
                    totstring = "";
                }
            }
            totstring = "";
            fs = wmi.ff5;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff5[0] = totstring;
                    totstring = "";
                }
            }
            totstring = "";
            fs = wmi.ff6;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff6[0] = totstring;
                    totstring = "";
                }
            }

            // Kills every process whose name matches an entry of procn. The same sweep is repeated
            // between the later steps, so a matching process that starts during the load is caught
            // by the next sweep.
            Process[] prs1 = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prs1)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            // The following blocks repeat the read and decode for copies 1 to 17, each filling its
            // own slot. my is first set to the last decoded record, so an empty file repeats that
            // record's values.
            finder = FileSystem.FreeFile();
            my = wmi;
            FileSystem.FileOpen(finder, Application.StartupPath + "\\" + dbl.Items[1].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            while (!FileSystem.EOF(finder))
            {
                FileSystem.FileGet(finder, ref my, 27);
                break;
            }
            FileSystem.FileClose(finder);
            wmi = (wmireg)my;
            totstring = "";

            fs = wmi.ff1;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff1[1] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff2;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff2[1] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff3;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff3[1] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff4;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff4[1] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff5;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff5[1] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff6;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff6[1] = totstring;
                    totstring = "";
                }
            }
            Process[] prs2 = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prs2)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            finder = FileSystem.FreeFile();
            my = wmi;
            FileSystem.FileOpen(finder, Application.StartupPath + "\\" + dbl.Items[2].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            while (!FileSystem.EOF(finder))
            {
                FileSystem.FileGet(finder, ref my, 27);
                break;
            }
            FileSystem.FileClose(finder);
            wmi = (wmireg)my;
            totstring = "";

            fs = wmi.ff1;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff1[2] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff2;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff2[2] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff3;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff3[2] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff4;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff4[2] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff5;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff5[2] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff6;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff6[2] = totstring;
                    totstring = "";
                }
            }
            Process[] prs3 = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prs3)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            finder = FileSystem.FreeFile();
            my = wmi;
            FileSystem.FileOpen(finder, Application.StartupPath + "\\" + dbl.Items[3].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            while (!FileSystem.EOF(finder))
            {
                FileSystem.FileGet(finder, ref my, 27);
                break;
            }
            FileSystem.FileClose(finder);
            wmi = (wmireg)my;
            totstring = "";

            fs = wmi.ff1;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff1[3] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff2;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff2[3] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff3;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff3[3] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff4;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff4[3] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff5;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff5[3] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff6;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff6[3] = totstring;
                    totstring = "";
                }
            }
            Process[] prs4 = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prs4)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            my = wmi;
            finder = FileSystem.FreeFile();
            FileSystem.FileOpen(finder, Application.StartupPath + "\\" + dbl.Items[3].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            while (!FileSystem.EOF(finder))
            {
                FileSystem.FileGet(finder, ref my, 27);
                break;
            }
            FileSystem.FileClose(finder);
            wmi = (wmireg)my;
            totstring = "";

            fs = wmi.ff1;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff1[3] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff2;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff2[3] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff3;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff3[3] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff4;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff4[3] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff5;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff5[3] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff6;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff6[3] = totstring;
                    totstring = "";
                }
            }
            Process[] prs4b = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prs4b)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            finder = FileSystem.FreeFile();
            my = wmi;
            FileSystem.FileOpen(finder, Application.StartupPath + "\\" + dbl.Items[4].ToString() +"/"+ dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            while (!FileSystem.EOF(finder))
            {
                FileSystem.FileGet(finder, ref my, 27);
                break;
            }
            FileSystem.FileClose(finder);
            wmi = (wmireg)my;
            totstring = "";

            fs = wmi.ff1;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff1[4] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff2;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff2[4] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff3;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff3[4] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff4;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff4[4] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff5;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff5[4] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff6;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff6[4] = totstring;
                    totstring = "";
                }
            }
            Process[] prs5 = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prs5)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            // For copies 5 to 8, and further down for 11 to 17, the loop index serves both as the
            // folder index into dbl and as the slot index.
            for (int il = 5; il <= 8; il++)
            {
                finder = FileSystem.FreeFile();
                my = wmi;
                FileSystem.FileOpen(finder, Application.StartupPath + "\\" + dbl.Items[il].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
                while (!FileSystem.EOF(finder))
                {
                    FileSystem.FileGet(finder, ref my, 27);
                    break;
                }
                FileSystem.FileClose(finder);
                wmi = (wmireg)my;
                totstring = "";
                fs = wmi.ff1;
                for (int a = 1; a <= Strings.Len(fs); a++)
                {
                    if (Strings.Mid(fs, a, 1) != "*")
                    {
                        string ss = Strings.Mid(fs, a, 1);
                        int rrr = Strings.Asc(ss) - 54;
                        totstring = totstring + Strings.Chr(rrr);
                    }
                    else
                    {
                        fff1[il] = totstring;
                        totstring = "";
                    }
                }
                totstring = "";

                fs = wmi.ff2;
                for (int a = 1; a <= Strings.Len(fs); a++)
                {
                    if (Strings.Mid(fs, a, 1) != "*")
                    {
                        string ss = Strings.Mid(fs, a, 1);
                        int rrr = Strings.Asc(ss) - 54;
                        totstring = totstring + Strings.Chr(rrr);
                    }
                    else
                    {
                        fff2[il] = totstring;
                        totstring = "";
                    }
                }
                totstring = "";

                fs = wmi.ff3;
                for (int a = 1; a <= Strings.Len(fs); a++)
                {
                    if (Strings.Mid(fs, a, 1) != "*")
                    {
                        string ss = Strings.Mid(fs, a, 1);
                        int rrr = Strings.Asc(ss) - 54;
                        totstring = totstring + Strings.Chr(rrr);
                    }
                    else
                    {
                        fff3[il] = totstring;
                        totstring = "";
                    }
                }
                totstring = "";

                fs = wmi.ff4;
                for (int a = 1; a <= Strings.Len(fs); a++)
                {
                    if (Strings.Mid(fs, a, 1) != "*")
                    {
                        string ss = Strings.Mid(fs, a, 1);
                        int rrr = Strings.Asc(ss) - 54;
                        totstring = totstring + Strings.Chr(rrr);
                    }
                    else
                    {
                        fff4[il] = totstring;
                        totstring = "";
                    }
                }
                totstring = "";

                fs = wmi.ff5;
                for (int a = 1; a <= Strings.Len(fs); a++)
                {
                    if (Strings.Mid(fs, a, 1) != "*")
                    {
                        string ss = Strings.Mid(fs, a, 1);
                        int rrr = Strings.Asc(ss) - 54;
                        totstring = totstring + Strings.Chr(rrr);
                    }
                    else
                    {
                        fff5[il] = totstring;
                        totstring = "";
                    }
                }
                totstring = "";

                fs = wmi.ff6;
                for (int a = 1; a <= Strings.Len(fs); a++)
                {
                    if (Strings.Mid(fs, a, 1) != "*")
                    {
                        string ss = Strings.Mid(fs, a, 1);
                        int rrr = Strings.Asc(ss) - 54;
                        totstring = totstring + Strings.Chr(rrr);
                    }
                    else
                    {
                        fff6[il] = totstring;
                        totstring = "";
                    }
                }
            }
            Process[] prs0 = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prs0)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            finder = FileSystem.FreeFile();
            my = wmi;
            FileSystem.FileOpen(finder, Application.StartupPath + "\\" + dbl.Items[9].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            while (!FileSystem.EOF(finder))
            {
                FileSystem.FileGet(finder, ref my, 27);
                break;
            }
            FileSystem.FileClose(finder);
            wmi = (wmireg)my;
            totstring = "";

            fs = wmi.ff1;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff1[9] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff2;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff2[9] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff3;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff3[9] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff4;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff4[9] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff5;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff5[9] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff6;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff6[9] = totstring;
                    totstring = "";
                }
            }
            Process[] prs6 = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prs6)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            finder = FileSystem.FreeFile();
            my = wmi;
            FileSystem.FileOpen(finder, Application.StartupPath + "\\" + dbl.Items[10].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            while (!FileSystem.EOF(finder))
            {
                FileSystem.FileGet(finder, ref my, 27);
                break;
            }
            FileSystem.FileClose(finder);
            wmi = (wmireg)my;
            totstring = "";

            fs = wmi.ff1;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff1[10] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff2;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff2[10] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff3;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff3[10] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff4;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff4[10] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff5;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff5[10] = totstring;
                    totstring = "";
                }
            }
            totstring = "";

            fs = wmi.ff6;
            for (int a = 1; a <= Strings.Len(fs); a++)
            {
                if (Strings.Mid(fs, a, 1) != "*")
                {
                    string ss = Strings.Mid(fs, a, 1);
                    int rrr = Strings.Asc(ss) - 54;
                    totstring = totstring + Strings.Chr(rrr);
                }
                else
                {
                    fff6[10] = totstring;
                    totstring = "";
                }
            }
            Process[] prs7 = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prs7)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            for (int il = 11; il <= 17; il++)
            {
                finder = FileSystem.FreeFile();
                my = wmi;
                FileSystem.FileOpen(finder, Application.StartupPath + "\\" + dbl.Items[il].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
                while (!FileSystem.EOF(finder))
                {
                    FileSystem.FileGet(finder, ref my, 27);
                    break;
                }
                FileSystem.FileClose(finder);
                totstring = "";
                wmi = (wmireg)my;
                fs = wmi.ff1;
                for (int a = 1; a <= Strings.Len(fs); a++)
                {
                    if (Strings.Mid(fs, a, 1) != "*")
                    {
                        string ss = Strings.Mid(fs, a, 1);
                        int rrr = Strings.Asc(ss) - 54;
                        totstring = totstring + Strings.Chr(rrr);
                    }
                    else
                    {
                        fff1[il] = totstring;
                        totstring = "";
                    }
                }
                totstring = "";

                fs = wmi.ff2;
                for (int a = 1; a <= Strings.Len(fs); a++)
                {
                    if (Strings.Mid(fs, a, 1) != "*")
                    {
                        string ss = Strings.Mid(fs, a, 1);
                        int rrr = Strings.Asc(ss) - 54;
                        totstring = totstring + Strings.Chr(rrr);
                    }
                    else
                    {
                        fff2[il] = totstring;
                        totstring = "";
                    }
                }
                totstring = "";

                fs = wmi.ff3;
                for (int a = 1; a <= Strings.Len(fs); a++)
                {
                    if (Strings.Mid(fs, a, 1) != "*")
                    {
                        string ss = Strings.Mid(fs, a, 1);
                        int rrr = Strings.Asc(ss) - 54;
                        totstring = totstring + Strings.Chr(rrr);
                    }
                    else
                    {
                        fff3[il] = totstring;
                        totstring = "";
                    }
                }
                totstring = "";

                fs = wmi.ff4;
                for (int a = 1; a <= Strings.Len(fs); a++)
                {
                    if (Strings.Mid(fs, a, 1) != "*")
                    {
                        string ss = Strings.Mid(fs, a, 1);
                        int rrr = Strings.Asc(ss) - 54;
                        totstring = totstring + Strings.Chr(rrr);
                    }
                    else
                    {
                        fff4[il] = totstring;
                        totstring = "";
                    }
                }
                totstring = "";

                fs = wmi.ff5;
                for (int a = 1; a <= Strings.Len(fs); a++)
                {
                    if (Strings.Mid(fs, a, 1) != "*")
                    {
                        string ss = Strings.Mid(fs, a, 1);
                        int rrr = Strings.Asc(ss) - 54;
                        totstring = totstring + Strings.Chr(rrr);
                    }
                    else
                    {
                        fff5[il] = totstring;
                        totstring = "";
                    }
                }
                totstring = "";

                fs = wmi.ff6;
                for (int a = 1; a <= Strings.Len(fs); a++)
                {
                    if (Strings.Mid(fs, a, 1) != "*")
                    {
                        string ss = Strings.Mid(fs, a, 1);
                        int rrr = Strings.Asc(ss) - 54;
                        totstring = totstring + Strings.Chr(rrr);
                    }
                    else
                    {
                        fff6[il] = totstring;
                        totstring = "";
                    }
                }
            }

            // Every copy must match copy 0 in all six fields, and a single differing slot fails
            // the check. Slots left null compare equal to each other but not to a decoded string.
            for (int il = 1; il <= 17; il++)
            {
                if (fff1[0] != fff1[il])
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", DateTime.Now + "Code:934");
                    Process[] pp = System.Diagnostics.Process.GetProcesses();
                    foreach (Process p in pp)
                    {

                        if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                        {
                            p.Kill();
                        }
                    }
                }
            }
            for (int il = 1; il <= 17; il++)
            {
                if (fff2[0] != fff2[il])
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", DateTime.Now + "Code:945");
                    Process[] pp = System.Diagnostics.Process.GetProcesses();
                    foreach (Process p in pp)
                    {

                        if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                        {
                            p.Kill();
                        }
                    }
                }
            }
            for (int il = 1; il <= 17; il++)
            {
                if (fff3[0] != fff3[il])
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", DateTime.Now + "Code:956");
                    Process[] pp = System.Diagnostics.Process.GetProcesses();
                    foreach (Process p in pp)
                    {

                        if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                        {
                            p.Kill();
                        }
                    }
                }
            }
            for (int il = 1; il <= 17; il++)
            {
                if (fff4[0] != fff4[il])
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", DateTime.Now + "Code:967");
                    Process[] pp = System.Diagnostics.Process.GetProcesses();
                    foreach (Process p in pp)
                    {

                        if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                        {
                            p.Kill();
                        }
                    }
                }
            }
            for (int il = 1; il <= 17; il++)
            {
                if (fff5[0] != fff5[il])
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", DateTime.Now + "Code:978");
                    Process[] pp = System.Diagnostics.Process.GetProcesses();
                    foreach (Process p in pp)
                    {

                        if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                        {
                            p.Kill();
                        }
                    }
                }
            }
            for (int il = 1; il <= 17; il++)
            {
                if (fff6[0] != fff6[il])
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", DateTime.Now + "Code:989");
                    Process[] pp = System.Diagnostics.Process.GetProcesses();
                    foreach (Process p in pp)
                    {
                        if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                        {
                            p.Kill();
                        }
                    }
                }
                
            }
            Process[] prs9 = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prs9)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            // Fewer than three items means copy 0's ff1 produced no segment longer than 4
            // characters.
            if (lblbrandname.Items.Count < 3)
            {
                File.AppendAllText(Application.StartupPath + "\\log.txt", DateTime.Now + "Code:1009");
                Process[] pp = System.Diagnostics.Process.GetProcesses();
                foreach (Process p in pp)
                {

                    if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                    {
                        p.Kill();
                    }
                }
            }
            // up is true only when the first command-line argument equals dbl.Items[29]. In that
            // mode the build-time, file-time and size checks below are skipped and timer1 is not
            // started, and the update step at the end can run.
            if (act_argu.Length > 0)
            {
                if (act_argu[0] == dbl.Items[29])
                {
                    up = true;
                }
                else
                {
                    up = false;
                }
            }
            else
            {
                up = false;
            }
            // lBuild is the executable's last write time in local time. Every copy must carry this
            // same timestamp, and it is written back to the copies after they are changed.
            DateTime lBuild = System.IO.File.GetLastWriteTime(Application.ExecutablePath);
            // The time is converted to India Standard Time before formatting, so item 2 must be
            // stored in that zone. FindSystemTimeZoneById throws if that zone is not registered on
            // the machine.
            dynamic lLocalBuildTime = System.TimeZoneInfo.ConvertTime(lBuild, TimeZoneInfo.FindSystemTimeZoneById("India Standard Time"));
            // Produces 14 digits, from year down to seconds.
            string slLocalBuild = Convert.ToDateTime(lLocalBuildTime).ToString("yyyyMMddHHmmss") ;
            if (!up)
            {
                // An exact match passes. Otherwise the two strings are compared without their last
                // two characters, so a difference in the seconds alone is accepted. Item 2 must
                // have at least two characters, or Mid throws on the negative length.
                if (slLocalBuild != lblbrandname.Items[2].ToString())
                {
                    if (Strings.Mid(slLocalBuild, 1, Strings.Len(slLocalBuild) - 2) != Strings.Mid(lblbrandname.Items[2].ToString(), 1, Strings.Len(lblbrandname.Items[2]) - 2))
                    {
                        // The entry records both values, separated by "000".
                        File.AppendAllText(Application.StartupPath + "\\log.txt", DateTime.Now.ToString() + "Code:1025" + slLocalBuild + "000" + lblbrandname.Items[2]);
                        Process[] pp = System.Diagnostics.Process.GetProcesses();
                        foreach (Process p in pp)
                        {
                            if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                            {
                                p.Kill();
                            }
                        }
                    }
                }
                // Each copy's last write time must equal the executable's exactly. The reset and
                // update paths at the end set the copies back to lBuild, so this check still
                // passes on the next start.
                for (int i = 0; i <= 17; i++)
                {
                    if (File.GetLastWriteTime(Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[18].ToString()) != lBuild)
                    {
                        File.AppendAllText(Application.StartupPath + "\\log.txt", DateTime.Now.ToString() + "Code:1035");
                        Process[] pp = System.Diagnostics.Process.GetProcesses();
                        foreach (Process p in pp)
                        {
                            if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                            {
                                p.Kill();
                            }
                        }
                    }
                }
                Process[] prsa = System.Diagnostics.Process.GetProcesses();
                foreach (Process p in prsa)
                {
                    for (int i = 0; i <= procn.Items.Count - 1; i++)
                    {
                        if (p.ProcessName == procn.Items[i])
                        {
                            p.Kill();
                        }
                    }
                }
                // The file named dbl.Items[19] in each folder gets its write, access and creation
                // times set to now. These files are not covered by the time check above, which
                // reads dbl.Items[18].
                for (int i = 0; i <= 17; i++)
                {
                    System.IO.File.SetLastWriteTime(Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[19].ToString(), DateTime.Now);
                    System.IO.File.SetLastAccessTime(Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[19].ToString(), DateTime.Now);
                    System.IO.File.SetCreationTime(Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[19].ToString(), DateTime.Now);

                }
                Process[] prs10 = System.Diagnostics.Process.GetProcesses();
                foreach (Process p in prs10)
                {
                    for (int i = 0; i <= procn.Items.Count - 1; i++)
                    {
                        if (p.ProcessName == procn.Items[i])
                        {
                            p.Kill();
                        }
                    }
                }


                // The executable's size in bytes must equal the number taken from copy 0's ff2.
                // long.Parse throws on a non-numeric value, and a null Tag throws before the parse
                // is reached.
                FileInfo fii = new FileInfo(System.Windows.Forms.Application.ExecutablePath);
                if (fii.Length != long.Parse(lblbrandname.Tag.ToString()))
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", DateTime.Now + "Code:1074");
                    Process[] pp = System.Diagnostics.Process.GetProcesses();
                    foreach (Process p in pp)
                    {

                        if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                        {
                            p.Kill();
                        }
                    }
                }
            }



                // For marker "c", the machine identifiers come from WMI, using query and property
                // names held in dbl. The values added in this branch become items 3, 4 and 5.
                if (lblbrandname.Items[1].ToString() == "c")
            {
                string brandname = "";
                string serialNumber = "";
                ManagementObjectSearcher moSearcher0 = new ManagementObjectSearcher(dbl.Items[22].ToString());
                ManagementObjectCollection moCollection0 = moSearcher0.Get();
                // There is no break, so when the query returns several instances the last one
                // wins.
                foreach (ManagementObject moCtn0 in moCollection0)
                {
                    brandname = (string)moCtn0[dbl.Items[23].ToString()].ToString();
                }
                moSearcher0.Dispose();
                moSearcher0 = null;
                // An empty result becomes "0", the value the later tests treat as absent.
                if (string.IsNullOrEmpty(brandname))
                {
                    brandname = "0";
                }
                brandname = Strings.Replace(brandname, " ", "", 1, -1, CompareMethod.Binary);
                lblbrandname.Items.Add(brandname);
                ManagementObjectSearcher moSearchere = new ManagementObjectSearcher(dbl.Items[24].ToString());
                // The first instance with a readable property wins. A failing read clears the
                // value and the loop moves on to the next instance.
                foreach (ManagementObject moCtne in moSearchere.Get())
                {
                    try
                    {
                        serialNumber = (string)moCtne[dbl.Items[25].ToString()].ToString();
                        break;
                    }
                    catch (Exception ex)
                    {
                        serialNumber = "";
                    }
                }
                // The second query, from dbl.Items[34], is tried only when the first returned
                // nothing.
                if (string.IsNullOrEmpty(serialNumber))
                {
                    ManagementObjectSearcher moSearcher90 = new ManagementObjectSearcher(dbl.Items[34].ToString());
                    foreach (ManagementObject moCtn90 in moSearcher90.Get())
                    {
                        try
                        {
                            serialNumber = (string)moCtn90[dbl.Items[25].ToString()].ToString();
                            break;
                        }
                        catch (Exception ex)
                        {
                            serialNumber = "";
                        }
                    }
                }


                if (string.IsNullOrEmpty(serialNumber))
                {
                    serialNumber = "0";
                }
                serialNumber = Strings.Replace(serialNumber, " ", "", 1, -1, CompareMethod.Binary);
                serialNumber = Strings.Trim(serialNumber);
                // Serials longer than 25 characters are replaced by the result of gethhnumber
                // before being stored as item 4.
                if (serialNumber.Length > 25)
                {
                    serialNumber = gethhnumber(serialNumber);
                }
                lblbrandname.Items.Add(serialNumber);


                // The volume serial is looked up only when both other values are "0"; otherwise
                // item 5 is "0". If no drive matches, or its property is null, nothing is added,
                // and the later reads of item 5 fail.
                if (brandname == "0" && serialNumber == "0")
                {
                    // The array is indexed by the DriveType value of Win32_LogicalDisk, which runs
                    // from 0 to 6; 3 is a local disk.
                    String[] MediaType = { "Unknown", "NoRootDirectory", "RemoveableDisk", "LocalDisk", "NetworkDrive", "CompactDisk", "RamDisk" };
                    String[] drivelist = Environment.GetLogicalDrives();
                    String localdrive = null;
                    String drivelists = "";

                    // Drives are walked in the order GetLogicalDrives returns them, and the walk
                    // stops at the first drive that is not a local disk. localdrive therefore ends
                    // as the last local disk before that point: with local C:\ and D:\ followed by
                    // a removable E:\, it is D:\. If the first drive is not local, localdrive
                    // stays null and no drive matches below.
                    foreach (String str in drivelist)
                    {
                        drivelists = str;
                        // WMI keys the disk by its two-character name, such as "C:".
                        string a = "Win32_LogicalDisk='" + drivelists.Substring(0, 2) + "'";
                        ManagementObject driveinfo = new ManagementObject(a);
                        if (MediaType[Convert.ToInt32(driveinfo["DriveType"].ToString())] != "LocalDisk")
                        {
                            break;
                        }
                        localdrive = drivelists.ToString();

                    }
                    String[] MediaType1 = { "Unknown", "NoRootDirectory", "RemoveableDisk", "LocalDisk", "NetworkDrive", "CompactDisk", "RamDisk" };
                    String[] drivelist1 = Environment.GetLogicalDrives();
                    bool serialFound = false;
                    foreach (String str in drivelist1)
                    {
                        drivelists = str;
                        string a = "Win32_LogicalDisk='" + drivelists.Substring(0, 2) + "'";
                        ManagementObject driveinfo = new ManagementObject(a);
                        if (drivelists.ToString() == localdrive)
                        {
                            // Drive is a Local Drive
                            foreach (PropertyData property in driveinfo.Properties)
                            {
                                // Null property values are skipped. The first non-null
                                // VolumeSerialNumber is stored and both loops stop.
                                if (property.Value != null)
                                {
                                    if (property.Name == "VolumeSerialNumber")
                                    {
                                        lblbrandname.Items.Add(property.Value.ToString());
                                        serialFound = true;
                                        break;
                                    }
                                }
                            }
                        }
                        if (serialFound)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    lblbrandname.Items.Add("0");
                }

                Process[] prs8 = System.Diagnostics.Process.GetProcesses();
                foreach (Process p in prs8)
                {
                    for (int i = 0; i <= procn.Items.Count - 1; i++)
                    {
                        if (p.ProcessName == procn.Items[i])
                        {
                            p.Kill();
                        }
                    }
                }
            }
            else if (lblbrandname.Items[1] == "p")
            {


                // For marker "p", the identifier comes from the first ready removable drive. The
                // test above compares an object with a string, so C# compares references. It
                // matches the item added earlier because equal literals share one instance;
                // building that item from a computed string would stop this branch from being
                // taken.
                drifrompen.Items.Clear();
                DriveInfo[] allDrives = DriveInfo.GetDrives();
                foreach (DriveInfo d in allDrives)
                {

                    if (d.IsReady == true)
                    {
                        if (d.DriveType == DriveType.Removable)
                        {
                            drifrompen.Items.Add(d.Name);
                        }
                    }
                }
                // Without a ready removable drive the check fails.
                if(drifrompen.Items.Count > 0)
                {
                    drifrompen.SelectedIndex = 0;
                }
                else
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", DateTime.Now + "Code:1174");
                    Process[] pp = System.Diagnostics.Process.GetProcesses();
                    foreach (Process p in pp)
                    {

                        if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                        {
                            p.Kill();
                        }
                    }
                }
                
                // This is the text of the selected entry, a root such as "E:\". Its trailing
                // backslash is trimmed to form the WMI key.
                string dll = drifrompen.Text;
                ManagementObject disk = null;
                string serial, pnpDeviceID = null;
                string[] split = null;
               
                pnpDeviceID = null;
                serial = "";
                disk = new ManagementObject("Win32_LogicalDisk.DeviceID='" + dll.TrimEnd('\\') + "'");
                foreach (ManagementObject partition in disk.GetRelated("Win32_DiskPartition"))
                {
                    foreach (ManagementObject drive in partition.GetRelated("Win32_DiskDrive"))
                    {
                        // All disk drives are listed to find the one whose DeviceID matches the
                        // related drive, and that drive's PnPDeviceID is read.
                        ManagementClass cls = new ManagementClass("Win32_DiskDrive");
                        foreach (ManagementObject prop in cls.GetInstances())
                        {
                            if (prop["DeviceID"].ToString() == drive["DeviceID"].ToString())
                            {
                                pnpDeviceID = prop["PnPDeviceID"].ToString();
                                // A drive whose PnP id does not start with USBSTOR throws
                                // ApplicationException, which this method does not catch.
                                if (!pnpDeviceID.StartsWith("USBSTOR"))
                                    throw new ApplicationException(dll + " doesn't appear to be USB Device");
                                // The id is split on backslash and '&', and the second-to-last
                                // piece is kept. "USBSTOR\DISK&VEN_A&PROD_B&REV_1\XYZ123&0" splits
                                // into seven pieces and gives "XYZ123".
                                split = pnpDeviceID.Split("\\&".ToCharArray());
                                serial = split[split.Length - 2];
                            }
                        }
                    }
                }
                // Items 3 and 4 are "0" so that the code below uses item 5, the drive serial. If
                // the drive has no related partition, the serial stays empty.
                lblbrandname.Items.Add("0");
                lblbrandname.Items.Add("0");
                lblbrandname.Items.Add(serial);
            }
            else
            {
                // For marker "na", neither prefix matched, so the check fails.
                File.AppendAllText(Application.StartupPath + "\\log.txt", DateTime.Now + "Code:1211");
                Process[] pp = System.Diagnostics.Process.GetProcesses();
                foreach (Process p in pp)
                {

                    if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                    {
                        p.Kill();
                    }
                }
            }
            Process[] prss = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prss)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            // mi.Items[0] interleaves the four prefix characters with four flags. The first flag
            // is 1 for "c" and 2 otherwise; the other three are 1 or 0 depending on whether items
            // 3, 4 and 5 differ from "0". Prefix "ABCD" with marker "c", item 3 set, and items 4
            // and 5 equal to "0" gives "A1B1C0D0".
            mi.Items.Clear();
            if (Strings.Len(lblbrandname.Items[0]) != 4)
            {
                File.AppendAllText(Application.StartupPath + "\\log.txt", DateTime.Now + "Code:1229");
                Process[] pp = System.Diagnostics.Process.GetProcesses();
                foreach (Process p in pp)
                {

                    if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                    {
                        p.Kill();
                    }
                }
            }
            mi.Items.Add(Strings.Mid(lblbrandname.Items[0].ToString(), 1, 1));
            // This repeat of the count check ends the process without writing a log entry.
            if (lblbrandname.Items.Count < 3)
            {
                Process[] pp = System.Diagnostics.Process.GetProcesses();
                foreach (Process p in pp)
                {

                    if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                    {
                        p.Kill();
                    }
                }
            }
            if (lblbrandname.Items[1].ToString() == "c")
            {
                mi.Items[0] = mi.Items[0].ToString() + (1 * (int)1);
            }
            else
            {
                mi.Items[0] = mi.Items[0].ToString() + (2 * (int)1);
            }
            mi.Items[0] = mi.Items[0] + Strings.Mid(lblbrandname.Items[0].ToString(), 2, 1);
            if (lblbrandname.Items[3].ToString() == "0")
            {
                mi.Items[0] = mi.Items[0].ToString() + (1 * (int)0);
            }
            else
            {
                mi.Items[0] = mi.Items[0].ToString() + (1 * (int)1);
            }
            mi.Items[0] = mi.Items[0] + Strings.Mid(lblbrandname.Items[0].ToString(), 3, 1);
            if (lblbrandname.Items[4].ToString() == "0")
            {
                mi.Items[0] = mi.Items[0].ToString() + (1 * (int)0);
            }
            else
            {
                mi.Items[0] = mi.Items[0].ToString() + (1 * (int)1);
            }
            mi.Items[0] = mi.Items[0] + Strings.Mid(lblbrandname.Items[0].ToString(), 4, 1);
            if (lblbrandname.Items[5].ToString() == "0")
            {
                mi.Items[0] = mi.Items[0].ToString() + (1 * (int)0);
            }
            else
            {
                mi.Items[0] = mi.Items[0].ToString() + (1 * (int)1);
            }
            // The source string is item 5 when items 3 and 4 are both "0". Otherwise it is
            // whichever of items 3 and 4 is not "0", or both joined. The four branches cover every
            // case, so aususus is never left null.
            string aususus = null;
            string getuusus = "";
            if (lblbrandname.Items[3].ToString() == "0" && lblbrandname.Items[4].ToString() == "0")
            {
                aususus = lblbrandname.Items[5].ToString();
            }
            else if (lblbrandname.Items[3].ToString() == "0" && lblbrandname.Items[4].ToString() != "0")
            {
                aususus = lblbrandname.Items[4].ToString();
            }
            else if (lblbrandname.Items[3].ToString() != "0" && lblbrandname.Items[4].ToString() == "0")
            {
                aususus = lblbrandname.Items[3].ToString();
            }
            else if (lblbrandname.Items[3].ToString() != "0" && lblbrandname.Items[4].ToString() != "0")
            {
                aususus = lblbrandname.Items[3].ToString() + lblbrandname.Items[4].ToString();
            }
            // Digits are kept, and any other character is replaced by its character code: "A7"
            // gives "657".
            for (int i = 1; i <= Strings.Len(aususus); i++)
            {
                    string gettt = null;
                    gettt = Strings.Mid(aususus, i, 1);
                    if (!Information.IsNumeric(gettt))
                    {
                    gettt = Strings.Asc(gettt).ToString();
                    }
                     getuusus += gettt;
            }
            aususus = getuusus;
            getuusus = "";
            // The digit at position i is added to the digit at position n-i, plus 2; the last
            // digit is paired with the first. Each sum is appended in decimal. With "657", the
            // sums 6+5+2, 5+6+2 and 7+6+2 give "131315". Conversion.Val of a non-digit is 0.
            for (int i = 1; i <= Strings.Len(aususus); i++)
            {
                string gettt = null;
                string gettt2 =  null;
                gettt = Strings.Mid(aususus, i, 1);
                if(i == Strings.Len(aususus))
                {
                    gettt2 = Strings.Mid(aususus, 1, 1);
                }
                else
                {
                    gettt2 = Strings.Mid(aususus, Strings.Len(aususus) - i, 1);
                }
                getuusus += (int)(Conversion.Val(gettt) + Conversion.Val(gettt2) + (1*2));
            }

            aususus = getuusus;
            string finn = null;
            // The digit sum is prepended: "131315" sums to 14, giving "14131315".
            for (int i = 1; i <= Strings.Len(aususus); i++)
            {
                string gettt = null;
                gettt = Strings.Mid(aususus, i, 1);
                finn = (Conversion.Val(finn) + Conversion.Val(gettt)).ToString();
            }
            getuusus = finn + aususus;
            // While the string is shorter than 16 characters, the digit sum of the whole string is
            // prepended again. Continuing the example, 19, 29, 40 and 44 are added in turn, giving
            // "4440291914131315", exactly 16 characters. Each pass adds at least one character, so
            // the loop below always ends.
            if (Strings.Len(getuusus) < 16)
            {
                aususus = getuusus;
                string finns = null;
                for (int i = 1; i <= Strings.Len(aususus); i++)
                {
                    string gettt = null;
                    gettt = Strings.Mid(aususus, i, 1);
                    finns = (Conversion.Val(finns) + Conversion.Val(gettt)).ToString();
                }
                getuusus = finns + getuusus;
            }
            if (Strings.Len(getuusus) < 16)
            {
                aususus = getuusus;
                string finns = null;
                for (int i = 1; i <= Strings.Len(aususus); i++)
                {
                    string gettt = null;
                    gettt = Strings.Mid(aususus, i, 1);
                    finns = (Conversion.Val(finns) + Conversion.Val(gettt)).ToString();
                }
                getuusus = finns + getuusus;
            }
            
            Process[] prsc1 = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prsc1)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            while (Strings.Len(getuusus) < 16)
            {
                aususus = getuusus;
                string finns = null;
                for (int i = 1; i <= Strings.Len(aususus); i++)
                {
                    string gettt = null;
                    gettt = Strings.Mid(aususus, i, 1);
                    finns = (Conversion.Val(finns) + Conversion.Val(gettt)).ToString();
                }
                getuusus = finns + getuusus;
            }
            // Longer results are cut to their first 16 characters, and the result becomes
            // mi.Items[1].
            getuusus = Strings.Mid(getuusus, 1, 16);
            mi.Items.Add(getuusus);



            // The same steps build mi.Items[2], adding 5 instead of 2 and stopping at 12
            // characters. With "657", the pair step gives "161618", prepending 23 gives
            // "23161618", and prepending 28 and then 38 gives "382823161618".
            aususus = null;
            getuusus = "";
            if (lblbrandname.Items[3].ToString() == "0" && lblbrandname.Items[4].ToString() == "0")
            {
                aususus = lblbrandname.Items[5].ToString();
            }
            else if (lblbrandname.Items[3].ToString() == "0" && lblbrandname.Items[4].ToString() != "0")
            {
                aususus = lblbrandname.Items[4].ToString();
            }
            else if (lblbrandname.Items[3].ToString() != "0" && lblbrandname.Items[4].ToString() == "0")
            {
                aususus = lblbrandname.Items[3].ToString();
            }
            else if (lblbrandname.Items[3].ToString() != "0" && lblbrandname.Items[4].ToString() != "0")
            {
                aususus = lblbrandname.Items[3].ToString() + lblbrandname.Items[4].ToString();
            }
            for (int i = 1; i <= Strings.Len(aususus); i++)
            {
                string gettt = null;
                gettt = Strings.Mid(aususus, i, 1);
                if (!Information.IsNumeric(gettt))
                {
                    gettt = Strings.Asc(gettt).ToString();
                }

                getuusus += gettt;
            }
            aususus = getuusus;
            getuusus = "";
            for (int i = 1; i <= Strings.Len(aususus); i++)
            {
                string gettt = null;
                string gettt2 = null;
                gettt = Strings.Mid(aususus, i, 1);
                if (i == Strings.Len(aususus))
                {
                    gettt2 = Strings.Mid(aususus, 1, 1);
                }
                else
                {
                    gettt2 = Strings.Mid(aususus, Strings.Len(aususus) - i, 1);
                }
                getuusus += (int)(Conversion.Val(gettt) + Conversion.Val(gettt2) + (1*5));
            }

            aususus = getuusus;
            finn = null;
            for (int i = 1; i <= Strings.Len(aususus); i++)
            {
                string gettt = null;
                gettt = Strings.Mid(aususus, i, 1);
                finn = (Conversion.Val(finn) + Conversion.Val(gettt)).ToString();
            }
            getuusus = finn + aususus;
            if (Strings.Len(getuusus) < 12)
            {
                aususus = getuusus;
                string finns = null;
                for (int i = 1; i <= Strings.Len(aususus); i++)
                {
                    string gettt = null;
                    gettt = Strings.Mid(aususus, i, 1);
                    finns = (Conversion.Val(finns) + Conversion.Val(gettt)).ToString();
                }
                getuusus = finns + getuusus;
            }
            if (Strings.Len(getuusus) < 12)
            {
                aususus = getuusus;
                string finns = null;
                for (int i = 1; i <= Strings.Len(aususus); i++)
                {
                    string gettt = null;
                    gettt = Strings.Mid(aususus, i, 1);
                    finns = (Conversion.Val(finns) + Conversion.Val(gettt)).ToString();
                }
                getuusus = finns + getuusus;
            }
            
            Process[] prsc = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prsc)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            while (Strings.Len(getuusus) < 12)
            {
                aususus = getuusus;
                string finns = null;
                for (int i = 1; i <= Strings.Len(aususus); i++)
                {
                    string gettt = null;
                    gettt = Strings.Mid(aususus, i, 1);
                    finns = (Conversion.Val(finns) + Conversion.Val(gettt)).ToString();
                }
                getuusus = finns + getuusus;
            }
            getuusus = Strings.Mid(getuusus, 1, 12);
            mi.Items.Add(getuusus);


            // The three parts are shown to the user joined by dashes.
            TextBox12.EditValue = mi.Items[0] + "-" + mi.Items[1] + "-" + mi.Items[2];
            int u = 1;
            string encarry = null;
            // Each pair of characters is read as a number and mapped to a character code. Values
            // 58 to 64 gain 12, values below 58 gain 65, and results from 91 to 96 then gain 15
            // more. Val stops at the first non-digit, so "A1" reads as 0 and gives 'A'. "21" gives
            // 86, 'V', and "60" gives 72, 'H'. "30" gives 95 and then 110, 'n', upper-cased to
            // 'N'. mi.Items[0] yields 4 characters, mi.Items[1] yields 8 and mi.Items[2] yields 6.
            for (int i = 1; i <= 4; i++)
            {
                string gettt = null;
                gettt = Strings.Mid(mi.Items[0].ToString(), u, 2);
                u = u + 2;
                if (Conversion.Val(gettt) > 57 && Conversion.Val(gettt) < 65)
                {
                    gettt = (Conversion.Val(gettt) + (1 * 12)).ToString();
                }
                else if (Conversion.Val(gettt) < 65)
                {
                    gettt = (Conversion.Val(gettt) + (1 * 65)).ToString();
                }
                if (Conversion.Val(gettt) > 90 && Conversion.Val(gettt) < 97)
                {
                    gettt = (Conversion.Val(gettt) + (1 * 15)).ToString();
                }
                encarry = encarry + Strings.Chr((int.Parse(gettt)));
            }
            Process[] prsf = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prsf)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            // This becomes mi.Items[3]; the next two results become items 4 and 5.
            mi.Items.Add(encarry.ToUpper());
            u = 1;
            encarry = "";
            for (int i = 1; i <= 8; i++)
            {
                string gettt = null;
                gettt = Strings.Mid(mi.Items[1].ToString(), u, 2);
                u = u + 2;
                if (Conversion.Val(gettt) > 57 && Conversion.Val(gettt) < 65)
                {
                    gettt = (Conversion.Val(gettt) + (1 * 12)).ToString();
                }
                else if (Conversion.Val(gettt) < 65)
                {
                    gettt = (Conversion.Val(gettt) + (1 * 65)).ToString();
                }
                if (Conversion.Val(gettt) > 90 && Conversion.Val(gettt) < 97)
                {
                    gettt = (Conversion.Val(gettt) + (1 * 15)).ToString();
                }
                encarry = encarry + Strings.Chr((int.Parse(gettt)));
            }
            mi.Items.Add(encarry.ToUpper());
            u = 1;
            encarry = "";
            for (int i = 1; i <= 6; i++)
            {
                
                string gettt = null;
                gettt = Strings.Mid(mi.Items[2].ToString(), u, 2);
                u = u + 2;
                if (Conversion.Val(gettt) > 57 && Conversion.Val(gettt) < 65)
                {
                    gettt = (Conversion.Val(gettt) + (1 * 12)).ToString();
                }
                else if (Conversion.Val(gettt) < 65)
                {
                    gettt = (Conversion.Val(gettt) + (1 * 65)).ToString();
                }
                if (Conversion.Val(gettt) > 90 && Conversion.Val(gettt) < 97)
                {
                    gettt = (Conversion.Val(gettt) + (1 * 15)).ToString();
                }
                encarry = encarry + Strings.Chr((int.Parse(gettt)));
            }
            Process[] prsht = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prsht)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            mi.Items.Add(encarry.ToUpper());
            // The third character is replaced by the code of its lowercase form plus 50. Every
            // mapped character is a letter, so the result lies between 147 and 172 and always has
            // three digits. "ABCD" becomes "AB149D", so mi.Items[3] always has 6 characters.
            string crkey1 = null;
            crkey1 = "";
            string eecrkk = "";
            eecrkk = mi.Items[3].ToString();
            crkey1 = Strings.Mid(eecrkk, 3, 1);
            crkey1 = crkey1.ToLower();
            crkey1 = Strings.Asc(crkey1).ToString();
            mi.Items[3] = (object)(Strings.Mid(eecrkk, 1 , 2));
            mi.Items[3] = (object)(mi.Items[3].ToString() + (Conversion.Val(crkey1) + 50));
            mi.Items[3] = (object)(mi.Items[3] + Strings.Mid(eecrkk, 4, 1));
            crkey1 = "";
            eecrkk = "";
            // mi.Items[4] starts with 8 letters. Its 3rd character is replaced first; then the 9th
            // character of the lengthened string, which is the original 7th, is replaced too.
            // "EFGHIJKL" becomes "EF153HIJKL" and then "EF153HIJ157L", 12 characters.
            eecrkk = mi.Items[4].ToString();
            crkey1 = Strings.Mid(eecrkk, 3, 1);
            crkey1 = crkey1.ToLower();
            crkey1 = Strings.Asc(crkey1).ToString();
            mi.Items[4] = (object)(Strings.Mid(eecrkk, 1, 2));
            mi.Items[4] = (object)(mi.Items[4].ToString() + (Conversion.Val(crkey1) + 50));
            mi.Items[4] = (object)(mi.Items[4] + Strings.Mid(eecrkk, 4));

            crkey1 = "";
            eecrkk = "";
            eecrkk = mi.Items[4].ToString();
            crkey1 = Strings.Mid(eecrkk, 9, 1);
            crkey1 = crkey1.ToLower();
            crkey1 = Strings.Asc(crkey1).ToString();
            mi.Items[4] = (object)(Strings.Mid(eecrkk, 1, 8));
            mi.Items[4] = (object)(mi.Items[4].ToString() + (Conversion.Val(crkey1) + 50));
            mi.Items[4] = (object)(mi.Items[4]  + Strings.Mid(eecrkk, 10));
            crkey1 = "";
            eecrkk = "";
            // mi.Items[5] grows from 6 to 8 characters: "MNOPQR" becomes "MN161PQR".
            eecrkk = mi.Items[5].ToString();
            crkey1 = Strings.Mid(eecrkk, 3, 1);
            crkey1 = crkey1.ToLower();
            crkey1 = Strings.Asc(crkey1).ToString();
            mi.Items[5] = (object)(Strings.Mid(eecrkk, 1, 2));
            mi.Items[5] = (object)(mi.Items[5].ToString() + (Conversion.Val(crkey1) + 50));
            mi.Items[5] = (object)(mi.Items[5] + Strings.Mid(eecrkk, 4));
            Process[] prsk = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in prsk)
            {
                for (int i = 0; i <= procn.Items.Count - 1; i++)
                {
                    if (p.ProcessName == procn.Items[i])
                    {
                        p.Kill();
                    }
                }
            }
            // mi.Items[6] takes 26 characters from fixed positions in items 3, 4 and 5. The
            // highest positions used are 6, 12 and 8, matching the lengths built above.
            mi.Items.Add(Strings.Mid(mi.Items[5].ToString(), 7, 1));
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[5].ToString(), 2, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[4].ToString(), 3, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[3].ToString(), 4, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[4].ToString(), 11, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[5].ToString(), 6, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[3].ToString(), 3, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[3].ToString(), 6, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[4].ToString(), 8, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[3].ToString(), 1, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[5].ToString(), 5, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[5].ToString(), 1, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[4].ToString(), 4, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[4].ToString(), 1, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[3].ToString(), 4, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[4].ToString(), 6, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[4].ToString(), 12, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[5].ToString(), 4, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[4].ToString(), 9, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[4].ToString(), 10, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[5].ToString(), 8, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[5].ToString(), 3, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[3].ToString(), 1, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[4].ToString(), 5, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[4].ToString(), 2, 1);
            mi.Items[6] = mi.Items[6] + Strings.Mid(mi.Items[4].ToString(), 7, 1);
            // fi[k] holds one character from the last few characters of a copy, with the copy and
            // offset fixed per k. hi[k] holds the k-th character of mi.Items[6].
            string askt = null;
            string[] fi = new string[53];
            string[] hi = new string[53];
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[7].ToString() + "\\" + dbl.Items[18].ToString());
            fi[0] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[0] = Strings.Mid(askt, 1, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[4].ToString() + "\\" + dbl.Items[18].ToString());
            fi[1] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[1] = Strings.Mid(askt, 2, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[8].ToString() + "\\" + dbl.Items[18].ToString());
            fi[2] = Strings.Mid(askt, Strings.Len(askt) - 1, 1);
            askt = mi.Items[6].ToString();
            hi[2] = Strings.Mid(askt, 3, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[5].ToString() + "\\" + dbl.Items[18].ToString());
            fi[3] = Strings.Mid(askt, Strings.Len(askt) - 1, 1);
            askt = mi.Items[6].ToString();
            hi[3] = Strings.Mid(askt, 4, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[0].ToString() + "\\" + dbl.Items[18].ToString());
            fi[4] = Strings.Mid(askt, Strings.Len(askt) - 1, 1);
            askt = mi.Items[6].ToString();
            hi[4] = Strings.Mid(askt, 5, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[3].ToString() + "\\" + dbl.Items[18].ToString());
            fi[5] = Strings.Mid(askt, Strings.Len(askt) - 2, 1);
            askt = mi.Items[6].ToString();
            hi[5] = Strings.Mid(askt, 6, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[2].ToString() + "\\" + dbl.Items[18].ToString());
            fi[6] = Strings.Mid(askt, Strings.Len(askt) , 1);
            askt = mi.Items[6].ToString();
            hi[6] = Strings.Mid(askt, 7, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[14].ToString() + "\\" + dbl.Items[18].ToString());
            fi[7] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[7] = Strings.Mid(askt, 8, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[17].ToString() + "\\" + dbl.Items[18].ToString());
            fi[8] = Strings.Mid(askt, Strings.Len(askt) - 1, 1);
            askt = mi.Items[6].ToString();
            hi[8] = Strings.Mid(askt, 9, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[10].ToString() + "\\" + dbl.Items[18].ToString());
            fi[9] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[9] = Strings.Mid(askt, 10, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[1].ToString() + "\\" + dbl.Items[18].ToString());
            fi[10] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[10] = Strings.Mid(askt, 11, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[11].ToString() + "\\" + dbl.Items[18].ToString());
            fi[11] = Strings.Mid(askt, Strings.Len(askt) - 1, 1);
            askt = mi.Items[6].ToString();
            hi[11] = Strings.Mid(askt, 12, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[13].ToString() + "\\" + dbl.Items[18].ToString());
            fi[12] = Strings.Mid(askt, Strings.Len(askt) - 1, 1);
            askt = mi.Items[6].ToString();
            hi[12] = Strings.Mid(askt, 13, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[12].ToString() + "\\" + dbl.Items[18].ToString());
            fi[13] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[13] = Strings.Mid(askt, 14, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[9].ToString() + "\\" + dbl.Items[18].ToString());
            fi[14] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[14] = Strings.Mid(askt, 15, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[15].ToString() + "\\" + dbl.Items[18].ToString());
            fi[15] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[15] = Strings.Mid(askt, 16, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[6].ToString() + "\\" + dbl.Items[18].ToString());
            fi[16] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[16] = Strings.Mid(askt, 17, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[16].ToString() + "\\" + dbl.Items[18].ToString());
            fi[17] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[17] = Strings.Mid(askt, 18, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[5].ToString() + "\\" + dbl.Items[18].ToString());
            fi[18] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[18] = Strings.Mid(askt, 19, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[0].ToString() + "\\" + dbl.Items[18].ToString());
            fi[19] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[19] = Strings.Mid(askt, 20, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[3].ToString() + "\\" + dbl.Items[18].ToString());
            fi[20] = Strings.Mid(askt, Strings.Len(askt) - 1, 1);
            askt = mi.Items[6].ToString();
            hi[20] = Strings.Mid(askt, 21, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[11].ToString() + "\\" + dbl.Items[18].ToString());
            fi[21] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[21] = Strings.Mid(askt, 22, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[17].ToString() + "\\" + dbl.Items[18].ToString());
            fi[22] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[22] = Strings.Mid(askt, 23, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[13].ToString() + "\\" + dbl.Items[18].ToString());
            fi[23] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[23] = Strings.Mid(askt, 24, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[8].ToString() + "\\" + dbl.Items[18].ToString());
            fi[24] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[24] = Strings.Mid(askt, 25, 1);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[3].ToString() + "\\" + dbl.Items[18].ToString());
            fi[25] = Strings.Mid(askt, Strings.Len(askt), 1);
            askt = mi.Items[6].ToString();
            hi[25] = Strings.Mid(askt, 26);
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[7].ToString() + "\\" + dbl.Items[18].ToString());
            fi[26] = Strings.Mid(askt, Strings.Len(askt) - 1);
            // Any mismatch between hi[k] and fi[k] sets hi[0] to "111", which serves as the
            // failure flag. hi[0] is compared first, before it can be overwritten, so its own
            // check is unaffected.
            if (hi[0] != fi[0])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[4].ToString() + "\\" + dbl.Items[18].ToString());
            fi[27] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[1] != fi[1])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[8].ToString() + "\\" + dbl.Items[18].ToString());
            fi[28] = Strings.Mid(askt, Strings.Len(askt) - 2, 1);
            if (hi[2] != fi[2])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[5].ToString() + "\\" + dbl.Items[18].ToString());
            fi[29] = Strings.Mid(askt, Strings.Len(askt) - 2, 1);
            if (hi[3] != fi[3])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[0].ToString() + "\\" + dbl.Items[18].ToString());
            fi[30] = Strings.Mid(askt, Strings.Len(askt) - 2, 1);
            if (hi[4] != fi[4])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[3].ToString() + "\\" + dbl.Items[18].ToString());
            fi[31] = Strings.Mid(askt, Strings.Len(askt) - 3, 1);
            if (hi[5] != fi[5])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[2].ToString() + "\\" + dbl.Items[18].ToString());
            fi[32] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[6] != fi[6])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[14].ToString() + "\\" + dbl.Items[18].ToString());
            fi[33] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[7] != fi[7])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[17].ToString() + "\\" + dbl.Items[18].ToString());
            fi[34] = Strings.Mid(askt, Strings.Len(askt) - 2, 1);
            if (hi[8] != fi[8])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[10].ToString() + "\\" + dbl.Items[18].ToString());
            fi[35] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[9] != fi[9])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[1].ToString() + "\\" + dbl.Items[18].ToString());
            fi[36] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[10] != fi[10])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[11].ToString() + "\\" + dbl.Items[18].ToString());
            fi[37] = Strings.Mid(askt, Strings.Len(askt) - 2, 1);
            if (hi[11] != fi[11])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[13].ToString() + "\\" + dbl.Items[18].ToString());
            fi[38] = Strings.Mid(askt, Strings.Len(askt) - 2, 1);
            if (hi[12] != fi[12])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[12].ToString() + "\\" + dbl.Items[18].ToString());
            fi[39] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[13] != fi[13])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[9].ToString() + "\\" + dbl.Items[18].ToString());
            fi[40] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[14] != fi[14])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[15].ToString() + "\\" + dbl.Items[18].ToString());
            fi[41] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[15] != fi[15])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[6].ToString() + "\\" + dbl.Items[18].ToString());
            fi[42] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[16] != fi[16])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[16].ToString() + "\\" + dbl.Items[18].ToString());
            fi[43] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[17] != fi[17])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[5].ToString() + "\\" + dbl.Items[18].ToString());
            fi[44] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[18] != fi[18])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[0].ToString() + "\\" + dbl.Items[18].ToString());
            fi[45] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[19] != fi[19])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[3].ToString() + "\\" + dbl.Items[18].ToString());
            fi[46] = Strings.Mid(askt, Strings.Len(askt) - 2, 1);
            if (hi[20] != fi[20])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[11].ToString() + "\\" + dbl.Items[18].ToString());
            fi[47] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[21] != fi[21])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[17].ToString() + "\\" + dbl.Items[18].ToString());
            fi[48] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[22] != fi[22])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[13].ToString() + "\\" + dbl.Items[18].ToString());
            fi[49] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[23] != fi[23])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[8].ToString() + "\\" + dbl.Items[18].ToString());
            fi[50] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[24] != fi[24])
            {
                hi[0] = "111";
            }
            askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[3].ToString() + "\\" + dbl.Items[18].ToString());
            fi[51] = Strings.Mid(askt, Strings.Len(askt) - 1);
            if (hi[25] != fi[25])
            {
                hi[0] = "111";
            }
            // On a mismatch, every copy whose last character is not "0" gets "0" appended. Its
            // three timestamps are then reset to lBuild, so the file-time check still passes on
            // the next start.
            if (hi[0] == "111")
            {
                for (int i = 0; i <= 17; i++)
                {
                    string getasl = null;
                    askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[18].ToString());
                    if (Strings.Mid(askt, Strings.Len(askt), 1) != "0")
                    {
                        File.AppendAllText(Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[18].ToString(), "0");
                        System.IO.File.SetLastWriteTime(Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[18].ToString(), lBuild);
                        System.IO.File.SetLastAccessTime(Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[18].ToString(), lBuild);
                        System.IO.File.SetCreationTime(Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[18].ToString(), lBuild);
                    }
                }
            }
            else
            {
                // On a match, timer1 is started only outside update mode.
                if (!up)
                {
                    timer1.Enabled = true;
                }
            }
            // Any copy whose text does not end in "0" clears dmv. This method never sets it to
            // true.
            for (int i = 0; i <= 17; i++)
            {
                string getasl = null;
                askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[18].ToString());
                if (Strings.Mid(askt, Strings.Len(askt), 1) != "0")
                {
                    dmv = false;
                }
            }
            // crk gathers one character per copy. LastIndexOf is zero-based while Mid is
            // one-based, so the character taken is the one just before the last '^': "ab^cd" gives
            // 'b'. A copy with no '^', or one that starts with '^', makes Mid throw.
            if (hi[0] != "111")
            {
                crk = "";
                for (int i = 0; i <= 17; i++)
                {
                    string getasl = null;
                    askt = File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[18].ToString());
                    crk = crk + Strings.Mid(askt, askt.LastIndexOf("^"), 1);
                }
            }
            // The update path runs only when dmv was cleared above and the first argument equals
            // dbl.Items[29].
            if (!dmv)
            {
                if (act_argu.Length > 0)
                {
                    if (act_argu[0] == dbl.Items[29])
                    {
                        dynamic o_ll = null;
                        dynamic o_ll2 = null;
                        dynamic o_ll3 = null;
                        // An empty reply from the first page ends the process.
                        o_ll2 =   getdatafrompage(dbl.Items[27].ToString());
                        o_ll3 = o_ll2;
                        if (string.IsNullOrEmpty(o_ll2))
                        {
                            Process[] prsd = System.Diagnostics.Process.GetProcesses();
                            foreach (Process p in prsd)
                            {

                                if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                                {
                                    p.Kill();
                                }
                            }
                        }
                        // The second request appends dbl.Items[30] and crk to the first reply. The
                        // files are replaced only when this reply contains dbl.Items[31].
                        o_ll2 = getdatafrompage(o_ll2 + dbl.Items[30].ToString() + crk);
                        if (Strings.InStr(o_ll2, dbl.Items[31].ToString(), CompareMethod.Binary) > 0)
                        {
                            // Both update files must exist before anything is copied, so a partial
                            // update folder ends the process and leaves the copies unchanged.
                            if (!File.Exists(Application.StartupPath + "\\update\\" + dbl.Items[18].ToString() + ".txt"))
                            {
                                Process[] prse = System.Diagnostics.Process.GetProcesses();
                                foreach (Process p in prse)
                                {

                                    if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                                    {
                                        p.Kill();
                                    }
                                }
                            }
                            if (!File.Exists(Application.StartupPath + "\\update\\" + dbl.Items[19].ToString() + ".txt"))
                            {
                                Process[] prsr = System.Diagnostics.Process.GetProcesses();
                                foreach (Process p in prsr)
                                {

                                    if (p.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower())
                                    {
                                        p.Kill();
                                    }
                                }
                            }
                            
                            
                            
                            
                            // Both files in all 18 folders are overwritten from the update folder.
                            for (int i = 0; i <= 17; i++)
                            {
                                string st4 = Application.StartupPath + "\\update\\" + dbl.Items[18].ToString() + ".txt";
                                File.Copy(st4, Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[18].ToString(), true);
                                string st5 = Application.StartupPath + "\\update\\" + dbl.Items[19].ToString() + ".txt";
                                File.Copy(st5, Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[19].ToString(), true);
                                    }
                            
                            // Only the dbl.Items[18] files are set back to lBuild, since the
                            // file-time check reads those.
                            for (int i = 0; i <= 17; i++)
                            {
                                System.IO.File.SetLastWriteTime(Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[18].ToString(), lBuild);
                                System.IO.File.SetLastAccessTime(Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[18].ToString(), lBuild);
                                System.IO.File.SetCreationTime(Application.StartupPath + "\\" + dbl.Items[i].ToString() + "\\" + dbl.Items[18].ToString(), lBuild);
                            }
                            // The update folder and its contents are deleted only after every copy
                            // succeeded. A failed copy throws before this line and leaves the
                            // folder in place.
                            Directory.Delete(Application.StartupPath + "\\update", true);
                            TextBox14.EditValue = mi.Items[6].ToString();
                            TextBox8.EditValue = crk;
                            checkEdit2.Checked = true;
                            label10.Text = dbl.Items[32].ToString();
                            // Every .mul file in the startup folder is deleted before btn10_Click
                            // runs with the same sender and arguments.
                            string[] allfi = Directory.GetFiles(Application.StartupPath, "*.mul");
                            int fileNo = 0;
                            for (fileNo = 0; fileNo <= allfi.Length - 1; fileNo++)
                            {
                                File.Delete(allfi[fileNo]);
                            }
                            
                            btn10_Click(sender, e);
                        }
                        
                    }
                }
            }
        }
        #endregion
    }
}
