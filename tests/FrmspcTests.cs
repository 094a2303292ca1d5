/*
 * Drives frmspc's private controls and handlers without showing the form. Fields are read by name
 * through reflection, and events are raised by invoking each control's protected On method.
 * Visibility is read from each control's own flag, because the parents are never shown. The trial
 * test deletes and rewrites two counter files and resets the saved isfirst setting, so it removes
 * the files in finally. Every form is disposed, by using or directly, except the one whose demo
 * click disposes it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Converter.Properties;
using Xunit;

namespace Converter.Tests
{
    /// <summary>
    /// frmspc is constructed, never shown: showing it runs Load, whose licence check ends the
    /// process. Its handlers are reached through the events of its own controls.
    /// </summary>
    public class FrmspcTests
    {
        /// <summary>
        /// A misspelled name makes GetField return null, so the test fails with a
        /// NullReferenceException rather than a clear message.
        /// </summary>
        private static T Field<T>(frmspc form, string name)
        {
            return (T)typeof(frmspc).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Raises an event the way the control itself does, e.g. OnClick or OnTick.
        private static void Raise(object target, string onEvent)
        {
            // Only EventArgs.Empty is passed, so this works for On methods that take one
            // EventArgs, such as OnClick and OnTick. Any other signature throws.
            target.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
        }

        // The control's own visible flag; Visible also asks the parents, and the form is never shown.
        private static bool Shown(Control control)
        {
            return (bool)typeof(Control).GetField("is_visible", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
        }

        /// <summary>
        /// Reads the top-left pixel of the button's image as a marker of which picture is set. A
        /// null or non-bitmap image throws.
        /// </summary>
        private static int Pixel(SimpleButton button)
        {
            return ((Bitmap)button.Image).GetPixel(0, 0).ToArgb();
        }

        [Fact]
        public void Online_and_offline_buttons_switch_the_page_the_register_button_and_the_images()
        {
            using (var form = new frmspc(new string[0]))
            {
                var tabs = Field<XtraTabControl>(form, "xtraTabControl1");
                var online = Field<SimpleButton>(form, "btnonline");
                var offline = Field<SimpleButton>(form, "btnoffline");

                // Offline selects the offline page, hides the online register button btn7 and
                // shows btn10. It also gives the online button the grey image and the offline
                // button the white one.
                Raise(offline, "OnClick");
                Assert.Same(Field<XtraTabPage>(form, "xtraTabPageOffline"), tabs.SelectedTabPage);
                Assert.False(Shown(Field<SimpleButton>(form, "btn7")));
                Assert.True(Shown(Field<SimpleButton>(form, "btn10")));
                Assert.Equal(Color.FromArgb(192, 192, 192).ToArgb(), Pixel(online));
                Assert.Equal(Color.White.ToArgb(), Pixel(offline));

                // Online reverses every change made by the offline click, so the two buttons act
                // as a pair of toggles.
                Raise(online, "OnClick");
                Assert.Same(Field<XtraTabPage>(form, "xtraTabPageOnline"), tabs.SelectedTabPage);
                Assert.True(Shown(Field<SimpleButton>(form, "btn7")));
                Assert.False(Shown(Field<SimpleButton>(form, "btn10")));
                Assert.Equal(Color.White.ToArgb(), Pixel(online));
                Assert.Equal(Color.FromArgb(192, 192, 192).ToArgb(), Pixel(offline));
            }
        }

        [Fact]
        public void Timer2_ticks_blink_the_demo_button()
        {
            using (var form = new frmspc(new string[0]))
            {
                var timer2 = Field<Timer>(form, "timer2");
                var demo = Field<SimpleButton>(form, "btndemo");

                // From the state right after construction, the first tick fills the demo button
                // red with white text. The second tick swaps the colours back, so the ticks
                // alternate.
                Raise(timer2, "OnTick");
                Assert.Equal(Color.Red, demo.Appearance.BackColor);
                Assert.Equal(Color.Red, demo.Appearance.BackColor2);
                Assert.Equal(Color.White, demo.ForeColor);

                Raise(timer2, "OnTick");
                Assert.Equal(Color.White, demo.Appearance.BackColor);
                Assert.Equal(Color.White, demo.Appearance.BackColor2);
                Assert.Equal(Color.Red, demo.ForeColor);
            }
        }

        [Fact]
        public void Online_register_checks_blank_fields_the_serial_and_the_mobile_number()
        {
            using (var form = new frmspc(new string[0]))
            {
                var register = Field<SimpleButton>(form, "btn7");
                var message = Field<Label>(form, "Label17");
                Field<TextEdit>(form, "TextBox13").EditValue = "A User";
                Field<TextEdit>(form, "TextBox17").EditValue = "user@example.com";
                Field<TextEdit>(form, "TextBox19").EditValue = "98765";
                Field<TextEdit>(form, "TextBox21").EditValue = "A City";

                // The serial TextBox10 is still blank, so the click ends before any message is set
                // and Label17 stays empty and hidden.
                Raise(register, "OnClick");
                Assert.Equal("", message.Text);
                Assert.False(Shown(message));

                // With every field filled, the serial check is reached and "SERIAL" is refused.
                Field<TextEdit>(form, "TextBox10").EditValue = "SERIAL";
                Raise(register, "OnClick");
                Assert.Equal("Invalid Serial No.", message.Text);
                Assert.True(Shown(message));

                // The 18-letter serial gets past the serial check, so the next check, on the
                // five-digit mobile number "98765", reports the error.
                Field<TextEdit>(form, "TextBox10").EditValue = "ABCDEFGHIJKLMNOPQR";
                Raise(register, "OnClick");
                Assert.Equal("Invalid mobile number.", message.Text);
            }
        }

        [Fact]
        public void Offline_register_refuses_a_wrong_key_and_writes_no_licence_file()
        {
            using (var form = new frmspc(new string[0]))
            {
                var dbl = Field<ListBox>(form, "dbl");
                // mi gets seven items, and the last one is the 26-letter alphabet. The key in
                // TextBox14 matches that alphabet except for its final letter.
                Field<ListBox>(form, "mi").Items.AddRange(new object[] { "a", "b", "c", "d", "e", "f", "ABCDEFGHIJKLMNOPQRSTUVWXYZ" });
                Field<TextEdit>(form, "TextBox14").EditValue = "ABCDEFGHIJKLMNOPQRSTUVWXYY";
                Field<TextEdit>(form, "TextBox8").EditValue = "ABCDEFGHIJKLMNOPQR";
                Field<CheckEdit>(form, "checkEdit2").Checked = true;

                Raise(Field<SimpleButton>(form, "btn10"), "OnClick");

                // The refusal shows the text held at index 26 of dbl. The licence paths checked
                // below use dbl's entries 0 to 17 as folders and entry 18 as the file name.
                Assert.Equal(dbl.Items[26].ToString(), Field<Label>(form, "Label15").Text);
                for (int i = 0; i <= 17; i++)
                {
                    Assert.False(File.Exists(Application.StartupPath + "\\" + dbl.Items[i] + "\\" + dbl.Items[18]));
                }
                // A refused key leaves the form open.
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void Getdatafrompage_returns_the_page_body_or_nothing()
        {
            using (var form = new frmspc(new string[0]))
            {
                string url;
                using (var server = new LocalServer((method, body) => "server at 127.0.0.1"))
                {
                    url = server.Url;
                    Assert.Equal("server at 127.0.0.1", form.getdatafrompage(url));
                }

                // Once the server is disposed, the request fails and getdatafrompage returns an
                // empty string.
                Assert.Equal("", form.getdatafrompage(url));
            }
        }

        [Fact]
        public void Trial_counter_counts_each_run_in_both_files_and_ends_the_demo_when_they_differ()
        {
            // The first name has a space before ".dll" and the second does not, and the test reads
            // both exactly as written here.
            string fn1 = Application.StartupPath + "\\" + Program.productcode + "syscon " + ".dll";
            string fn2 = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\" + Program.productcode + "syscon.dll";
            File.Delete(fn1);
            File.Delete(fn2);
            // isfirst is saved as true so the first construction below takes the first-run path.
            Settings.Default.isfirst = true;
            Settings.Default.Save();
            try
            {
                new frmspc(new string[0]).Dispose();
                // Reload reads back the saved value, which shows the constructor saved isfirst as
                // false and did not only change it in memory.
                Settings.Default.Reload();
                Assert.False(Settings.Default.isfirst);
                new frmspc(new string[0]).Dispose();
                // This third form is kept undisposed so that the demo click can be checked on it.
                var third = new frmspc(new string[0]);
                Assert.Equal("3", File.ReadAllText(fn1));
                Assert.Equal("3", File.ReadAllText(fn2));
                // With both counters equal at 3, the demo click disposes the form.
                Raise(Field<SimpleButton>(third, "btndemo"), "OnClick");
                Assert.True(third.IsDisposed);

                // Each file is incremented from its own value: fn1 goes from 7 to 8 while fn2 goes
                // from 3 to 4. With the counts different, the demo click leaves the form open.
                File.WriteAllText(fn1, "7");
                using (var changed = new frmspc(new string[0]))
                {
                    Assert.Equal("8", File.ReadAllText(fn1));
                    Assert.Equal("4", File.ReadAllText(fn2));
                    Raise(Field<SimpleButton>(changed, "btndemo"), "OnClick");
                    Assert.False(changed.IsDisposed);
                }
            }
            finally
            {
                File.Delete(fn1);
                File.Delete(fn2);
            }
        }
    }
}
