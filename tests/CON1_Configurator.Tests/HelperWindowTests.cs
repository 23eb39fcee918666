/*
 * Checks that the settings windows Form2 and Form3 hand their results back to Form1. Each window
 * reads a seed file from Form1's temp folder, is confirmed through its OK handler, and Form1 then
 * picks up the reply on a timer tick once its matching check flag is set.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CON1_Configurator.Tests
{
    public class HelperWindowTests : IDisposable
    {
        readonly Form1 form = new Form1();
        readonly string tFolder;

        public HelperWindowTests()
        {
            // The same folder the helper windows read from and write to.
            tFolder = Priv.get<string>(form, "tFolder");
        }

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void Curve_colours_reply_repaints_the_curve()
        {
            // Seeds the file that Form2 loads its colours from, so the grid colour is known before
            // the window opens.
            File.WriteAllLines(Path.Combine(tFolder, "dia_conf"), new[] { "1", "0", "0", "0", "105", "105", "105" });
            using (var form2 = new Form2())
            {
                Assert.Equal("Curve colours", form2.Text);
                Assert.Equal(Color.FromArgb(105, 105, 105).ToArgb(), Priv.get<PictureBox>(form2, "pb_grid").BackColor.ToArgb());
                Priv.get<PictureBox>(form2, "pb_bg").BackColor = Color.FromArgb(0, 0, 90);
                Priv.raise(form2, "btn_ok_Click");
            }
            // The tick handler only looks for the reply while this flag is set.
            Priv.set(form, "check_dia_dat", true);

            Priv.raise(form, "timer1_Tick");

            var pbx = Priv.get<PictureBox>(form, "pbx_dia");
            // A twelfth of the width at half height falls on background, not on the curve.
            Assert.Equal(Color.FromArgb(0, 0, 90).ToArgb(), ((Bitmap)pbx.Image).GetPixel(pbx.Width / 12, pbx.Height / 2).ToArgb());
            // After the tick, the reply file is gone and the flag is cleared, so the reply is
            // applied only once.
            Assert.False(File.Exists(Path.Combine(tFolder, "dia_confn")));
            Assert.False(Priv.get<bool>(form, "check_dia_dat"));
        }

        [Fact]
        public void CON1_settings_reply_goes_into_the_next_saved_file()
        {
            // Form3 starts from these values and then changes two of them.
            File.WriteAllLines(Path.Combine(tFolder, "con1_conf"), new[] { "0", "0", "24" });
            using (var form3 = new Form3())
            {
                Assert.Equal("CON1 Einstellungen", form3.Text);
                Priv.get<ComboBox>(form3, "cbx_lang").SelectedIndex = 1;
                Priv.get<ComboBox>(form3, "cbx_time").SelectedIndex = 1;
                Priv.raise(form3, "btn_ok_Click");
            }
            Priv.set(form, "check_con1_dat", true);
            Priv.raise(form, "timer1_Tick");

            string path = Path.Combine(Path.GetTempPath(), "con1_settings_" + Guid.NewGuid().ToString("N") + ".con1");
            Priv.set(form, "project_name", "settings");
            Priv.set(form, "con1_file_path", path);
            Priv.raise(form, "speichernToolStripMenuItem_Click");

            string[] lines = File.ReadAllLines(path);
            // Deleted before the assertions, so a failing assertion leaves no file behind.
            File.Delete(path);
            Assert.Equal("1", lines[1]);
            Assert.Equal("12", lines[2]);
        }
    }
}
