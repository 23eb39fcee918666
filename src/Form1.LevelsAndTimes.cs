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
		/// Start-value red slider. All three start sliders are reread each time so the preview
		/// never mixes a stale channel.
		/// </summary>
		private void trackBar8_Scroll(object sender, EventArgs e)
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
         // Slider 0..255 shown as percent with one decimal: num is whole percent, num2 is the
         // tenths digit (value/0.255 is percent*10). Example: 128 gives 50 and 501-500=1, i.e.
         // "50.1%". At 255 num is 100 and the decimal is dropped.
         int num = (int)((double)trackBar8.Value / 2.55);
         int num2 = (int)((double)trackBar8.Value / 0.255) - num * 10;
         if (num < 100)
         {
           lbl_rgb_r_sv.Text = "R " + Convert.ToString(num) + "." + Convert.ToString(num2) + "%";
         }
         else
         {
           lbl_rgb_r_sv.Text = "R " + Convert.ToString(num) + "%";
         }
         // The start value of a phase is also the end value of the phase before it, so both
         // boundary rows get the same channel value (column 4 red, 5 green, 6 blue). Mode 0 edits
         // sunrise (joined to moon end), 1 the daylight break, 2 sunset (joined to sun end), 3 the
         // moon break.
         if (cbx_sel_mode.SelectedIndex == 0)
         {
           temp_arr[ACT_OUTPUT, MOON_END, 4] = trackBar8.Value;
           temp_arr[ACT_OUTPUT, SUNRISE_START, 4] = trackBar8.Value;
           // Changing a boundary that borders a break makes the break's derived levels follow; the
           // argument picks which break (0 daylight, 1 moon), matching the other handlers.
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
         draw_diagrams();
      }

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
         int num = (int)((double)trackBar7.Value / 2.55);
         int num2 = (int)((double)trackBar7.Value / 0.255) - num * 10;
         if (num < 100)
         {
           lbl_rgb_g_sv.Text = "G " + Convert.ToString(num) + "." + Convert.ToString(num2) + "%";
         }
         else
         {
           lbl_rgb_g_sv.Text = "G " + Convert.ToString(num) + "%";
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
         int num = (int)((double)trackBar6.Value / 2.55);
         int num2 = (int)((double)trackBar6.Value / 0.255) - num * 10;
         if (num < 100)
         {
           lbl_rgb_b_sv.Text = "B " + Convert.ToString(num) + "." + Convert.ToString(num2) + "%";
         }
         else
         {
           lbl_rgb_b_sv.Text = "B " + Convert.ToString(num) + "%";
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
		/// End-value red slider, group 1 in calc_rgb_color. Only sunrise and sunset have a separate
		/// end value, so modes 1 and 3 store nothing here.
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
         int num = (int)((double)trackBar3.Value / 2.55);
         int num2 = (int)((double)trackBar3.Value / 0.255) - num * 10;
         if (num < 100)
         {
           lbl_rgb_r_ev.Text = "R " + Convert.ToString(num) + "." + Convert.ToString(num2) + "%";
         }
         else
         {
           lbl_rgb_r_ev.Text = "R " + Convert.ToString(num) + "%";
         }
         // Sunrise end is daylight start, and sunset end is moon start, so each pair is kept
         // equal.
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
         int num = (int)((double)trackBar2.Value / 2.55);
         int num2 = (int)((double)trackBar2.Value / 0.255) - num * 10;
         if (num < 100)
         {
           lbl_rgb_g_ev.Text = "G " + Convert.ToString(num) + "." + Convert.ToString(num2) + "%";
         }
         else
         {
           lbl_rgb_g_ev.Text = "G " + Convert.ToString(num) + "%";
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
         int num = (int)((double)trackBar1.Value / 2.55);
         int num2 = (int)((double)trackBar1.Value / 0.255) - num * 10;
         if (num < 100)
         {
           lbl_rgb_b_ev.Text = "B " + Convert.ToString(num) + "." + Convert.ToString(num2) + "%";
         }
         else
         {
           lbl_rgb_b_ev.Text = "B " + Convert.ToString(num) + "%";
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
		/// Rebuilds the preview colour for one slider group: sv_ev 0 reads rgb888Array[0..2] (start
		/// values), 1 reads [3..5] (end values). The largest of the three channels is scaled up to
		/// 255 and the others keep their ratio to it, so the swatch shows hue rather than
		/// brightness. Result goes to rgbTempArray.
		/// </summary>
		private void calc_rgb_color(int sv_ev)
		{
         rgbCalcArray[0] = rgb888Array[sv_ev * 3];
         rgbCalcArray[1] = rgb888Array[1 + sv_ev * 3];
         rgbCalcArray[2] = rgb888Array[2 + sv_ev * 3];
         // Two passes of selection sort on the copy: each pass moves the largest of the first num
         // entries to position num-1, so after the loop rgbCalcArray[2] holds the maximum. Only
         // the maximum is used afterwards.
         int num = 3;
         while (num >= 2)
         {
				int num2 = 0;
            int num3 = 0;
            int num4 = 0;
				for (int i = 0; i < num; i++)
				{
					// ">=" makes the last of equal maxima win; any of them gives the same value,
					// so ties do not matter.
					if (rgbCalcArray[i] >= num2)
					{
                  num4 = i;
                  num2 = rgbCalcArray[num4];
					}
				}
            rgbCalcArray[num4] = rgbCalcArray[num - 1];
            rgbCalcArray[num - 1] = num2;
            num--;
         }
         // All channels zero would divide by zero below, so the swatch falls back to white.
         if (rgbCalcArray[2] == 0)
         {
           rgbTempArray[0] = 255;
           rgbTempArray[1] = 255;
           rgbTempArray[2] = 255;
         }
         else
         {
           // 100/max*value*2.55 equals value*255/max. Example: R=100, G=50, B=0 gives 255, 127, 0.
           // Truncation to int can land one below 255 for the maximum channel, never above, so
           // Color.FromArgb stays in range.
           rgbTempArray[0] = (int)(100.0 / (double)rgbCalcArray[2] * (double)rgb888Array[sv_ev * 3] * 2.55);
           rgbTempArray[1] = (int)(100.0 / (double)rgbCalcArray[2] * (double)rgb888Array[1 + sv_ev * 3] * 2.55);
           rgbTempArray[2] = (int)(100.0 / (double)rgbCalcArray[2] * (double)rgb888Array[2 + sv_ev * 3] * 2.55);
         }
      }

		/// <summary>
		/// The product choice is stored per output; the config is regenerated and the sliders
		/// rebuilt before the view is refreshed, since show_arr_dat and the diagrams depend on
		/// both.
		/// </summary>
		private void cbx_con_prod_SelectedIndexChanged(object sender, EventArgs e)
		{
         CON_PRODUCT[cbx_sel_output.SelectedIndex] = cbx_con_prod.SelectedIndex;
         genCONConfFile();
         bar_setup();
         show_arr_dat(cbx_sel_output.SelectedIndex, cbx_sel_mode.SelectedIndex);
         draw_diagrams();
      }

		/// <summary>
		/// Switching output sets ACT_OUTPUT first; every handler indexes temp_arr by it. Setting
		/// cbx_con_prod here fires its own change handler as well.
		/// </summary>
		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			ACT_OUTPUT = cbx_sel_output.SelectedIndex;
			cbx_con_prod.SelectedIndex = CON_PRODUCT[cbx_sel_output.SelectedIndex];
         show_arr_dat(cbx_sel_output.SelectedIndex, cbx_sel_mode.SelectedIndex);
			draw_diagrams();
		}

		/// <summary>
		/// Times are compared as minutes since midnight (0..1439). A new start is clamped between
		/// the neighbouring boundaries; when the allowed window wraps past midnight (lower &gt;
		/// upper), a value that falls in the forbidden gap is reset to the previously stored start.
		/// </summary>
		private void dtp_start_ValueChanged(object sender, EventArgs e)
		{
         int num = dtp_start.Value.Hour * 60 + dtp_start.Value.Minute;
         if (cbx_sel_mode.SelectedIndex == 0)
         {
            // Sunrise start may not precede moon end's start row (10) nor pass sunrise end (1).
            int num2 = temp_arr[ACT_OUTPUT, 10, 0] * 60 + temp_arr[ACT_OUTPUT, 10, 1];
            int num3 = temp_arr[ACT_OUTPUT, 1, 0] * 60 + temp_arr[ACT_OUTPUT, 1, 1];
            if (num2 <= num3)
            {
               if (num < num2)
               {
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 10, 0], temp_arr[ACT_OUTPUT, 10, 1], 0);
               }
               else if (num > num3)
               {
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 1, 0], temp_arr[ACT_OUTPUT, 1, 1], 0);
               }
            }
            else if (num2 > num3 && (num < num2 && num > num3))
            {
               dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 0, 0], temp_arr[ACT_OUTPUT, 0, 1], 0);
            }
            // Sunrise start is written to row 0 and to moon end (row 11) so the two phases stay
            // joined; column 7 set to 1 marks the boundary as active.
            temp_arr[ACT_OUTPUT, 0, 0] = dtp_start.Value.Hour;
            temp_arr[ACT_OUTPUT, 0, 1] = dtp_start.Value.Minute;
            temp_arr[ACT_OUTPUT, 0, 7] = 1;
            temp_arr[ACT_OUTPUT, 11, 0] = dtp_start.Value.Hour;
            temp_arr[ACT_OUTPUT, 11, 1] = dtp_start.Value.Minute;
            temp_arr[ACT_OUTPUT, 11, 7] = 1;
            // Moving the moon end shifts the moon break, which must be recomputed before
            // redrawing.
            recalcBreakStartEnd(MOON_BREAK_END_END);
            draw_diagrams();
         }
         if (cbx_sel_mode.SelectedIndex == 1)
         {
            // Daylight break start must lie between sun start (2) and the break end (6).
            int num2 = temp_arr[ACT_OUTPUT, 2, 0] * 60 + temp_arr[ACT_OUTPUT, 2, 1];
            int num3 = temp_arr[ACT_OUTPUT, 6, 0] * 60 + temp_arr[ACT_OUTPUT, 6, 1];
            if (num2 <= num3)
            {
               if (num < num2)
               {
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 2, 0], temp_arr[ACT_OUTPUT, 2, 1], 0);
               }
               else if (num > num3)
               {
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 6, 0], temp_arr[ACT_OUTPUT, 6, 1], 0);
               }
            }
            else if (num2 > num3 && (num < num2 && num > num3))
            {
               dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 4, 0], temp_arr[ACT_OUTPUT, 4, 1], 0);
            }
            temp_arr[ACT_OUTPUT, 4, 0] = dtp_start.Value.Hour;
            temp_arr[ACT_OUTPUT, 4, 1] = dtp_start.Value.Minute;
            // The break got shorter or longer, so the ramp is reclamped to fit before the break
            // levels are rederived.
            recalcRampTime();
            calcBreakStartEndVal(0);
            draw_diagrams();
         }
         if (cbx_sel_mode.SelectedIndex == 2)
         {
            int num2 = temp_arr[ACT_OUTPUT, 2, 0] * 60 + temp_arr[ACT_OUTPUT, 2, 1];
            int num3 = temp_arr[ACT_OUTPUT, 9, 0] * 60 + temp_arr[ACT_OUTPUT, 9, 1];
            if (num2 <= num3)
            {
               if (num < num2)
               {
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 2, 0], temp_arr[ACT_OUTPUT, 2, 1], 0);
               }
               else if (num > num3)
               {
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 9, 0], temp_arr[ACT_OUTPUT, 9, 1], 0);
               }
            }
            else if (num2 > num3 && (num < num2 && num > num3))
            {
               dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 8, 0], temp_arr[ACT_OUTPUT, 8, 1], 0);
            }
            // Sunset start is also sun end (row 3), written together to keep the phases
            // contiguous.
            temp_arr[ACT_OUTPUT, 8, 0] = dtp_start.Value.Hour;
            temp_arr[ACT_OUTPUT, 8, 1] = dtp_start.Value.Minute;
            temp_arr[ACT_OUTPUT, 8, 7] = 1;
            temp_arr[ACT_OUTPUT, 3, 0] = dtp_start.Value.Hour;
            temp_arr[ACT_OUTPUT, 3, 1] = dtp_start.Value.Minute;
            temp_arr[ACT_OUTPUT, 3, 7] = 1;
            recalcBreakStartEnd(SUN_BREAK_END_END);
            draw_diagrams();
         }
         if (cbx_sel_mode.SelectedIndex == 3)
         {
            int num2 = temp_arr[ACT_OUTPUT, 10, 0] * 60 + temp_arr[ACT_OUTPUT, 10, 1];
            int num3 = temp_arr[ACT_OUTPUT, 14, 0] * 60 + temp_arr[ACT_OUTPUT, 14, 1];
            if (num2 <= num3)
            {
               if (num < num2)
               {
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 10, 0], temp_arr[ACT_OUTPUT, 10, 1], 0);
               }
               else if (num > num3)
               {
                  dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 14, 0], temp_arr[ACT_OUTPUT, 14, 1], 0);
               }
            }
            else if (num2 > num3 && (num < num2 && num > num3))
            {
               dtp_start.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 12, 0], temp_arr[ACT_OUTPUT, 12, 1], 0);
            }
            temp_arr[ACT_OUTPUT, 12, 0] = dtp_start.Value.Hour;
            temp_arr[ACT_OUTPUT, 12, 1] = dtp_start.Value.Minute;
            recalcRampTime();
            calcBreakStartEndVal(1);
            draw_diagrams();
         }
      }

		/// <summary>
		/// Same clamping as the start picker. Sunrise end is kept between sunrise start and sun
		/// end; sunset end between sunset start and moon end. In the wrap case the stored end is
		/// restored.
		/// </summary>
		private void dtp_end_ValueChanged(object sender, EventArgs e)
		{
         int num = dtp_end.Value.Hour * 60 + dtp_end.Value.Minute;
         if (cbx_sel_mode.SelectedIndex == 0)
         {
            int num2 = temp_arr[ACT_OUTPUT, 0, 0] * 60 + temp_arr[ACT_OUTPUT, 0, 1];
            int num3 = temp_arr[ACT_OUTPUT, 3, 0] * 60 + temp_arr[ACT_OUTPUT, 3, 1];
            if (num2 <= num3)
            {
               if (num < num2)
               {
                  dtp_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 0, 0], temp_arr[ACT_OUTPUT, 0, 1], 0);
               }
               else
               {
                  if (num > num3)
                  {
                     dtp_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 3, 0], temp_arr[ACT_OUTPUT, 3, 1], 0);
                  }
               }
            }
            else if (num2 > num3)
            {
               if (num < num2)
               {
                  if (num > num3)
                  {
                     dtp_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 1, 0], temp_arr[ACT_OUTPUT, 1, 1], 0);
                  }
               }
            }
            // Sunrise end doubles as sun start (row 2).
            temp_arr[ACT_OUTPUT, 1, 0] = dtp_end.Value.Hour;
            temp_arr[ACT_OUTPUT, 1, 1] = dtp_end.Value.Minute;
            temp_arr[ACT_OUTPUT, 1, 7] = 1;
            temp_arr[ACT_OUTPUT, 2, 0] = dtp_end.Value.Hour;
            temp_arr[ACT_OUTPUT, 2, 1] = dtp_end.Value.Minute;
            temp_arr[ACT_OUTPUT, 2, 7] = 1;
            recalcBreakStartEnd(SUN_BREAK_START_START);
            draw_diagrams();
         }
         else if (cbx_sel_mode.SelectedIndex == 2)
         {
            int num2 = temp_arr[ACT_OUTPUT, 8, 0] * 60 + temp_arr[ACT_OUTPUT, 8, 1];
            int num3 = temp_arr[ACT_OUTPUT, 11, 0] * 60 + temp_arr[ACT_OUTPUT, 11, 1];
            if (num2 <= num3)
            {
               if (num < num2)
               {
                  dtp_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 8, 0], temp_arr[ACT_OUTPUT, 8, 1], 0);
               }
               else
               {
                  if (num > num3)
                  {
                     dtp_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 11, 0], temp_arr[ACT_OUTPUT, 11, 1], 0);
                  }
               }
            }
            else if (num2 > num3)
            {
               if (num < num2)
               {
                  if (num > num3)
                  {
                     dtp_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, 9, 0], temp_arr[ACT_OUTPUT, 9, 1], 0);
                  }
               }
            }
            // Sunset end doubles as moon start (row 10).
            temp_arr[ACT_OUTPUT, 9, 0] = dtp_end.Value.Hour;
            temp_arr[ACT_OUTPUT, 9, 1] = dtp_end.Value.Minute;
            temp_arr[ACT_OUTPUT, 9, 7] = 1;
            temp_arr[ACT_OUTPUT, 10, 0] = dtp_end.Value.Hour;
            temp_arr[ACT_OUTPUT, 10, 1] = dtp_end.Value.Minute;
            temp_arr[ACT_OUTPUT, 10, 7] = 1;
            recalcBreakStartEnd(MOON_BREAK_START_START);
            draw_diagrams();
         }
      }

		/// <summary>
		/// Break end for the selected break. num is the break start row (lower limit), num2 the
		/// following phase start (upper limit), num3 the row being set. Modes other than 1 and 3
		/// leave all three at row 0.
		/// </summary>
		private void dtp_b_end_ValueChanged(object sender, EventArgs e)
		{
         int num = 0;
         int num2 = 0;
         int num3 = 0;
         if (cbx_sel_mode.SelectedIndex == 1)
         {
            num = SUN_BREAK_START_START;
            num2 = SUNSET_START;
            num3 = SUN_BREAK_END_END;
         }
         else if (cbx_sel_mode.SelectedIndex == 3)
         {
            num = MOON_BREAK_START_START;
            num2 = SUNRISE_START;
            num3 = MOON_BREAK_END_END;
         }
         int num4 = dtp_b_end.Value.Hour * 60 + dtp_b_end.Value.Minute;
         int num5 = temp_arr[ACT_OUTPUT, num, 0] * 60 + temp_arr[ACT_OUTPUT, num, 1];
         int num6 = temp_arr[ACT_OUTPUT, num2, 0] * 60 + temp_arr[ACT_OUTPUT, num2, 1];
         if (num5 <= num6)
         {
            if (num4 < num5)
            {
               dtp_b_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, num, 0], temp_arr[ACT_OUTPUT, num, 1], 0);
            }
            else
            {
               if (num4 > num6)
               {
                  dtp_b_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, num2, 0], temp_arr[ACT_OUTPUT, num2, 1], 0);
               }
            }
         }
         else if (num5 > num6)
         {
            if (num4 < num5 && num4 > num6)
            {
               dtp_b_end.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, temp_arr[ACT_OUTPUT, num3, 0], temp_arr[ACT_OUTPUT, num3, 1], 0);
            }
         }
         // The stored end may shrink the break below two ramps, so the ramp is reclamped after it.
         temp_arr[ACT_OUTPUT, num3, 0] = dtp_b_end.Value.Hour;
         temp_arr[ACT_OUTPUT, num3, 1] = dtp_b_end.Value.Minute;
         recalcRampTime();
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
		/// The break on/off flag is kept in column 7 of all four rows of the break so they cannot
		/// disagree.
		/// </summary>
		private void cbx_break_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbx_sel_mode.SelectedIndex == 1)
			{
            temp_arr[ACT_OUTPUT, 4, 7] = cbx_break.SelectedIndex;
            temp_arr[ACT_OUTPUT, 5, 7] = cbx_break.SelectedIndex;
            temp_arr[ACT_OUTPUT, 6, 7] = cbx_break.SelectedIndex;
            temp_arr[ACT_OUTPUT, 7, 7] = cbx_break.SelectedIndex;
			}
			else if (cbx_sel_mode.SelectedIndex == 3)
			{
            temp_arr[ACT_OUTPUT, 12, 7] = cbx_break.SelectedIndex;
            temp_arr[ACT_OUTPUT, 13, 7] = cbx_break.SelectedIndex;
            temp_arr[ACT_OUTPUT, 14, 7] = cbx_break.SelectedIndex;
            temp_arr[ACT_OUTPUT, 15, 7] = cbx_break.SelectedIndex;
			}
			draw_diagrams();
		}

		/// <summary>
		/// Clamps the ramp length to half the break span so the ramp up and ramp down fit without
		/// overlap. Spans crossing midnight add 1440. Example: break 23:00 to 01:00 gives
		/// (1440-1380+60)/2 = 60 minutes at most. Modes 0 and 2 leave the limit 0, so any ramp is
		/// clamped to zero.
		/// </summary>
		private void recalcRampTime()
		{
			int num = dtp_ramp.Value.Hour * 60 + dtp_ramp.Value.Minute;
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			if (cbx_sel_mode.SelectedIndex == 1)
			{
				num3 = temp_arr[ACT_OUTPUT, 4, 0] * 60 + temp_arr[ACT_OUTPUT, 4, 1];
				num4 = temp_arr[ACT_OUTPUT, 7, 0] * 60 + temp_arr[ACT_OUTPUT, 7, 1];
				if (num3 <= num4)
				{
					num2 = (num4 - num3) / 2;
				}
				else
				{
					num2 = (1440 - num3 + num4) / 2;
				}
			}
			else if (cbx_sel_mode.SelectedIndex == 3)
			{
				num3 = temp_arr[ACT_OUTPUT, 12, 0] * 60 + temp_arr[ACT_OUTPUT, 12, 1];
				num4 = temp_arr[ACT_OUTPUT, 15, 0] * 60 + temp_arr[ACT_OUTPUT, 15, 1];
				if (num3 <= num4)
				{
					num2 = (num4 - num3) / 2;
				}
				else
				{
					num2 = (1440 - num3 + num4) / 2;
				}
			}
			// Writing dtp_ramp.Value raises dtp_ramp_ValueChanged, which repeats this clamp; the
			// value is already within limits by then, so it does not loop.
			if (num > num2)
			{
				int num5 = num2 / 60;
				int num6 = num2 - num5 * 60;
				dtp_ramp.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, num5, num6, 0);
				num = num2;
			}
			calcAndSetRampTime(cbx_sel_mode.SelectedIndex, num);
		}

		/// <summary>
		/// Same limit as recalcRampTime, but driven by the user editing the ramp, so it redraws the
		/// diagrams as well.
		/// </summary>
		private void dtp_ramp_ValueChanged(object sender, EventArgs e)
		{
			int num = dtp_ramp.Value.Hour * 60 + dtp_ramp.Value.Minute;
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			if (cbx_sel_mode.SelectedIndex == 1)
			{
				num3 = temp_arr[ACT_OUTPUT, 4, 0] * 60 + temp_arr[ACT_OUTPUT, 4, 1];
				num4 = temp_arr[ACT_OUTPUT, 7, 0] * 60 + temp_arr[ACT_OUTPUT, 7, 1];
				if (num3 <= num4)
				{
					num2 = (num4 - num3) / 2;
				}
				else
				{
					num2 = (1440 - num3 + num4) / 2;
				}
			}
			else if (cbx_sel_mode.SelectedIndex == 3)
			{
				num3 = temp_arr[ACT_OUTPUT, 12, 0] * 60 + temp_arr[ACT_OUTPUT, 12, 1];
				num4 = temp_arr[ACT_OUTPUT, 15, 0] * 60 + temp_arr[ACT_OUTPUT, 15, 1];
				if (num3 <= num4)
				{
					num2 = (num4 - num3) / 2;
				}
				else
				{
					num2 = (1440 - num3 + num4) / 2;
				}
			}
			if (num > num2)
			{
				int num5 = num2 / 60;
				int num6 = num2 - num5 * 60;
				dtp_ramp.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, num5, num6, 0);
				num = num2;
			}
			calcAndSetRampTime(cbx_sel_mode.SelectedIndex, num);
			draw_diagrams();
		}
   }
}
