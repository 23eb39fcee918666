/*
 * Keeps the channel sliders, their percent labels and colour swatches in step with the per-output
 * schedule array temp_arr. Each slider's Scroll handler formats its value as a percentage and
 * writes it into temp_arr[ACT_OUTPUT, point, column] at the two time points the mode combo box
 * picks. The handler then may call calcBreakStartEndVal and always redraws through draw_diagrams.
 * setBarColorAndValFromExt repaints labels and swatches from the sliders' current values without
 * touching temp_arr, because setting TrackBar.Value from code raises no Scroll event.
 * set_timepicker and bar_setup show, hide and place controls for the selected mode and product,
 * and bar_setup applies the same layout to both the sv and ev slider groups.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace CON1_Configurator
{
    public partial class Form1 : Form
    {
        //output bar value setter
        #region
        private void setBarColorAndValFromExt()
        {
            //label üzerine value değerini yazdırma
            //ch1
            Int32 intval = (Int32)(trackBar10.Value / 2.55);
            // The integer part comes from value/2.55 and the tenths digit from value/0.255 minus
            // ten times that part. For 128, 128/2.55 = 50.19 gives 50 and 128/0.255 = 501.96 gives
            // 501, so intdec is 1 and the label reads 50.1%. For 127 the same steps give 49 and
            // 498, so it reads 49.8%. Both casts truncate, so the shown figure never rounds up.
            Int32 intdec = (Int32)(trackBar10.Value / 0.255) - intval * 10;
            // Once the integer part reaches 100 the tenths digit is left out, so the top of the
            // range shows 100% rather than 100.0%.
            if (intval < 100) lbl_c1_sv.Text = Convert.ToString(intval) + "." + Convert.ToString(intdec) + "%";
            else lbl_c1_sv.Text = Convert.ToString(intval) + "%";
            //ch2
            intval = (Int32)(trackBar9.Value / 2.55);
            // Channel 2 goes through the same truncating steps on trackBar9 and writes into
            // lbl_c2_sv.
            intdec = (Int32)(trackBar9.Value / 0.255) - intval * 10;
            if (intval < 100) lbl_c2_sv.Text = Convert.ToString(intval) + "." + Convert.ToString(intdec) + "%";
            else lbl_c2_sv.Text = Convert.ToString(intval) + "%";
            //Color ch3 r, ch4 g, ch5 b
            rgb888Array[0] = trackBar8.Value;//R
            rgb888Array[1] = trackBar7.Value;//G
            rgb888Array[2] = trackBar6.Value;//B
            // Slots 0–2 of rgb888Array hold the sv RGB sliders and slots 3–5 the ev ones, and the
            // argument of calc_rgb_color is 0 here and 1 for the ev group. All three slots are
            // written before the call, and the colour is read back from rgbTempArray[0..2] right
            // after it.
            calc_rgb_color(0);
            // Color.FromArgb throws ArgumentException for any component outside 0–255, so
            // rgbTempArray must hold values in that range when it is read here.
            Color pbColor = Color.FromArgb(rgbTempArray[0], rgbTempArray[1], rgbTempArray[2]);
            // The swatch and all three RGB labels get the same background, so the preview colour
            // spans the whole RGB row.
            pb_rgb_sv.BackColor = pbColor;
            lbl_rgb_r_sv.BackColor = pbColor;
            lbl_rgb_g_sv.BackColor = pbColor;
            lbl_rgb_b_sv.BackColor = pbColor;

            // The RGB labels use the same truncated percent formula as the white channels, with an
            // R, G or B prefix. For example, a red slider at 128 reads "R 50.1%".
            intval = (Int32)(trackBar8.Value / 2.55);
            intdec = (Int32)(trackBar8.Value / 0.255) - intval * 10;
            if (intval < 100) lbl_rgb_r_sv.Text = "R " + Convert.ToString(intval) + "." + Convert.ToString(intdec) + "%";
            else lbl_rgb_r_sv.Text = "R " + Convert.ToString(intval) + "%";
            intval = (Int32)(trackBar7.Value / 2.55);
            intdec = (Int32)(trackBar7.Value / 0.255) - intval * 10;
            if (intval < 100) lbl_rgb_g_sv.Text = "G " + Convert.ToString(intval) + "." + Convert.ToString(intdec) + "%";
            else lbl_rgb_g_sv.Text = "G " + Convert.ToString(intval) + "%";
            intval = (Int32)(trackBar6.Value / 2.55);
            intdec = (Int32)(trackBar6.Value / 0.255) - intval * 10;
            if (intval < 100) lbl_rgb_b_sv.Text = "B " + Convert.ToString(intval) + "." + Convert.ToString(intdec) + "%";
            else lbl_rgb_b_sv.Text = "B " + Convert.ToString(intval) + "%";

            #region eventing rgb
            //eventing
            intval = (Int32)(trackBar5.Value / 2.55);
            // The ev group repeats the sv steps, using trackBar5 and trackBar4 for the two white
            // channels and trackBar3, trackBar2 and trackBar1 for R, G and B.
            intdec = (Int32)(trackBar5.Value / 0.255) - intval * 10;
            if (intval < 100) lbl_c1_ev.Text = Convert.ToString(intval) + "." + Convert.ToString(intdec) + "%";
            else lbl_c1_ev.Text = Convert.ToString(intval) + "%";
            //ch2
            intval = (Int32)(trackBar4.Value / 2.55);
            intdec = (Int32)(trackBar4.Value / 0.255) - intval * 10;
            if (intval < 100) lbl_c2_ev.Text = Convert.ToString(intval) + "." + Convert.ToString(intdec) + "%";
            else lbl_c2_ev.Text = Convert.ToString(intval) + "%";
            //Color ch3 r, ch4 g, ch5 b
            rgb888Array[3] = trackBar3.Value;//R
            rgb888Array[4] = trackBar2.Value;//G
            rgb888Array[5] = trackBar1.Value;//B
            // rgbTempArray is also used by the sv call above. The sv colour has already been
            // copied into pbColor and the sv controls, so overwriting rgbTempArray here loses
            // nothing. Reading rgbTempArray before this call would still give the sv colour.
            calc_rgb_color(1);
            // pbColor is reused for the ev colour only after every sv control has taken its copy.
            pbColor = Color.FromArgb(rgbTempArray[0], rgbTempArray[1], rgbTempArray[2]);
            pb_rgb_ev.BackColor = pbColor;
            lbl_rgb_r_ev.BackColor = pbColor;
            lbl_rgb_g_ev.BackColor = pbColor;
            lbl_rgb_b_ev.BackColor = pbColor;

            intval = (Int32)(trackBar3.Value / 2.55);
            intdec = (Int32)(trackBar3.Value / 0.255) - intval * 10;
            if (intval < 100) lbl_rgb_r_ev.Text = "R " + Convert.ToString(intval) + "." + Convert.ToString(intdec) + "%";
            else lbl_rgb_r_ev.Text = "R " + Convert.ToString(intval) + "%";
            intval = (Int32)(trackBar2.Value / 2.55);
            intdec = (Int32)(trackBar2.Value / 0.255) - intval * 10;
            if (intval < 100) lbl_rgb_g_ev.Text = "G " + Convert.ToString(intval) + "." + Convert.ToString(intdec) + "%";
            else lbl_rgb_g_ev.Text = "G " + Convert.ToString(intval) + "%";
            intval = (Int32)(trackBar1.Value / 2.55);
            intdec = (Int32)(trackBar1.Value / 0.255) - intval * 10;
            if (intval < 100) lbl_rgb_b_ev.Text = "B " + Convert.ToString(intval) + "." + Convert.ToString(intdec) + "%";
            else lbl_rgb_b_ev.Text = "B " + Convert.ToString(intval) + "%";
            #endregion

        }
        #endregion
    
        // select mode
        #region
        private void cbx_sel_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // set_timepicker runs first so the visible controls match the new mode before
            // show_arr_dat is called with the selected output and mode indexes.
            set_timepicker();//varsayılan gorünümün ayarlanması
            show_arr_dat(cbx_sel_output.SelectedIndex, cbx_sel_mode.SelectedIndex);
        }
        /// <summary>
        /// Modes 0 and 2 use a single start picker with no ramp time and no break. Any other index,
        /// including 1, 3 and -1, shows the ramp, the break options and the break start and end
        /// pickers.
        /// </summary>
        private void set_timepicker()
        {
            if(cbx_sel_mode.SelectedIndex ==0 || cbx_sel_mode.SelectedIndex == 2)
            {
                lbl_r_time.Visible = false;
                dtp_ramp.Visible = false;
                lbl_break.Visible = false;
                cbx_break.Visible = false;
                // The group box caption comes from gbxNames row TOOL_LANG: column 2 in this branch
                // and column 4 in the other.
                gbx_startval.Text = gbxNames[TOOL_LANG, 2];
                // panel2 and panel_break_options swap visibility between the two branches, so
                // exactly one of them is shown.
                panel2.Visible = true;
                panel_break_options.Visible = false;
                dtp_b_end.Visible = false;
                lbl_b_start.Visible = false;
                lbl_b_end.Visible = false;
                // dtp_start moves left to x 77, the place lbl_b_start takes in the other branch,
                // so no gap is left where the hidden label would sit.
                dtp_start.Location = new System.Drawing.Point(77, 5);
            }
            else
            {
                lbl_r_time.Visible = true;
                dtp_ramp.Visible = true;
                lbl_break.Visible = true;
                cbx_break.Visible = true;
                gbx_startval.Text = gbxNames[TOOL_LANG, 4];
                panel2.Visible = false;
                panel_break_options.Visible = true;
                // lbl_b_start takes x 77 and dtp_start moves to x 113 beside it. The two positions
                // are paired with the x 77 placement in the first branch.
                lbl_b_start.Location = new System.Drawing.Point(77, 8);
                dtp_start.Location = new System.Drawing.Point(113, 5);
                dtp_b_end.Visible = true;
                lbl_b_start.Visible = true;
                lbl_b_end.Visible = true;
            }
        }
        #endregion

        //select output product
        #region
        //output product
        private void bar_setup()
        {
            // Each branch sets the text, visibility, checked state and position of the three
            // channel checkboxes, then repeats one slider layout on both the sv and ev panels.
            // Visible rows stack at y 36, 60 and 84 for checkboxes and at y 48, 99 and 150 for
            // panels, so hidden channels leave no empty row. An index that matches no branch, such
            // as -1, leaves every control as it was.
            if (cbx_con_prod.SelectedIndex == 0)
            {//CON_A6_A9
                cbx_ch1.Text = barNames[TOOL_LANG, 0];
                cbx_ch3_5.Text = "RGB";
                cbx_ch1.Visible = true;
                cbx_ch2.Visible = false;
                cbx_ch3_5.Visible = true;
                cbx_ch1.Location = new System.Drawing.Point(15, 36);
                cbx_ch3_5.Location = new System.Drawing.Point(15, 60);
                cbx_ch1.Checked = true;
                cbx_ch2.Checked = false;
                cbx_ch3_5.Checked = true;
                //channel settings
                lbl_bar1_sv.Text = barNames[TOOL_LANG, 0];
                // The channel 2 label is blanked because panel_bar2 is hidden for this product.
                lbl_bar2_sv.Text = "";
                lbl_bar3_sv.Text = barNames[TOOL_LANG, 3];
                lbl_bar4_sv.Text = barNames[TOOL_LANG, 4];
                lbl_bar5_sv.Text = barNames[TOOL_LANG, 5];
                pb_c1_sv.BackColor = Color.FloralWhite;
                lbl_c1_sv.BackColor = Color.FloralWhite;
                // With channel 2 hidden, the RGB panel moves up to y 99, the row that channel 2
                // occupies in the three-channel products.
                panel_bar1_sv.Location = new System.Drawing.Point(3, 48);
                panel_bar345_sv.Location = new System.Drawing.Point(3, 99);
                panel_bar1_sv.Visible = true;
                panel_bar2_sv.Visible = false;
                panel_bar345_sv.Visible = true;

                lbl_bar1_ev.Text = barNames[TOOL_LANG, 0];
                lbl_bar2_ev.Text = "";
                lbl_bar3_ev.Text = barNames[TOOL_LANG, 3];
                lbl_bar4_ev.Text = barNames[TOOL_LANG, 4];
                lbl_bar5_ev.Text = barNames[TOOL_LANG, 5];
                pb_c1_ev.BackColor = Color.FloralWhite;
                lbl_c1_ev.BackColor = Color.FloralWhite;
                panel_bar1_ev.Location = new System.Drawing.Point(3, 48);
                panel_bar345_ev.Location = new System.Drawing.Point(3, 99);
                panel_bar1_ev.Visible = true;
                panel_bar2_ev.Visible = false;
                panel_bar345_ev.Visible = true;

            }
            else if (cbx_con_prod.SelectedIndex == 1)
            {//COB_A6_110_WA990
                // Products 1, 2 and 9 fill all three rows: channel 1 at the top, channel 2 in the
                // middle and RGB at the bottom.
                cbx_ch1.Text = barNames[TOOL_LANG, 0];
                cbx_ch2.Text = barNames[TOOL_LANG, 1];
                cbx_ch3_5.Text = "RGB";
                cbx_ch1.Visible = true;
                cbx_ch2.Visible = true;
                cbx_ch3_5.Visible = true;
                cbx_ch1.Location = new System.Drawing.Point(15, 36);
                cbx_ch2.Location = new System.Drawing.Point(15, 60);
                cbx_ch3_5.Location = new System.Drawing.Point(15, 84);
                cbx_ch1.Checked = true;
                cbx_ch2.Checked = true;
                cbx_ch3_5.Checked = true;
                //channel settings
                lbl_bar1_sv.Text = barNames[TOOL_LANG, 0];
                lbl_bar2_sv.Text = barNames[TOOL_LANG, 1];
                lbl_bar3_sv.Text = barNames[TOOL_LANG, 3];
                lbl_bar4_sv.Text = barNames[TOOL_LANG, 4];
                lbl_bar5_sv.Text = barNames[TOOL_LANG, 5];
                pb_c1_sv.BackColor = Color.FloralWhite;
                lbl_c1_sv.BackColor = Color.FloralWhite;
                // Channel 2's swatch and label share one colour here, DodgerBlue, which marks
                // barNames column 1.
                pb_c2_sv.BackColor = Color.DodgerBlue;
                lbl_c2_sv.BackColor = Color.DodgerBlue;
                panel_bar1_sv.Location = new System.Drawing.Point(3, 48);
                panel_bar2_sv.Location = new System.Drawing.Point(3, 99);
                panel_bar345_sv.Location = new System.Drawing.Point(3, 150);
                panel_bar1_sv.Visible = true;
                panel_bar2_sv.Visible = true;
                panel_bar345_sv.Visible = true;

                lbl_bar1_ev.Text = barNames[TOOL_LANG, 0];
                lbl_bar2_ev.Text = barNames[TOOL_LANG, 1];
                lbl_bar3_ev.Text = barNames[TOOL_LANG, 3];
                lbl_bar4_ev.Text = barNames[TOOL_LANG, 4];
                lbl_bar5_ev.Text = barNames[TOOL_LANG, 5];
                pb_c1_ev.BackColor = Color.FloralWhite;
                lbl_c1_ev.BackColor = Color.FloralWhite;
                pb_c2_ev.BackColor = Color.DodgerBlue;
                lbl_c2_ev.BackColor = Color.DodgerBlue;
                panel_bar1_ev.Location = new System.Drawing.Point(3, 48);
                panel_bar2_ev.Location = new System.Drawing.Point(3, 99);
                panel_bar345_ev.Location = new System.Drawing.Point(3, 150);
                panel_bar1_ev.Visible = true;
                panel_bar2_ev.Visible = true;
                panel_bar345_ev.Visible = true;
            }
            else if (cbx_con_prod.SelectedIndex == 2)
            {//COB_A6_110_WA930
                cbx_ch1.Text = barNames[TOOL_LANG, 0];
                // Index 2 differs from index 1 only in channel 2's name, which comes from barNames
                // column 2 instead of 1, and in its colour, MediumOrchid.
                cbx_ch2.Text = barNames[TOOL_LANG, 2];
                cbx_ch3_5.Text = "RGB";
                cbx_ch1.Visible = true;
                cbx_ch2.Visible = true;
                cbx_ch3_5.Visible = true;
                cbx_ch1.Location = new System.Drawing.Point(15, 36);
                cbx_ch2.Location = new System.Drawing.Point(15, 60);
                cbx_ch3_5.Location = new System.Drawing.Point(15, 84);
                cbx_ch1.Checked = true;
                cbx_ch2.Checked = true;
                cbx_ch3_5.Checked = true;
                //channel settings
                lbl_bar1_sv.Text = barNames[TOOL_LANG, 0];
                lbl_bar2_sv.Text = barNames[TOOL_LANG, 2];
                lbl_bar3_sv.Text = barNames[TOOL_LANG, 3];
                lbl_bar4_sv.Text = barNames[TOOL_LANG, 4];
                lbl_bar5_sv.Text = barNames[TOOL_LANG, 5];
                pb_c1_sv.BackColor = Color.FloralWhite;
                lbl_c1_sv.BackColor = Color.FloralWhite;
                pb_c2_sv.BackColor = Color.MediumOrchid;
                lbl_c2_sv.BackColor = Color.MediumOrchid;
                panel_bar1_sv.Location = new System.Drawing.Point(3, 48);
                panel_bar2_sv.Location = new System.Drawing.Point(3, 99);
                panel_bar345_sv.Location = new System.Drawing.Point(3, 150);
                panel_bar1_sv.Visible = true;
                panel_bar2_sv.Visible = true;
                panel_bar345_sv.Visible = true;

                lbl_bar1_ev.Text = barNames[TOOL_LANG, 0];
                lbl_bar2_ev.Text = barNames[TOOL_LANG, 2];
                lbl_bar3_ev.Text = barNames[TOOL_LANG, 3];
                lbl_bar4_ev.Text = barNames[TOOL_LANG, 4];
                lbl_bar5_ev.Text = barNames[TOOL_LANG, 5];
                pb_c1_ev.BackColor = Color.FloralWhite;
                lbl_c1_ev.BackColor = Color.FloralWhite;
                pb_c2_ev.BackColor = Color.MediumOrchid;
                lbl_c2_ev.BackColor = Color.MediumOrchid;
                panel_bar1_ev.Location = new System.Drawing.Point(3, 48);
                panel_bar2_ev.Location = new System.Drawing.Point(3, 99);
                panel_bar345_ev.Location = new System.Drawing.Point(3, 150);
                panel_bar1_ev.Visible = true;
                panel_bar2_ev.Visible = true;
                panel_bar345_ev.Visible = true;
            }
            else if (cbx_con_prod.SelectedIndex == 3 || cbx_con_prod.SelectedIndex == 5)
            {//COB_C13_110_WA90..0
                // Products 3 and 5 show channel 2 alone, so its checkbox moves up to the first row
                // at y 36 and its panels to y 44. The labels for channels 1 and 3–5 are not
                // rewritten because those panels are hidden.
                cbx_ch2.Text = barNames[TOOL_LANG, 1];
                cbx_ch1.Visible = false;
                cbx_ch2.Visible = true;
                cbx_ch3_5.Visible = false;
                cbx_ch2.Location = new System.Drawing.Point(15, 36);
                cbx_ch1.Checked = false;
                cbx_ch2.Checked = true;
                cbx_ch3_5.Checked = false;
                //channel settings
                lbl_bar2_sv.Text = barNames[TOOL_LANG, 1];
                pb_c2_sv.BackColor = Color.DodgerBlue;
                lbl_c2_sv.BackColor = Color.DodgerBlue;
                panel_bar2_sv.Location = new System.Drawing.Point(3, 44);
                panel_bar1_sv.Visible = false;
                panel_bar2_sv.Visible = true;
                panel_bar345_sv.Visible = false;

                lbl_bar2_ev.Text = barNames[TOOL_LANG, 1];
                pb_c2_ev.BackColor = Color.DodgerBlue;
                lbl_c2_ev.BackColor = Color.DodgerBlue;
                panel_bar2_ev.Location = new System.Drawing.Point(3, 44);
                panel_bar1_ev.Visible = false;
                panel_bar2_ev.Visible = true;
                panel_bar345_ev.Visible = false;
            }
            else if (cbx_con_prod.SelectedIndex == 4 || cbx_con_prod.SelectedIndex == 6)
            {//COB_C13_160 ve COB_C13_80..90
                // Products 4 and 6 set no positions. Every branch puts cbx_ch1 at (15, 36) and
                // panel_bar1 at (3, 48), so those controls are already in place.
                cbx_ch1.Text = barNames[TOOL_LANG, 0];
                cbx_ch1.Visible = true;
                cbx_ch2.Visible = false;
                cbx_ch3_5.Visible = false;
                cbx_ch1.Checked = true;
                cbx_ch2.Checked = false;
                cbx_ch3_5.Checked = false;
                //channel settings
                lbl_bar1_sv.Text = barNames[TOOL_LANG, 0];
                pb_c1_sv.BackColor = Color.FloralWhite;
                lbl_c1_sv.BackColor = Color.FloralWhite;
                panel_bar1_sv.Visible = true;
                panel_bar2_sv.Visible = false;
                panel_bar345_sv.Visible = false;

                lbl_bar1_ev.Text = barNames[TOOL_LANG, 0];
                pb_c1_ev.BackColor = Color.FloralWhite;
                lbl_c1_ev.BackColor = Color.FloralWhite;
                panel_bar1_ev.Visible = true;
                panel_bar2_ev.Visible = false;
                panel_bar345_ev.Visible = false;
            }
            else if (cbx_con_prod.SelectedIndex == 7)
            {//LIGHTLINER
                // Index 7 names channel 1 from barNames column 6 and colours it Tomato. Otherwise
                // it uses the same single-channel-1 layout as indexes 4 and 6.
                cbx_ch1.Text = barNames[TOOL_LANG, 6];
                cbx_ch1.Visible = true;
                cbx_ch2.Visible = false;
                cbx_ch3_5.Visible = false;
                cbx_ch1.Checked = true;
                cbx_ch2.Checked = false;
                cbx_ch3_5.Checked = false;
                //channel settings
                lbl_bar1_sv.Text = barNames[TOOL_LANG, 6];
                pb_c1_sv.BackColor = Color.Tomato;
                lbl_c1_sv.BackColor = Color.Tomato;
                panel_bar1_sv.Visible = true;
                panel_bar2_sv.Visible = false;
                panel_bar345_sv.Visible = false;

                lbl_bar1_ev.Text = barNames[TOOL_LANG, 6];
                pb_c1_ev.BackColor = Color.Tomato;
                lbl_c1_ev.BackColor = Color.Tomato;
                panel_bar1_ev.Visible = true;
                panel_bar2_ev.Visible = false;
                panel_bar345_ev.Visible = false;
            }
            else if (cbx_con_prod.SelectedIndex == 8)
            {//COB_C13_110_CWA380HO
                // Index 8 shows two white channels and no RGB. cbx_ch1 and panel_bar1 keep the
                // places every branch gives them, so only channel 2's controls are positioned.
                cbx_ch1.Text = barNames[TOOL_LANG, 0];
                cbx_ch2.Text = barNames[TOOL_LANG, 1];
                cbx_ch1.Visible = true;
                cbx_ch2.Visible = true;
                cbx_ch3_5.Visible = false;
                // Products 3 and 5 move channel 2 into channel 1's place, so it is put back below.
                cbx_ch2.Location = new System.Drawing.Point(15, 60);
                cbx_ch1.Checked = true;
                cbx_ch2.Checked = true;
                cbx_ch3_5.Checked = false;
                //channel settings
                lbl_bar1_sv.Text = barNames[TOOL_LANG, 0];
                lbl_bar2_sv.Text = barNames[TOOL_LANG, 1];
                pb_c1_sv.BackColor = Color.FloralWhite;
                lbl_c1_sv.BackColor = Color.FloralWhite;
                pb_c2_sv.BackColor = Color.DodgerBlue;
                lbl_c2_sv.BackColor = Color.DodgerBlue;
                // panel_bar2 goes to y 99 because index 3 or 5 may have left it at y 44.
                panel_bar2_sv.Location = new System.Drawing.Point(3, 99);
                panel_bar1_sv.Visible = true;
                panel_bar2_sv.Visible = true;
                panel_bar345_sv.Visible = false;

                lbl_bar1_ev.Text = barNames[TOOL_LANG, 0];
                lbl_bar2_ev.Text = barNames[TOOL_LANG, 1];
                pb_c1_ev.BackColor = Color.FloralWhite;
                lbl_c1_ev.BackColor = Color.FloralWhite;
                pb_c2_ev.BackColor = Color.DodgerBlue;
                lbl_c2_ev.BackColor = Color.DodgerBlue;
                panel_bar2_ev.Location = new System.Drawing.Point(3, 99);
                panel_bar1_ev.Visible = true;
                panel_bar2_ev.Visible = true;
                panel_bar345_ev.Visible = false;
            }
            else if (cbx_con_prod.SelectedIndex == 9)
            {//COB_A6_20_WA6500_WA3000-trial
                // Index 9 uses fixed colour-temperature captions on the checkboxes instead of
                // barNames. The slider labels append the same figures to barNames column 0.
                cbx_ch1.Text = "6500K";
                cbx_ch2.Text = "3000K";
                cbx_ch3_5.Text = "RGB";
                cbx_ch1.Visible = true;
                cbx_ch2.Visible = true;
                cbx_ch3_5.Visible = true;
                cbx_ch1.Location = new System.Drawing.Point(15, 36);
                cbx_ch2.Location = new System.Drawing.Point(15, 60);
                cbx_ch3_5.Location = new System.Drawing.Point(15, 84);
                cbx_ch1.Checked = true;
                cbx_ch2.Checked = true;
                cbx_ch3_5.Checked = true;
                //channel settings
                lbl_bar1_sv.Text = barNames[TOOL_LANG, 0] + " - 6500K";
                lbl_bar2_sv.Text = barNames[TOOL_LANG, 0] + " - 3000K";
                lbl_bar3_sv.Text = barNames[TOOL_LANG, 3];
                lbl_bar4_sv.Text = barNames[TOOL_LANG, 4];
                lbl_bar5_sv.Text = barNames[TOOL_LANG, 5];
                pb_c1_sv.BackColor = Color.White;
                lbl_c1_sv.BackColor = Color.White;
                pb_c2_sv.BackColor = Color.LightGoldenrodYellow;
                lbl_c2_sv.BackColor = Color.LightGoldenrodYellow;
                panel_bar1_sv.Location = new System.Drawing.Point(3, 48);
                panel_bar2_sv.Location = new System.Drawing.Point(3, 99);
                panel_bar345_sv.Location = new System.Drawing.Point(3, 150);
                panel_bar1_sv.Visible = true;
                panel_bar2_sv.Visible = true;
                panel_bar345_sv.Visible = true;

                lbl_bar1_ev.Text = barNames[TOOL_LANG, 0] + " - 6500K";
                lbl_bar2_ev.Text = barNames[TOOL_LANG, 0] + " - 3000K";
                lbl_bar3_ev.Text = barNames[TOOL_LANG, 3];
                lbl_bar4_ev.Text = barNames[TOOL_LANG, 4];
                lbl_bar5_ev.Text = barNames[TOOL_LANG, 5];
                pb_c1_ev.BackColor = Color.White;
                lbl_c1_ev.BackColor = Color.White;
                pb_c2_ev.BackColor = Color.LightGoldenrodYellow;
                lbl_c2_ev.BackColor = Color.LightGoldenrodYellow;
                panel_bar1_ev.Location = new System.Drawing.Point(3, 48);
                panel_bar2_ev.Location = new System.Drawing.Point(3, 99);
                panel_bar345_ev.Location = new System.Drawing.Point(3, 150);
                panel_bar1_ev.Visible = true;
                panel_bar2_ev.Visible = true;
                panel_bar345_ev.Visible = true;
            }
        }
        #endregion

        //write out channel values to arr *SINCRONIZE EXTERNAL CHANGES*
        #region
        //CH1-begin
        private void trackBar10_Scroll(object sender, EventArgs e)
        {
            // Scroll fires only on user input, so the label is refreshed here and also in
            // setBarColorAndValFromExt for changes made from code. The format is the same, for
            // example 128 reads 50.1%.
            Int32 intval = (Int32)(trackBar10.Value / 2.55);
            Int32 intdec = (Int32)(trackBar10.Value / 0.255) - intval * 10;
            if (intval < 100) lbl_c1_sv.Text = Convert.ToString(intval) + "." + Convert.ToString(intdec) + "%";
            else lbl_c1_sv.Text = Convert.ToString(intval) + "%";

            // Column 2 of temp_arr holds channel 1. Each mode writes the same value into two
            // neighbouring time points so they stay equal: mode 0 writes MOON_END and
            // SUNRISE_START, mode 2 writes SUN_END and SUNSET_START, and modes 1 and 3 write the
            // two inner points of the sun or moon break.
            if (cbx_sel_mode.SelectedIndex == 0)
            {
                temp_arr[ACT_OUTPUT, MOON_END, 2] = trackBar10.Value;
                temp_arr[ACT_OUTPUT, SUNRISE_START, 2] = trackBar10.Value;
                // Only modes 0 and 2 call calcBreakStartEndVal: mode 0 passes 1 and mode 2 passes
                // 0. The break modes write their own break points directly and make no further
                // call.
                calcBreakStartEndVal(1);
            }
            else if (cbx_sel_mode.SelectedIndex == 1)
            {
                temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 2] = trackBar10.Value;
                temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 2] = trackBar10.Value;
            }
            else if (cbx_sel_mode.SelectedIndex == 2)
            {
                temp_arr[ACT_OUTPUT, SUN_END, 2] = trackBar10.Value;
                temp_arr[ACT_OUTPUT, SUNSET_START, 2] = trackBar10.Value;
                calcBreakStartEndVal(0);
            }
            else if (cbx_sel_mode.SelectedIndex == 3)
            {
                temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 2] = trackBar10.Value;
                temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 2] = trackBar10.Value;
            }
            // draw_diagrams runs for every mode, including an index that matched no branch and
            // wrote nothing.
            draw_diagrams();
        }
        //CH2
        private void trackBar9_Scroll(object sender, EventArgs e)
        {
            Int32 intval = (Int32)(trackBar9.Value / 2.55);
            Int32 intdec = (Int32)(trackBar9.Value / 0.255) - intval * 10;
            if (intval < 100) lbl_c2_sv.Text = Convert.ToString(intval) + "." + Convert.ToString(intdec) + "%";
            else lbl_c2_sv.Text = Convert.ToString(intval) + "%";

            // CON_PRODUCT is looked up by the selected output. Products 3 and 5, the indexes for
            // which bar_setup shows channel 2 alone, store channel 2 in column 6 instead of column
            // 3.
            if (CON_PRODUCT[cbx_sel_output.SelectedIndex] == 3 || CON_PRODUCT[cbx_sel_output.SelectedIndex] == 5)
            {
                if (cbx_sel_mode.SelectedIndex == 0)
                {
                    temp_arr[ACT_OUTPUT, MOON_END, 6] = trackBar9.Value;
                    temp_arr[ACT_OUTPUT, SUNRISE_START, 6] = trackBar9.Value;
                    // The time-point pairs and calcBreakStartEndVal arguments are the same as for
                    // channel 1 in each mode; only the column differs.
                    calcBreakStartEndVal(1);
                }
                else if (cbx_sel_mode.SelectedIndex == 1)
                {
                    temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 6] = trackBar9.Value;
                    temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 6] = trackBar9.Value;
                }
                else if (cbx_sel_mode.SelectedIndex == 2)
                {
                    temp_arr[ACT_OUTPUT, SUN_END, 6] = trackBar9.Value;
                    temp_arr[ACT_OUTPUT, SUNSET_START, 6] = trackBar9.Value;
                    calcBreakStartEndVal(0);
                }
                else if (cbx_sel_mode.SelectedIndex == 3)
                {
                    temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 6] = trackBar9.Value;
                    temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 6] = trackBar9.Value;
                }
            }
            else
            {
                // Every other product stores channel 2 in column 3, with the same
                // mode-to-time-point pairs as the column 6 branch.
                if (cbx_sel_mode.SelectedIndex == 0)
                {
                    temp_arr[ACT_OUTPUT, MOON_END, 3] = trackBar9.Value;
                    temp_arr[ACT_OUTPUT, SUNRISE_START, 3] = trackBar9.Value;
                    calcBreakStartEndVal(1);
                }
                else if (cbx_sel_mode.SelectedIndex == 1)
                {
                    temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 3] = trackBar9.Value;
                    temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 3] = trackBar9.Value;
                }
                else if (cbx_sel_mode.SelectedIndex == 2)
                {
                    temp_arr[ACT_OUTPUT, SUN_END, 3] = trackBar9.Value;
                    temp_arr[ACT_OUTPUT, SUNSET_START, 3] = trackBar9.Value;
                    calcBreakStartEndVal(0);
                }
                else if (cbx_sel_mode.SelectedIndex == 3)
                {
                    temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 3] = trackBar9.Value;
                    temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 3] = trackBar9.Value;
                }
            }
            draw_diagrams();
        }
        //ev CH1
        private void trackBar5_Scroll(object sender, EventArgs e)
        {
            // This handler updates lbl_c1_ev, the same label setBarColorAndValFromExt refreshes
            // from trackBar5.
            Int32 intval = (Int32)(trackBar5.Value / 2.55);
            Int32 intdec = (Int32)(trackBar5.Value / 0.255) - intval * 10;
            if (intval < 100) lbl_c1_ev.Text = Convert.ToString(intval) + "." + Convert.ToString(intdec) + "%";
            else lbl_c1_ev.Text = Convert.ToString(intval) + "%";

            // The ev slider stores a value only in modes 0 and 2. Mode 0 sets SUNRISE_END and
            // SUN_START, and mode 2 sets SUNSET_END and MOON_START. In any other mode only the
            // label changes before the redraw.
            if (cbx_sel_mode.SelectedIndex == 0)
            {
                temp_arr[ACT_OUTPUT, SUNRISE_END, 2] = trackBar5.Value;
                temp_arr[ACT_OUTPUT, SUN_START, 2] = trackBar5.Value;
                // The argument is the reverse of the sv handler in the same mode: 0 here in mode 0
                // and 1 in mode 2.
                calcBreakStartEndVal(0);
            }
            else if (cbx_sel_mode.SelectedIndex == 2)
            {
                temp_arr[ACT_OUTPUT, SUNSET_END, 2] = trackBar5.Value;
                temp_arr[ACT_OUTPUT, MOON_START, 2] = trackBar5.Value;
                calcBreakStartEndVal(1);
            }
            draw_diagrams();
        }
        //ev CH2
        private void trackBar4_Scroll(object sender, EventArgs e)
        {
            Int32 intval = (Int32)(trackBar4.Value / 2.55);
            Int32 intdec = (Int32)(trackBar4.Value / 0.255) - intval * 10;
            if (intval < 100) lbl_c2_ev.Text = Convert.ToString(intval) + "." + Convert.ToString(intdec) + "%";
            else lbl_c2_ev.Text = Convert.ToString(intval) + "%";

            // The column follows trackBar9_Scroll: 6 for products 3 and 5 and 3 otherwise, so the
            // sv and ev values of channel 2 land in the same column.
            if (CON_PRODUCT[cbx_sel_output.SelectedIndex] == 3 || CON_PRODUCT[cbx_sel_output.SelectedIndex] == 5)
            {
                if (cbx_sel_mode.SelectedIndex == 0)
                {
                    temp_arr[ACT_OUTPUT, SUNRISE_END, 6] = trackBar4.Value;
                    temp_arr[ACT_OUTPUT, SUN_START, 6] = trackBar4.Value;
                    calcBreakStartEndVal(0);
                }
                else if (cbx_sel_mode.SelectedIndex == 2)
                {
                    temp_arr[ACT_OUTPUT, SUNSET_END, 6] = trackBar4.Value;
                    temp_arr[ACT_OUTPUT, MOON_START, 6] = trackBar4.Value;
                    calcBreakStartEndVal(1);
                }
            }
            else
            {
                if (cbx_sel_mode.SelectedIndex == 0)
                {
                    // The time points and calcBreakStartEndVal arguments match the column 6 branch
                    // above; only the column differs.
                    temp_arr[ACT_OUTPUT, SUNRISE_END, 3] = trackBar4.Value;
                    temp_arr[ACT_OUTPUT, SUN_START, 3] = trackBar4.Value;
                    calcBreakStartEndVal(0);
                }
                else if (cbx_sel_mode.SelectedIndex == 2)
                {
                    temp_arr[ACT_OUTPUT, SUNSET_END, 3] = trackBar4.Value;
                    temp_arr[ACT_OUTPUT, MOON_START, 3] = trackBar4.Value;
                    calcBreakStartEndVal(1);
                }
            }
            // The redraw also happens in modes 1 and 3, where this handler stores nothing.
            draw_diagrams();
        }
        #endregion
    }
}
