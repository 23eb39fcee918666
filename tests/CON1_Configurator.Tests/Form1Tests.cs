/*
 * Drives a fresh Form1 through reflection and checks the results: stored points, files written to
 * the form's temp folder, and pixels of the drawn curve. Each test edits the private temp_arr
 * table, combo boxes, pickers and track bars, then raises their handlers. temp_arr is indexed by
 * output, point and field, and fields 0 and 1 hold a point's hour and minute. xUnit builds a new
 * instance for every test, so each test gets its own form and its own temp directory, which
 * Dispose removes again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CON1_Configurator.Tests
{
    public class Form1Tests : IDisposable
    {
        readonly Form1 form = new Form1();
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so concurrent runs of the suite do
        /// not share a directory.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "con1_tests_" + Guid.NewGuid().ToString("N"));

        public Form1Tests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Returns the form's live array reference, not a copy, so writing through arr changes the
        /// form's data directly.
        /// </summary>
        int[,,] arr => Priv.get<int[,,]>(form, "temp_arr");
        T ctl<T>(string name) => Priv.get<T>(form, name);

        /// <summary>
        /// Turns a point's hour and minute fields into minutes after midnight, e.g. 05:00 gives
        /// 5*60+0 = 300.
        /// </summary>
        int minutes(int point) => arr[0, point, 0] * 60 + arr[0, point, 1];

        static string time(DateTimePicker dtp) => dtp.Value.ToString("HH:mm");

        // The curve's colour at a time of day, one pixel below the top of the diagram.
        Color curve_top(int hour)
        {
            var pbx = ctl<PictureBox>("pbx_dia");
            return ((Bitmap)pbx.Image).GetPixel(pbx.Width * hour / 24, 1);
        }

        [Fact]
        public void Start_shows_sample_setup_with_curve()
        {
            Assert.Equal(0, ctl<ComboBox>("cbx_sel_output").SelectedIndex);
            Assert.Equal(0, ctl<ComboBox>("cbx_sel_mode").SelectedIndex);
            Assert.Equal(0, ctl<ComboBox>("cbx_con_prod").SelectedIndex);
            Assert.Equal("CON1 Konfigurator - Neues Projekt", ctl<Label>("label4").Text);
            Assert.Equal("07:00", time(ctl<DateTimePicker>("dtp_start")));
            Assert.Equal(255, ctl<TrackBar>("trackBar5").Value);
            Assert.Equal("100%", ctl<Label>("lbl_c1_ev").Text);
            // At 10:00 the top row holds curve colour, while at 02:00 it holds only the black
            // background.
            Assert.NotEqual(Color.Black.ToArgb(), curve_top(10).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), curve_top(2).ToArgb());
            // The last line holds the three outputs' product indexes as two-digit fields, here all
            // zero.
            Assert.Equal(new[] { "0", "24", "AT", "00 00 00" }, File.ReadAllLines(Path.Combine(Priv.get<string>(form, "tFolder"), "temp_con1_settings")));
        }

        [Fact]
        public void New_brings_back_sample_and_products()
        {
            // Snapshot taken before the edits; Clone of an int array copies every value.
            var sample = (int[,,])arr.Clone();
            arr[1, 3, 2] = 7;
            Priv.get<int[]>(form, "CON_PRODUCT")[2] = 4;
            Priv.set(form, "project_name", "Old");
            ctl<ComboBox>("cbx_sel_output").SelectedIndex = 1;
            // Language 1 makes New write the English title, whereas the start-up title was the
            // German one.
            Priv.set(form, "TOOL_LANG", 1);

            Priv.raise(form, "neuToolStripMenuItem_Click");

            Assert.Equal(sample, arr);
            Assert.Equal(new[] { 0, 0, 0 }, Priv.get<int[]>(form, "CON_PRODUCT"));
            Assert.Equal(0, ctl<ComboBox>("cbx_sel_output").SelectedIndex);
            Assert.Equal("CON1 Configurator - New Project", ctl<Label>("label4").Text);
            Assert.Equal("CON1 Configurator - New Project", form.Text);
        }

        [Fact]
        public void Save_then_open_brings_the_project_back()
        {
            string path = Path.Combine(dir, "garden.con1");
            Priv.set(form, "project_name", "garden");
            Priv.set(form, "con1_file_path", path);
            arr[2, 13, 4] = 123;
            ctl<ComboBox>("cbx_con_prod").SelectedIndex = 9;
            var saved = (int[,,])arr.Clone();

            Priv.raise(form, "speichernToolStripMenuItem_Click");

            string[] lines = File.ReadAllLines(path);
            // Five header lines plus 48 records.
            Assert.Equal(53, lines.Length);
            // Product index 9 for output 1 is written as the first two-digit field.
            Assert.Equal(new[] { "garden", "0", "24", "AT", "09 00 00" }, lines.Take(5));
            Assert.Equal("#sov100070000001000000001010029#", lines[5]);

            // A second form proves the values come from the file and not from memory left over in
            // the first form.
            using (var other = new Form1())
            {
                Priv.set(other, "con1_file_path", path);
                Priv.call(other, "read_con1_file");
                Assert.Equal(saved, Priv.get<int[,,]>(other, "temp_arr"));
                Assert.Equal("garden", Priv.get<string>(other, "project_name"));
                Assert.Equal(new[] { 9, 0, 0 }, Priv.get<int[]>(other, "CON_PRODUCT"));
            }

            // A save that cannot write says so and leaves the edits marked unsaved.
            Priv.set(form, "dat_to_save", true);
            // A directory as file path makes the write fail.
            Priv.set(form, "con1_file_path", dir);
            int shown = 0;
            // This is the Windows Forms timer, so Tick runs on the UI thread, which keeps pumping
            // messages while the save's modal message box is open; that lets the handler find the
            // box and close it.
            using (var closer = new Timer { Interval = 200 })
            {
                closer.Tick += (s, e) =>
                {
                    // ToList copies the open-form list first, because closing a form changes the
                    // collection being enumerated.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        shown++;
                        box.Close();
                    }
                };
                closer.Start();
                Priv.raise(form, "speichernToolStripMenuItem_Click");
            }
            // Exactly one box appeared, and the pending-changes flag stayed set.
            Assert.Equal(1, shown);
            Assert.True(Priv.get<bool>(form, "dat_to_save"));
        }

        [Fact]
        public void Open_drops_records_whose_checksum_fails()
        {
            string path = Path.Combine(dir, "broken.con1");
            // Starts from the sample.con1 next to the test binaries and overwrites its header and
            // the first two records.
            var lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.con1")).ToList();
            lines[0] = "broken";
            lines[4] = "01 02 03";
            lines[5] = "#sov100050000001000000001010027#";   // output 1, point 0 at 05:00, checksum holds
            lines[6] = "#sov101090025518025520015011051#";   // point 1 at 09:00, checksum of 08:00
            File.WriteAllLines(path, lines);
            Priv.set(form, "con1_file_path", path);

            Priv.call(form, "read_con1_file");

            Assert.Equal(5, arr[0, 0, 0]);
            // The record with the wrong checksum is dropped, so point 1 keeps the hour 8 it
            // already had.
            Assert.Equal(8, arr[0, 1, 0]);
            Assert.Equal("broken", Priv.get<string>(form, "project_name"));
            // The header line "01 02 03" becomes the three product indexes.
            Assert.Equal(new[] { 1, 2, 3 }, Priv.get<int[]>(form, "CON_PRODUCT"));
        }

        [Fact]
        public void Output_and_product_choose_the_channels()
        {
            // Shown so that Visible can report true; controls of a hidden form always report
            // false.
            form.Show();
            ctl<ComboBox>("cbx_sel_output").SelectedIndex = 1;
            // Written before the product is chosen, because choosing it reloads the track bars
            // from the active output's point 0.
            arr[1, 0, 6] = 77;
            ctl<ComboBox>("cbx_con_prod").SelectedIndex = 3;

            Assert.Equal(1, Priv.get<int>(form, "ACT_OUTPUT"));
            // The product goes into the slot of the active output only, and the temp settings file
            // is rewritten at once.
            Assert.Equal(new[] { 0, 3, 0 }, Priv.get<int[]>(form, "CON_PRODUCT"));
            Assert.Equal("00 03 00", File.ReadAllLines(Path.Combine(Priv.get<string>(form, "tFolder"), "temp_con1_settings"))[3]);
            Assert.False(ctl<Panel>("panel_bar1_sv").Visible);
            Assert.False(ctl<Panel>("panel_bar345_sv").Visible);
            // Channel 2 of product 3 lives in field 6.
            Assert.Equal(77, ctl<TrackBar>("trackBar9").Value);

            ctl<ComboBox>("cbx_sel_output").SelectedIndex = 0;
            // Going back to output 1 restores that output's own product and panels.
            Assert.Equal(0, ctl<ComboBox>("cbx_con_prod").SelectedIndex);
            Assert.True(ctl<Panel>("panel_bar345_sv").Visible);

            // Product 8 after 3 puts channel 2 back below channel 1.
            ctl<ComboBox>("cbx_con_prod").SelectedIndex = 3;
            ctl<ComboBox>("cbx_con_prod").SelectedIndex = 8;
            Assert.Equal(new Point(15, 60), ctl<CheckBox>("cbx_ch2").Location);
            Assert.Equal(new Point(3, 99), ctl<Panel>("panel_bar2_sv").Location);
            Assert.Equal(new Point(3, 99), ctl<Panel>("panel_bar2_ev").Location);
        }

        [Fact]
        public void Modes_show_their_points_and_change_no_stored_value()
        {
            form.Show();
            var stored = (int[,,])arr.Clone();
            var mode = ctl<ComboBox>("cbx_sel_mode");

            mode.SelectedIndex = 1;
            Assert.Equal("12:00", time(ctl<DateTimePicker>("dtp_start")));
            Assert.Equal("14:00", time(ctl<DateTimePicker>("dtp_b_end")));
            Assert.Equal("00:30", time(ctl<DateTimePicker>("dtp_ramp")));
            Assert.Equal(80, ctl<TrackBar>("trackBar10").Value);
            // The break starts out switched off: index 0.
            Assert.Equal(0, ctl<ComboBox>("cbx_break").SelectedIndex);
            Assert.True(ctl<Panel>("panel_break_options").Visible);
            Assert.False(ctl<Panel>("panel2").Visible);
            Assert.Equal("Pause", ctl<GroupBox>("gbx_startval").Text);

            mode.SelectedIndex = 2;
            Assert.Equal("19:00", time(ctl<DateTimePicker>("dtp_start")));
            Assert.Equal("20:00", time(ctl<DateTimePicker>("dtp_end")));

            mode.SelectedIndex = 3;
            Assert.Equal("23:00", time(ctl<DateTimePicker>("dtp_start")));
            Assert.Equal("04:00", time(ctl<DateTimePicker>("dtp_b_end")));

            mode.SelectedIndex = 0;
            Assert.Equal(stored, arr);
        }

        /// <summary>
        /// Point 0 and point 11 share one start level; the levels of the two night-break points are
        /// interpolated from it.
        /// </summary>
        [Fact]
        public void Start_level_sets_both_joined_points_and_the_derived_break_levels()
        {
            var bar = ctl<TrackBar>("trackBar10");
            bar.Value = 100;
            Priv.raise(form, "trackBar10_Scroll");

            // 100/255 = 0.392, shown as 39.2%.
            Assert.Equal("39.2%", ctl<Label>("lbl_c1_sv").Text);
            Assert.Equal(100, arr[0, 11, 2]);
            Assert.Equal(100, arr[0, 0, 2]);
            // Night 20:00-07:00 rises from 0 to 100; the break starts 180 of 660 minutes in.
            Assert.Equal(27, arr[0, 12, 2]);
            // The break end at 04:00 lies 480 of 660 minutes in: 100*480/660 ≈ 72.7, stored as 73,
            // so the value is rounded, not truncated; likewise 100*180/660 ≈ 27.3 gives 27.
            Assert.Equal(73, arr[0, 15, 2]);
        }

        [Fact]
        public void Levels_of_break_and_end_values_and_rgb_preview()
        {
            ctl<ComboBox>("cbx_sel_mode").SelectedIndex = 1;
            ctl<TrackBar>("trackBar8").Value = 200;
            ctl<TrackBar>("trackBar7").Value = 100;
            ctl<TrackBar>("trackBar6").Value = 0;
            Priv.raise(form, "trackBar8_Scroll");
            // The break's level is written to both of its ramp points, 5 and 6.
            Assert.Equal(200, arr[0, 5, 4]);
            Assert.Equal(200, arr[0, 6, 4]);
            // Levels 200, 100 and 0 show as 254, 127 and 0, each multiplied by the same factor of
            // 1.27.
            Assert.Equal(Color.FromArgb(254, 127, 0).ToArgb(), ctl<PictureBox>("pb_rgb_sv").BackColor.ToArgb());

            // End values exist for sunrise and sunset only.
            ctl<TrackBar>("trackBar5").Value = 9;
            Priv.raise(form, "trackBar5_Scroll");
            // In break mode the end-value bar leaves point 1 at its sample value of 255.
            Assert.Equal(255, arr[0, 1, 2]);

            ctl<ComboBox>("cbx_sel_mode").SelectedIndex = 2;
            ctl<TrackBar>("trackBar5").Value = 9;
            Priv.raise(form, "trackBar5_Scroll");
            // In sunset mode the end value goes to points 9 and 10.
            Assert.Equal(9, arr[0, 9, 2]);
            Assert.Equal(9, arr[0, 10, 2]);

            // A sunrise that ends when the day ends leaves the day no length: its break takes the
            // day's start level.
            ctl<ComboBox>("cbx_sel_mode").SelectedIndex = 0;
            var end = ctl<DateTimePicker>("dtp_end");
            end.Value = end.Value.Date.AddHours(19);
            ctl<TrackBar>("trackBar5").Value = 40;
            Priv.raise(form, "trackBar5_Scroll");
            Assert.Equal(40, arr[0, 4, 2]);
            Assert.Equal(40, arr[0, 7, 2]);
        }

        [Fact]
        public void Start_time_is_clamped_and_joins_the_night()
        {
            var start = ctl<DateTimePicker>("dtp_start");
            start.Value = start.Value.Date.AddHours(5);
            // The start time is shared by point 0 and point 11: 5*60 = 300 minutes.
            Assert.Equal(300, minutes(0));
            Assert.Equal(300, minutes(11));

            // Between sunrise end (08:00) and night start (20:00) it falls back to the stored start.
            start.Value = start.Value.Date.AddHours(9);
            // 09:00 lies outside the allowed range, so the picker is reset to the last stored
            // value.
            Assert.Equal("05:00", time(start));
            Assert.Equal(300, minutes(0));
        }

        [Fact]
        public void Ramp_and_break_end_move_the_break_points()
        {
            ctl<ComboBox>("cbx_sel_mode").SelectedIndex = 1;
            var ramp = ctl<DateTimePicker>("dtp_ramp");
            ramp.Value = ramp.Value.Date.AddMinutes(45);
            // Point 5 is the break start plus the ramp, 12:00 + 0:45; point 6 is the break end
            // minus the ramp, 14:00 − 0:45.
            Assert.Equal(12 * 60 + 45, minutes(5));
            Assert.Equal(13 * 60 + 15, minutes(6));

            // At most half the break: 12:00-14:00 allows one hour.
            ramp.Value = ramp.Value.Date.AddHours(3);
            Assert.Equal("01:00", time(ramp));
            // A three-hour ramp is cut to half of the two-hour break, so point 5 moves to 13:00.
            Assert.Equal(13 * 60, minutes(5));

            // The break ends before sunset starts at 19:00.
            var end = ctl<DateTimePicker>("dtp_b_end");
            end.Value = end.Value.Date.AddHours(21);
            Assert.Equal("19:00", time(end));
            Assert.Equal(19 * 60, minutes(7));
            // Point 6 follows the clamped end: 19:00 minus the one-hour ramp gives 18:00.
            Assert.Equal(18 * 60, minutes(6));
        }

        [Fact]
        public void Break_on_adds_its_points_to_the_curve()
        {
            ctl<ComboBox>("cbx_sel_mode").SelectedIndex = 3;
            ctl<ComboBox>("cbx_break").SelectedIndex = 1;

            // Field 7 of points 12 to 15 marks them as active.
            Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { arr[0, 12, 7], arr[0, 13, 7], arr[0, 14, 7], arr[0, 15, 7] });
            // Output 1's list of points to draw grows to 12 entries, with point 13 in the ninth
            // slot.
            Assert.Equal(12, Priv.get<int[]>(form, "arr_order_size")[0]);
            Assert.Equal(13, Priv.get<int[,]>(form, "arr_order")[0, 8]);
        }

        [Fact]
        public void Curve_draws_the_checked_channels()
        {
            ctl<CheckBox>("cbx_ch1").Checked = false;
            ctl<CheckBox>("cbx_ch3_5").Checked = false;
            // With no channel checked, the top row at 10:00 shows only background.
            Assert.Equal(Color.Black.ToArgb(), curve_top(10).ToArgb());

            ctl<CheckBox>("cbx_ch1").Checked = true;
            // The draw handler is raised directly to repaint the curve with channel 1 checked
            // again.
            Priv.raise(form, "btn_draw_Click");
            Assert.Equal(Color.Gold.ToArgb(), curve_top(10).ToArgb());
        }

        [Fact]
        public void Window_buttons_maximise_restore_minimise_and_close()
        {
            // The image shows what the next click does: the restore glyph has no corner at 12,12.
            var button5 = ctl<Button>("button5");
            // The same button toggles between maximised and normal, and its image is swapped each
            // time.
            Priv.raise(form, "button5_Click");
            Assert.Equal(FormWindowState.Maximized, form.WindowState);
            Assert.Equal(0, ((Bitmap)button5.BackgroundImage).GetPixel(12, 12).A);
            Priv.raise(form, "button5_Click");
            Assert.Equal(FormWindowState.Normal, form.WindowState);
            Assert.Equal(255, ((Bitmap)button5.BackgroundImage).GetPixel(12, 12).A);

            Priv.raise(form, "button3_Click");
            Assert.Equal(FormWindowState.Minimized, form.WindowState);

            Priv.raise(form, "button4_Click");
            // The close button disposes the form, so Dispose later runs on an already disposed
            // form.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Setup_modes_exclude_each_other()
        {
            var standard = ctl<ToolStripMenuItem>("standardToolStripMenuItem");
            var table = ctl<ToolStripMenuItem>("tabelleToolStripMenuItem");
            // PerformClick runs the item's Click handler as a user click would.
            table.PerformClick();
            Assert.True(table.Checked);
            Assert.False(standard.Checked);

            standard.PerformClick();
            Assert.True(standard.Checked);
            Assert.False(table.Checked);
            // The handlers leave the menu open, which would end the next modal dialog at once.
            ctl<ToolStripMenuItem>("einstellungenToolStripMenuItem").HideDropDown();
        }
    }
}
