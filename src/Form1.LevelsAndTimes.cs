/*
 * Event handlers that edit one output's light schedule, held in temp_arr[output, row, column],
 * where each row is a point of a phase (sunrise, sun, sunset, moon and the sun and moon breaks)
 * and the columns used here are hour 0, minute 1, red/green/blue 4–6 and a flag 7. The mode combo
 * cbx_sel_mode (0 sunrise, 1 sun break, 2 sunset, 3 moon break, going by the rows each branch
 * writes) decides which rows the shared sliders and time pickers change, and ACT_OUTPUT picks the
 * output. Colour sliders fill rgb888Array, calc_rgb_color turns it into a brightness-normalised
 * preview in rgbTempArray, and the slider value is stored in the rows for the current mode. Time
 * pickers convert to minutes since midnight, clamp into the window between neighbouring points
 * (also across midnight), store hour and minute, and trigger the break and ramp recalculation
 * helpers. Nearly every handler ends with draw_diagrams so the chart matches temp_arr.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace CON1_Configurator
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Start-colour red slider. All three start sliders (8, 7, 6) are read on each move, so the
		/// preview is right whichever one fired.
		/// </summary>
		private void trackBar8_Scroll(object sender, EventArgs e)
		{
         // Slots 0–2 of rgb888Array hold the start colour and slots 3–5 the end colour;
         // calc_rgb_color(0) reads slots 0–2 only.
         rgb888Array[0] = trackBar8.Value;
         rgb888Array[1] = trackBar7.Value;
         rgb888Array[2] = trackBar6.Value;
         calc_rgb_color(0);
         // rgbTempArray is filled by the calc_rgb_color call just above, so that call must come
         // before this line.
         Color backColor = Color.FromArgb(rgbTempArray[0], rgbTempArray[1], rgbTempArray[2]);
         pb_rgb_sv.BackColor = backColor;
         lbl_rgb_r_sv.BackColor = backColor;
         lbl_rgb_g_sv.BackColor = backColor;
         lbl_rgb_b_sv.BackColor = backColor;
         // Slider 0..255 shown as percent with one decimal: percent is the whole percent, tenths the
         // tenths digit (value/0.255 is percent*10). Example: 128 gives 50 and 501-500=1, i.e.
         // "50.1%". At 255 percent is 100 and the decimal is dropped.
         int percent = (int)(trackBar8.Value / 2.55);
         int tenths = (int)(trackBar8.Value / 0.255) - percent * 10;
         if (percent < 100)
         {
           lbl_rgb_r_sv.Text = "R " + Convert.ToString(percent) + "." + Convert.ToString(tenths) + "%";
         }
         else
         {
           lbl_rgb_r_sv.Text = "R " + Convert.ToString(percent) + "%";
         }
         // The start value is stored in both rows that meet at this phase's start, so the two
         // phases cannot disagree: mode 0 joins MOON_END with SUNRISE_START, mode 2 joins SUN_END
         // with SUNSET_START, and modes 1 and 3 give both inner break rows the same level. Column
         // 4 is red.
         if (cbx_sel_mode.SelectedIndex == 0)
         {
           temp_arr[ACT_OUTPUT, MOON_END, 4] = trackBar8.Value;
           temp_arr[ACT_OUTPUT, SUNRISE_START, 4] = trackBar8.Value;
           // The argument follows the phase whose row changed: 1 where a MOON row was written
           // (MOON_END here), 0 where a SUN row was written (SUN_END in mode 2).
           calcBreakStartEndVal(1);
         }
         else if (cbx_sel_mode.SelectedIndex == 1)
         {
           temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 4] = trackBar8.Value;
           temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 4] = trackBar8.Value;
         }
         else if (cbx_sel_mode.SelectedIndex == 2)
         {
           temp_arr[ACT_OUTPUT, SUN_END, 4] = trackBar8.Value;
           temp_arr[ACT_OUTPUT, SUNSET_START, 4] = trackBar8.Value;
           calcBreakStartEndVal(0);
         }
         else if (cbx_sel_mode.SelectedIndex == 3)
         {
           temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 4] = trackBar8.Value;
           temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 4] = trackBar8.Value;
         }
         // Redrawn last, after temp_arr has the new level.
         draw_diagrams();
      }

		/// <summary>
		/// Green counterpart of trackBar8_Scroll: same preview and label steps, stored in column 5
		/// of the same rows.
		/// </summary>
		private void trackBar7_Scroll(object sender, EventArgs e)
		{
         rgb888Array[0] = trackBar8.Value;
         rgb888Array[1] = trackBar7.Value;
         rgb888Array[2] = trackBar6.Value;
         calc_rgb_color(0);
         Color backColor = Color.FromArgb(rgbTempArray[0], rgbTempArray[1], rgbTempArray[2]);
         pb_rgb_sv.BackColor = backColor;
         lbl_rgb_r_sv.BackColor = backColor;
         lbl_rgb_g_sv.BackColor = backColor;
         lbl_rgb_b_sv.BackColor = backColor;
         int percent = (int)(trackBar7.Value / 2.55);
         int tenths = (int)(trackBar7.Value / 0.255) - percent * 10;
         if (percent < 100)
         {
           lbl_rgb_g_sv.Text = "G " + Convert.ToString(percent) + "." + Convert.ToString(tenths) + "%";
         }
         else
         {
           lbl_rgb_g_sv.Text = "G " + Convert.ToString(percent) + "%";
         }
         if (cbx_sel_mode.SelectedIndex == 0)
         {
           temp_arr[ACT_OUTPUT, MOON_END, 5] = trackBar7.Value;
           temp_arr[ACT_OUTPUT, SUNRISE_START, 5] = trackBar7.Value;
           calcBreakStartEndVal(1);
         }
         else if (cbx_sel_mode.SelectedIndex == 1)
         {
           temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 5] = trackBar7.Value;
           temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 5] = trackBar7.Value;
         }
         else if (cbx_sel_mode.SelectedIndex == 2)
         {
           temp_arr[ACT_OUTPUT, SUN_END, 5] = trackBar7.Value;
           temp_arr[ACT_OUTPUT, SUNSET_START, 5] = trackBar7.Value;
           calcBreakStartEndVal(0);
         }
         else if (cbx_sel_mode.SelectedIndex == 3)
         {
           temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 5] = trackBar7.Value;
           temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 5] = trackBar7.Value;
         }
         draw_diagrams();
      }

		/// <summary>
		/// Blue counterpart of trackBar8_Scroll, stored in column 6 of the same rows.
		/// </summary>
		private void trackBar6_Scroll(object sender, EventArgs e)
		{
         rgb888Array[0] = trackBar8.Value;
         rgb888Array[1] = trackBar7.Value;
         rgb888Array[2] = trackBar6.Value;
         calc_rgb_color(0);
         Color backColor = Color.FromArgb(rgbTempArray[0], rgbTempArray[1], rgbTempArray[2]);
         pb_rgb_sv.BackColor = backColor;
         lbl_rgb_r_sv.BackColor = backColor;
         lbl_rgb_g_sv.BackColor = backColor;
         lbl_rgb_b_sv.BackColor = backColor;
         int percent = (int)(trackBar6.Value / 2.55);
         int tenths = (int)(trackBar6.Value / 0.255) - percent * 10;
         if (percent < 100)
         {
           lbl_rgb_b_sv.Text = "B " + Convert.ToString(percent) + "." + Convert.ToString(tenths) + "%";
         }
         else
         {
           lbl_rgb_b_sv.Text = "B " + Convert.ToString(percent) + "%";
         }
         if (cbx_sel_mode.SelectedIndex == 0)
         {
           temp_arr[ACT_OUTPUT, MOON_END, 6] = trackBar6.Value;
           temp_arr[ACT_OUTPUT, SUNRISE_START, 6] = trackBar6.Value;
           calcBreakStartEndVal(1);
         }
         else if (cbx_sel_mode.SelectedIndex == 1)
         {
           temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 6] = trackBar6.Value;
           temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 6] = trackBar6.Value;
         }
         else if (cbx_sel_mode.SelectedIndex == 2)
         {
           temp_arr[ACT_OUTPUT, SUN_END, 6] = trackBar6.Value;
           temp_arr[ACT_OUTPUT, SUNSET_START, 6] = trackBar6.Value;
           calcBreakStartEndVal(0);
         }
         else if (cbx_sel_mode.SelectedIndex == 3)
         {
           temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 6] = trackBar6.Value;
           temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 6] = trackBar6.Value;
         }
         draw_diagrams();
      }

		/// <summary>
		/// End-colour red slider. It fills slots 3–5 from sliders 3, 2, 1 and previews through
		/// calc_rgb_color(1). Only modes 0 and 2 store the value; in modes 1 and 3 only the preview
		/// and label change.
		/// </summary>
		private void trackBar3_Scroll(object sender, EventArgs e)
		{
         rgb888Array[3] = trackBar3.Value;
         rgb888Array[4] = trackBar2.Value;
         rgb888Array[5] = trackBar1.Value;
         calc_rgb_color(1);
         Color backColor = Color.FromArgb(rgbTempArray[0], rgbTempArray[1], rgbTempArray[2]);
         pb_rgb_ev.BackColor = backColor;
         lbl_rgb_r_ev.BackColor = backColor;
         lbl_rgb_g_ev.BackColor = backColor;
         lbl_rgb_b_ev.BackColor = backColor;
         int percent = (int)(trackBar3.Value / 2.55);
         int tenths = (int)(trackBar3.Value / 0.255) - percent * 10;
         if (percent < 100)
         {
           lbl_rgb_r_ev.Text = "R " + Convert.ToString(percent) + "." + Convert.ToString(tenths) + "%";
         }
         else
         {
           lbl_rgb_r_ev.Text = "R " + Convert.ToString(percent) + "%";
         }
         // Mode 0 end value is the SUNRISE_END/SUN_START junction and mode 2 the
         // SUNSET_END/MOON_START junction, so each is written twice. The calcBreakStartEndVal
         // argument matches the SUN (0) or MOON (1) row that changed.
         if (cbx_sel_mode.SelectedIndex == 0)
         {
           temp_arr[ACT_OUTPUT, SUNRISE_END, 4] = trackBar3.Value;
           temp_arr[ACT_OUTPUT, SUN_START, 4] = trackBar3.Value;
           calcBreakStartEndVal(0);
         }
         else if (cbx_sel_mode.SelectedIndex == 2)
         {
           temp_arr[ACT_OUTPUT, SUNSET_END, 4] = trackBar3.Value;
           temp_arr[ACT_OUTPUT, MOON_START, 4] = trackBar3.Value;
           calcBreakStartEndVal(1);
         }
         draw_diagrams();
      }

		/// <summary>
		/// Green end-colour slider, column 5; otherwise as trackBar3_Scroll.
		/// </summary>
		private void trackBar2_Scroll(object sender, EventArgs e)
		{
         rgb888Array[3] = trackBar3.Value;
         rgb888Array[4] = trackBar2.Value;
         rgb888Array[5] = trackBar1.Value;
         calc_rgb_color(1);
         Color backColor = Color.FromArgb(rgbTempArray[0], rgbTempArray[1], rgbTempArray[2]);
         pb_rgb_ev.BackColor = backColor;
         lbl_rgb_r_ev.BackColor = backColor;
         lbl_rgb_g_ev.BackColor = backColor;
         lbl_rgb_b_ev.BackColor = backColor;
         int percent = (int)(trackBar2.Value / 2.55);
         int tenths = (int)(trackBar2.Value / 0.255) - percent * 10;
         if (percent < 100)
         {
           lbl_rgb_g_ev.Text = "G " + Convert.ToString(percent) + "." + Convert.ToString(tenths) + "%";
         }
         else
         {
           lbl_rgb_g_ev.Text = "G " + Convert.ToString(percent) + "%";
         }
         if (cbx_sel_mode.SelectedIndex == 0)
         {
           temp_arr[ACT_OUTPUT, SUNRISE_END, 5] = trackBar2.Value;
           temp_arr[ACT_OUTPUT, SUN_START, 5] = trackBar2.Value;
           calcBreakStartEndVal(0);
         }
         else if (cbx_sel_mode.SelectedIndex == 2)
         {
           temp_arr[ACT_OUTPUT, SUNSET_END, 5] = trackBar2.Value;
           temp_arr[ACT_OUTPUT, MOON_START, 5] = trackBar2.Value;
           calcBreakStartEndVal(1);
         }
         draw_diagrams();
      }

		/// <summary>
		/// Blue end-colour slider, column 6; otherwise as trackBar3_Scroll.
		/// </summary>
		private void trackBar1_Scroll(object sender, EventArgs e)
		{
         rgb888Array[3] = trackBar3.Value;
         rgb888Array[4] = trackBar2.Value;
         rgb888Array[5] = trackBar1.Value;
         calc_rgb_color(1);
         Color backColor = Color.FromArgb(rgbTempArray[0], rgbTempArray[1], rgbTempArray[2]);
         pb_rgb_ev.BackColor = backColor;
         lbl_rgb_r_ev.BackColor = backColor;
         lbl_rgb_g_ev.BackColor = backColor;
         lbl_rgb_b_ev.BackColor = backColor;
         int percent = (int)(trackBar1.Value / 2.55);
         int tenths = (int)(trackBar1.Value / 0.255) - percent * 10;
         if (percent < 100)
         {
           lbl_rgb_b_ev.Text = "B " + Convert.ToString(percent) + "." + Convert.ToString(tenths) + "%";
         }
         else
         {
           lbl_rgb_b_ev.Text = "B " + Convert.ToString(percent) + "%";
         }
         if (cbx_sel_mode.SelectedIndex == 0)
         {
           temp_arr[ACT_OUTPUT, SUNRISE_END, 6] = trackBar1.Value;
           temp_arr[ACT_OUTPUT, SUN_START, 6] = trackBar1.Value;
           calcBreakStartEndVal(0);
         }
         else if (cbx_sel_mode.SelectedIndex == 2)
         {
           temp_arr[ACT_OUTPUT, SUNSET_END, 6] = trackBar1.Value;
           temp_arr[ACT_OUTPUT, MOON_START, 6] = trackBar1.Value;
           calcBreakStartEndVal(1);
         }
         draw_diagrams();
      }

		/// <summary>
		/// Builds a preview colour in rgbTempArray from the start (sv_ev 0, slots 0–2) or end
		/// (sv_ev 1, slots 3–5) colour. It scales the channels so the brightest one reaches about
		/// 255 and keeps their ratios. Results go into shared fields, so callers read rgbTempArray
		/// straight after the call.
		/// </summary>
		private void calc_rgb_color(int sv_ev)
		{
         // The channels are copied because the sort below reorders rgbCalcArray; rgb888Array must
         // stay in R, G, B order for the scaling step.
         rgbCalcArray[0] = rgb888Array[sv_ev * 3];
         rgbCalcArray[1] = rgb888Array[1 + sv_ev * 3];
         rgbCalcArray[2] = rgb888Array[2 + sv_ev * 3];
         // Two passes of selection sort on the copy: each pass moves the largest of the first count
         // entries to position count-1, so after the loop rgbCalcArray[2] holds the maximum. Only
         // the maximum is used afterwards.
         int count = 3;
         while (count >= 2)
         {
				int max = 0;
            int maxIndex = 0;
				for (int i = 0; i < count; i++)
				{
					// The >= test means ties go to the later index. All-zero input keeps max at 0,
					// so rgbCalcArray[2] ends as 0.
					if (rgbCalcArray[i] >= max)
					{
                  maxIndex = i;
                  max = rgbCalcArray[maxIndex];
					}
				}
            rgbCalcArray[maxIndex] = rgbCalcArray[count - 1];
            rgbCalcArray[count - 1] = max;
            count--;
         }
         // All three channels zero would divide by zero below, so the preview shows white instead.
         if (rgbCalcArray[2] == 0)
         {
           rgbTempArray[0] = 255;
           rgbTempArray[1] = 255;
           rgbTempArray[2] = 255;
         }
         else
         {
           // 100.0 / max * v * 2.55 is v * 255 / max, truncated by the int cast. Example: R 128, G
           // 64, B 0 gives max 128 and about 255, 127 and 0, so a dim colour previews at full
           // brightness with the same hue.
           rgbTempArray[0] = (int)(100.0 / rgbCalcArray[2] * rgb888Array[sv_ev * 3] * 2.55);
           rgbTempArray[1] = (int)(100.0 / rgbCalcArray[2] * rgb888Array[1 + sv_ev * 3] * 2.55);
           rgbTempArray[2] = (int)(100.0 / rgbCalcArray[2] * rgb888Array[2 + sv_ev * 3] * 2.55);
         }
      }

		/// <summary>
		/// Stores the product chosen for the selected output, then regenerates the config file,
		/// resets the bars and reloads the shown data before redrawing.
		/// </summary>
		private void cbx_con_prod_SelectedIndexChanged(object sender, EventArgs e)
		{
         // CON_PRODUCT is indexed by output, so each output keeps its own product choice.
         CON_PRODUCT[cbx_sel_output.SelectedIndex] = cbx_con_prod.SelectedIndex;
         genCONConfFile();
         bar_setup();
         show_arr_dat(cbx_sel_output.SelectedIndex, cbx_sel_mode.SelectedIndex);
         draw_diagrams();
      }

		/// <summary>
		/// Output selector: switches the output that all other handlers edit.
		/// </summary>
		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// ACT_OUTPUT is set first so every temp_arr access from here on, including ones inside
			// the handlers raised below, uses the new output.
			ACT_OUTPUT = cbx_sel_output.SelectedIndex;
			// Assigning SelectedIndex raises cbx_con_prod_SelectedIndexChanged when the index
			// actually changes, which also regenerates the config file; it writes back the same
			// product, so CON_PRODUCT is unchanged.
			cbx_con_prod.SelectedIndex = CON_PRODUCT[cbx_sel_output.SelectedIndex];
         show_arr_dat(cbx_sel_output.SelectedIndex, cbx_sel_mode.SelectedIndex);
			draw_diagrams();
		}

		/// <summary>
		/// Start-time picker. Its meaning depends on the mode: sunrise start (0), sun break start
		/// (1), sunset start (2) or moon break start (3). Each branch clamps the picked time into a
		/// window bounded by neighbouring stored points before storing it.
		/// </summary>
		private void dtp_start_ValueChanged(object sender, EventArgs e)
		{
         // Minutes since midnight, 0..1439, the same scale as the stored hour * 60 + minute values
         // it is compared with.
         int time = dtp_start.Value.Hour * 60 + dtp_start.Value.Minute;
         if (cbx_sel_mode.SelectedIndex == 0)
         {
            // Sunrise start may not precede MOON_START nor pass SUNRISE_END.
            int lower = temp_arr[ACT_OUTPUT, MOON_START, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_START, 1];
            int upper = temp_arr[ACT_OUTPUT, SUNRISE_END, 0] * 60 + temp_arr[ACT_OUTPUT, SUNRISE_END, 1];
            // Window that does not cross midnight: a time outside it is moved to the nearer edge.
            // Example: lower 300 (05:00), upper 420 (07:00), picked 04:00 = 240 becomes 05:00.
            if (lower <= upper)
            {
               if (time < lower)
               {
                  // Setting Value raises ValueChanged again when the value changes; the nested
                  // call sees an in-range time and stores it, and this call then stores the same
                  // values.
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, MOON_START, 0], temp_arr[ACT_OUTPUT, MOON_START, 1], 0);
               }
               else if (time > upper)
               {
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, SUNRISE_END, 0], temp_arr[ACT_OUTPUT, SUNRISE_END, 1], 0);
               }
            }
            else if (lower > upper && (time < lower && time > upper))
            {
               // Window crossing midnight (lower > upper): a time in the gap between upper and
               // lower is rejected by restoring the stored SUNRISE_START. Example: lower 1320
               // (22:00), upper 360 (06:00); 12:00 = 720 is reverted, while 23:00 = 1380 and 02:00
               // = 120 are kept.
               dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, SUNRISE_START, 0], temp_arr[ACT_OUTPUT, SUNRISE_START, 1], 0);
            }
            // Sunrise start is written to SUNRISE_START and to MOON_END so the two phases stay
            // joined; column 7 set to 1 marks the boundary as active.
            temp_arr[ACT_OUTPUT, SUNRISE_START, 0] = dtp_start.Value.Hour;
            temp_arr[ACT_OUTPUT, SUNRISE_START, 1] = dtp_start.Value.Minute;
            temp_arr[ACT_OUTPUT, SUNRISE_START, 7] = 1;
            temp_arr[ACT_OUTPUT, MOON_END, 0] = dtp_start.Value.Hour;
            temp_arr[ACT_OUTPUT, MOON_END, 1] = dtp_start.Value.Minute;
            temp_arr[ACT_OUTPUT, MOON_END, 7] = 1;
            // Called with the moon break's last row after the moon phase's end moved, and before
            // the redraw.
            recalcBreakStartEnd(MOON_BREAK_END_END);
            draw_diagrams();
         }
         // Sun break start: allowed between SUN_START and the stored break-end row
         // SUN_BREAK_END_START.
         if (cbx_sel_mode.SelectedIndex == 1)
         {
            // Daylight break start must lie between SUN_START and the break end (SUN_BREAK_END_START).
            int lower = temp_arr[ACT_OUTPUT, SUN_START, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_START, 1];
            int upper = temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 1];
            if (lower <= upper)
            {
               if (time < lower)
               {
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, SUN_START, 0], temp_arr[ACT_OUTPUT, SUN_START, 1], 0);
               }
               else if (time > upper)
               {
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 0], temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 1], 0);
               }
            }
            else if (lower > upper && (time < lower && time > upper))
            {
               // Across midnight, a time in the gap is reverted to the stored break start, as in
               // mode 0.
               dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 0], temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 1], 0);
            }
            // No flag column is written here; the break rows' column 7 is set by
            // cbx_break_SelectedIndexChanged.
            temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 0] = dtp_start.Value.Hour;
            temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 1] = dtp_start.Value.Minute;
            // recalcRampTime reads SUN_BREAK_START_START, so it must run after the store above to
            // cap the ramp against the new break length.
            recalcRampTime();
            calcBreakStartEndVal(0);
            draw_diagrams();
         }
         // Sunset start: allowed between SUN_START and SUNSET_END, with the same clamp and
         // midnight handling as mode 0.
         if (cbx_sel_mode.SelectedIndex == 2)
         {
            int lower = temp_arr[ACT_OUTPUT, SUN_START, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_START, 1];
            int upper = temp_arr[ACT_OUTPUT, SUNSET_END, 0] * 60 + temp_arr[ACT_OUTPUT, SUNSET_END, 1];
            if (lower <= upper)
            {
               if (time < lower)
               {
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, SUN_START, 0], temp_arr[ACT_OUTPUT, SUN_START, 1], 0);
               }
               else if (time > upper)
               {
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, SUNSET_END, 0], temp_arr[ACT_OUTPUT, SUNSET_END, 1], 0);
               }
            }
            else if (lower > upper && (time < lower && time > upper))
            {
               dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, SUNSET_START, 0], temp_arr[ACT_OUTPUT, SUNSET_START, 1], 0);
            }
            // Sunset start is also SUN_END, written together to keep the phases
            // contiguous.
            temp_arr[ACT_OUTPUT, SUNSET_START, 0] = dtp_start.Value.Hour;
            temp_arr[ACT_OUTPUT, SUNSET_START, 1] = dtp_start.Value.Minute;
            temp_arr[ACT_OUTPUT, SUNSET_START, 7] = 1;
            temp_arr[ACT_OUTPUT, SUN_END, 0] = dtp_start.Value.Hour;
            temp_arr[ACT_OUTPUT, SUN_END, 1] = dtp_start.Value.Minute;
            temp_arr[ACT_OUTPUT, SUN_END, 7] = 1;
            // Called with the sun break's last row after the sun phase's end moved.
            recalcBreakStartEnd(SUN_BREAK_END_END);
            draw_diagrams();
         }
         // Moon break start: allowed between MOON_START and MOON_BREAK_END_START. It then updates
         // the ramp cap and the moon-side break values.
         if (cbx_sel_mode.SelectedIndex == 3)
         {
            int lower = temp_arr[ACT_OUTPUT, MOON_START, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_START, 1];
            int upper = temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 1];
            if (lower <= upper)
            {
               if (time < lower)
               {
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, MOON_START, 0], temp_arr[ACT_OUTPUT, MOON_START, 1], 0);
               }
               else if (time > upper)
               {
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 0], temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 1], 0);
               }
            }
            else if (lower > upper && (time < lower && time > upper))
            {
               dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 0], temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 1], 0);
            }
            temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 0] = dtp_start.Value.Hour;
            temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 1] = dtp_start.Value.Minute;
            recalcRampTime();
            calcBreakStartEndVal(1);
            draw_diagrams();
         }
      }

		/// <summary>
		/// End-time picker. Only modes 0 (sunrise end) and 2 (sunset end) use it; other modes store
		/// nothing and skip the redraw. Break ends go through dtp_b_end.
		/// </summary>
		private void dtp_end_ValueChanged(object sender, EventArgs e)
		{
         int time = dtp_end.Value.Hour * 60 + dtp_end.Value.Minute;
         if (cbx_sel_mode.SelectedIndex == 0)
         {
            // The sunrise end may lie from SUNRISE_START up to SUN_END, so the sun phase cannot
            // get a negative length.
            int lower = temp_arr[ACT_OUTPUT, SUNRISE_START, 0] * 60 + temp_arr[ACT_OUTPUT, SUNRISE_START, 1];
            int upper = temp_arr[ACT_OUTPUT, SUN_END, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_END, 1];
            if (lower <= upper)
            {
               if (time < lower)
               {
                  dtp_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, SUNRISE_START, 0], temp_arr[ACT_OUTPUT, SUNRISE_START, 1], 0);
               }
               else
               {
                  if (time > upper)
                  {
                     dtp_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, SUN_END, 0], temp_arr[ACT_OUTPUT, SUN_END, 1], 0);
                  }
               }
            }
            else if (lower > upper)
            {
               // Across midnight, a time strictly between upper and lower is reverted to the
               // stored SUNRISE_END; times on either side of midnight are kept.
               if (time < lower)
               {
                  if (time > upper)
                  {
                     dtp_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, SUNRISE_END, 0], temp_arr[ACT_OUTPUT, SUNRISE_END, 1], 0);
                  }
               }
            }
            // Sunrise end doubles as SUN_START.
            temp_arr[ACT_OUTPUT, SUNRISE_END, 0] = dtp_end.Value.Hour;
            temp_arr[ACT_OUTPUT, SUNRISE_END, 1] = dtp_end.Value.Minute;
            temp_arr[ACT_OUTPUT, SUNRISE_END, 7] = 1;
            temp_arr[ACT_OUTPUT, SUN_START, 0] = dtp_end.Value.Hour;
            temp_arr[ACT_OUTPUT, SUN_START, 1] = dtp_end.Value.Minute;
            temp_arr[ACT_OUTPUT, SUN_START, 7] = 1;
            // Called with the sun break's first row after SUN_START moved.
            recalcBreakStartEnd(SUN_BREAK_START_START);
            draw_diagrams();
         }
         else if (cbx_sel_mode.SelectedIndex == 2)
         {
            // The sunset end may lie from SUNSET_START up to MOON_END, clamped and wrapped as in
            // mode 0.
            int lower = temp_arr[ACT_OUTPUT, SUNSET_START, 0] * 60 + temp_arr[ACT_OUTPUT, SUNSET_START, 1];
            int upper = temp_arr[ACT_OUTPUT, MOON_END, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_END, 1];
            if (lower <= upper)
            {
               if (time < lower)
               {
                  dtp_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, SUNSET_START, 0], temp_arr[ACT_OUTPUT, SUNSET_START, 1], 0);
               }
               else
               {
                  if (time > upper)
                  {
                     dtp_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, MOON_END, 0], temp_arr[ACT_OUTPUT, MOON_END, 1], 0);
                  }
               }
            }
            else if (lower > upper)
            {
               if (time < lower)
               {
                  if (time > upper)
                  {
                     dtp_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, SUNSET_END, 0], temp_arr[ACT_OUTPUT, SUNSET_END, 1], 0);
                  }
               }
            }
            // Sunset end doubles as MOON_START.
            temp_arr[ACT_OUTPUT, SUNSET_END, 0] = dtp_end.Value.Hour;
            temp_arr[ACT_OUTPUT, SUNSET_END, 1] = dtp_end.Value.Minute;
            temp_arr[ACT_OUTPUT, SUNSET_END, 7] = 1;
            temp_arr[ACT_OUTPUT, MOON_START, 0] = dtp_end.Value.Hour;
            temp_arr[ACT_OUTPUT, MOON_START, 1] = dtp_end.Value.Minute;
            temp_arr[ACT_OUTPUT, MOON_START, 7] = 1;
            // Called with the moon break's first row after MOON_START moved.
            recalcBreakStartEnd(MOON_BREAK_START_START);
            draw_diagrams();
         }
      }

		/// <summary>
		/// Break end for the selected break. startRow is the break start (lower limit), nextRow the
		/// following phase start (upper limit), endRow the point being set. Modes other than 1 and 3
		/// leave all three at row 0.
		/// </summary>
		private void dtp_b_end_ValueChanged(object sender, EventArgs e)
		{
         int startRow = 0;
         int nextRow = 0;
         int endRow = 0;
         if (cbx_sel_mode.SelectedIndex == 1)
         {
            startRow = SUN_BREAK_START_START;
            nextRow = SUNSET_START;
            endRow = SUN_BREAK_END_END;
         }
         else if (cbx_sel_mode.SelectedIndex == 3)
         {
            startRow = MOON_BREAK_START_START;
            nextRow = SUNRISE_START;
            endRow = MOON_BREAK_END_END;
         }
         // Minutes since midnight, compared with the break start as lower bound and the next phase
         // start as upper bound.
         int time = dtp_b_end.Value.Hour * 60 + dtp_b_end.Value.Minute;
         int lower = temp_arr[ACT_OUTPUT, startRow, 0] * 60 + temp_arr[ACT_OUTPUT, startRow, 1];
         int upper = temp_arr[ACT_OUTPUT, nextRow, 0] * 60 + temp_arr[ACT_OUTPUT, nextRow, 1];
         // Same clamp as the other pickers: move to the nearer edge when the window does not cross
         // midnight, or restore the stored endRow time when it does and the pick falls in the gap.
         if (lower <= upper)
         {
            if (time < lower)
            {
               dtp_b_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, startRow, 0], temp_arr[ACT_OUTPUT, startRow, 1], 0);
            }
            else
            {
               if (time > upper)
               {
                  dtp_b_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, nextRow, 0], temp_arr[ACT_OUTPUT, nextRow, 1], 0);
               }
            }
         }
         else if (lower > upper)
         {
            if (time < lower && time > upper)
            {
               dtp_b_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, endRow, 0], temp_arr[ACT_OUTPUT, endRow, 1], 0);
            }
         }
         // The end time is stored before recalcRampTime, which reads this row to work out the
         // break length.
         temp_arr[ACT_OUTPUT, endRow, 0] = dtp_b_end.Value.Hour;
         temp_arr[ACT_OUTPUT, endRow, 1] = dtp_b_end.Value.Minute;
         recalcRampTime();
         // 0 recalculates the sun break and 1 the moon break, matching the rows chosen at the top.
         if (cbx_sel_mode.SelectedIndex == 1)
         {
            calcBreakStartEndVal(0);
         }
         else if (cbx_sel_mode.SelectedIndex == 3)
         {
            calcBreakStartEndVal(1);
         }
         draw_diagrams();
      }

		/// <summary>
		/// Break on/off combo: writes its index into column 7 of all four rows of the current
		/// break, so the break's rows always share one state. Modes 0 and 2 write nothing but still
		/// redraw.
		/// </summary>
		private void cbx_break_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbx_sel_mode.SelectedIndex == 1)
			{
            temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 7] = cbx_break.SelectedIndex;
            temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 7] = cbx_break.SelectedIndex;
            temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 7] = cbx_break.SelectedIndex;
            temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 7] = cbx_break.SelectedIndex;
			}
			else if (cbx_sel_mode.SelectedIndex == 3)
			{
            temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 7] = cbx_break.SelectedIndex;
            temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 7] = cbx_break.SelectedIndex;
            temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 7] = cbx_break.SelectedIndex;
            temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 7] = cbx_break.SelectedIndex;
			}
			draw_diagrams();
		}

		/// <summary>
		/// Caps the ramp time at half the current break's length and passes the result to
		/// calcAndSetRampTime. Callers redraw afterwards.
		/// </summary>
		private void recalcRampTime()
		{
			int ramp = dtp_ramp.Value.Hour * 60 + dtp_ramp.Value.Minute;
			// In modes other than 1 and 3 maxRamp stays 0, so any nonzero ramp is reset to 00:00.
			int maxRamp = 0;
			int breakStart = 0;
			int breakEnd = 0;
			if (cbx_sel_mode.SelectedIndex == 1)
			{
				breakStart = temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 1];
				breakEnd = temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 1];
				// Break that does not cross midnight. Example: 12:00–14:00 is 720..840, so maxRamp
				// = 120 / 2 = 60 minutes.
				if (breakStart <= breakEnd)
				{
					maxRamp = (breakEnd - breakStart) / 2;
				}
				else
				{
					// Break crossing midnight: the 1440-minute day closes the gap. Example:
					// 23:00–01:00 gives (1440 − 1380 + 60) / 2 = 60 minutes.
					maxRamp = (1440 - breakStart + breakEnd) / 2;
				}
			}
			else if (cbx_sel_mode.SelectedIndex == 3)
			{
				breakStart = temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 1];
				breakEnd = temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 1];
				if (breakStart <= breakEnd)
				{
					maxRamp = (breakEnd - breakStart) / 2;
				}
				else
				{
					maxRamp = (1440 - breakStart + breakEnd) / 2;
				}
			}
			// A ramp over the cap is written back to the picker as hours and minutes. Example:
			// maxRamp 75 gives 01:15. That assignment raises dtp_ramp_ValueChanged, which applies
			// the same cap and redraws.
			if (ramp > maxRamp)
			{
				int hour = maxRamp / 60;
				int minute = maxRamp - hour * 60;
				dtp_ramp.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hour, minute, 0);
				ramp = maxRamp;
			}
			// Receives the mode and the ramp in minutes, already capped.
			calcAndSetRampTime(cbx_sel_mode.SelectedIndex, ramp);
		}

		/// <summary>
		/// Ramp picker: applies the same half-break cap as recalcRampTime to the picked value, then
		/// stores it and redraws.
		/// </summary>
		private void dtp_ramp_ValueChanged(object sender, EventArgs e)
		{
			int ramp = dtp_ramp.Value.Hour * 60 + dtp_ramp.Value.Minute;
			int maxRamp = 0;
			int breakStart = 0;
			int breakEnd = 0;
			if (cbx_sel_mode.SelectedIndex == 1)
			{
				breakStart = temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 1];
				breakEnd = temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 1];
				if (breakStart <= breakEnd)
				{
					maxRamp = (breakEnd - breakStart) / 2;
				}
				else
				{
					maxRamp = (1440 - breakStart + breakEnd) / 2;
				}
			}
			else if (cbx_sel_mode.SelectedIndex == 3)
			{
				breakStart = temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 1];
				breakEnd = temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 1];
				if (breakStart <= breakEnd)
				{
					maxRamp = (breakEnd - breakStart) / 2;
				}
				else
				{
					maxRamp = (1440 - breakStart + breakEnd) / 2;
				}
			}
			if (ramp > maxRamp)
			{
				int hour = maxRamp / 60;
				int minute = maxRamp - hour * 60;
				// Reassigning Value re-enters this handler when the value changes; the nested call
				// finds ramp equal to maxRamp, stores it and redraws.
				dtp_ramp.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hour, minute, 0);
				ramp = maxRamp;
			}
			calcAndSetRampTime(cbx_sel_mode.SelectedIndex, ramp);
			// Redrawn last, after the ramp has been stored.
			draw_diagrams();
		}
   }
}
