/*
 * Draws the active output's diagram, exchanges settings with the Form2 and Form3 dialogs through
 * small text files in tFolder, and loads and saves project files. draw_diagrams rebuilds
 * arr_order, repaints the background and draws each checked channel, and the RGB curve first needs
 * get_rgb_dia_dat. A dialog handler writes a request file, shows its form modally and, on OK, sets
 * a flag; timer1_Tick then polls for the reply file, applies it and deletes both files. Loading
 * goes through read_con1_file and read_ds_string into temp_arr and save_temp_arr, then selects
 * output 2, goes back to output 0 and redraws; saving copies temp_arr into save_temp_arr before
 * saveFile.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CON1_Configurator
{
    public partial class Form1 : Form
    {
        //--------------Eigene Funktionen-------------

        private void draw_diagram_rgb()
        {
            // Draws the colour curve of the active output as one closed loop. Each entry of
            // arr_order is a point at its time of day (column 0 times 60 plus column 1) and at the
            // height color_arr_max_val, and a 2-pixel gradient line joins it to the next entry,
            // with the last wrapping to the first. timePX is pixels per minute of a 1440-minute
            // day, e.g. 720 px wide gives 0.5, so 06:30 (390 minutes) lands at x 195.
            var timePX = (double)pbx_dia.Width / 1440;
            // Heights run 0 to 255 over Height-1 pixels; Y is flipped below so that 0 sits on the
            // bottom row.
            var voltPX = (double)(pbx_dia.Height - 1) / 255;
            Color startColor;
            Color endColor;
            Point startPos, endPos, step2Pos;
            int startX, startY, endX, endY;
            int finpos1, finpos2, finColor;
            double minsInterval;
            int minsTotal;
            int[] tmpColor = new int[3];

            // Draws straight into the image held by pbx_dia, so Image must already be set; tmpPen
            // is used only for vertical segments and is replaced each time one is drawn.
            var g = Graphics.FromImage(pbx_dia.Image);
            Pen tmpPen = new Pen(Color.Gold, 2);
            for (int i = 0; i < arr_order_size[ACT_OUTPUT]; i++)
            {
                // Convert.ToInt16 rounds the double to the nearest integer with halves going to
                // even, and throws OverflowException outside the Int16 range.
                startX = Convert.ToInt16(((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]) * timePX);
                startY = (pbx_dia.Height - 1) - Convert.ToInt16(color_arr_max_val[arr_order[ACT_OUTPUT, i]] * voltPX);
                startPos = new Point(startX, startY);
                startColor = rgb_color[arr_order[ACT_OUTPUT, i]];
                // The last entry pairs with the first, so the loop closes across midnight.
                if (i == arr_order_size[ACT_OUTPUT] - 1)
                {
                    endX = Convert.ToInt16(((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 1]) * timePX);
                    endY = (pbx_dia.Height - 1) - Convert.ToInt16(color_arr_max_val[arr_order[ACT_OUTPUT, 0]] * voltPX);
                    endColor = rgb_color[arr_order[ACT_OUTPUT, 0]];
                }
                else
                {
                    endX = Convert.ToInt16(((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 1]) * timePX);
                    endY = (pbx_dia.Height - 1) - Convert.ToInt16(color_arr_max_val[arr_order[ACT_OUTPUT, i + 1]] * voltPX);
                    endColor = rgb_color[arr_order[ACT_OUTPUT, i + 1]];
                }
                endPos = new Point(endX, endY);
                // Two neighbouring points that both sit on the bottom row get no line.
                if ((startY == endY) && ((startY == pbx_dia.Height - 1) || (endY == pbx_dia.Height - 1)))
                {
                    // A colour whose four channels are all 255 (sum 1020, opaque white) takes the
                    // colour of the other end, so the gradient is not drawn towards white.
                    if (startColor.A + startColor.R + startColor.G + startColor.B == 1020)
                    {
                        startColor = endColor;
                    }
                    else
                    {
                        if ((endColor.A + endColor.R + endColor.G + endColor.B) == 1020)
                        {
                            endColor = startColor;
                        }
                    }
                    continue;
                }
                // Ordinary case: the end lies at or right of the start on the time axis.
                if (startX <= endX)
                {
                    if (startColor.A + startColor.R + startColor.G + startColor.B == 1020)
                    {
                        startColor = endColor;
                    }
                    else
                    {
                        if (endColor.A + endColor.R + endColor.G + endColor.B == 1020)
                        {
                            endColor = startColor;
                        }
                    }
                    // Equal x gives a vertical line, drawn with a solid pen in the start colour.
                    if (startX == endX)
                    {
                        tmpPen.Dispose();
                        tmpPen = new Pen(startColor, 2);
                        g.DrawLine(tmpPen, startPos, endPos);
                    }
                    else
                    {
                        // The gradient runs from startColor at the start point to endColor at the
                        // end point, with both brush points shifted one pixel down.
                        using (System.Drawing.Brush branch = new System.Drawing.Drawing2D.LinearGradientBrush(
                            new Point(startX, startY + 1), new Point(endX, endY + 1),
                            startColor, endColor))
                        {
                            using (System.Drawing.Pen branchPen = new System.Drawing.Pen(branch, 2))
                            {
                                g.DrawLine(branchPen, startPos, endPos);
                            }
                        }
                    }
                }
                else
                {
                    // The end lies left of the start, so the segment crosses midnight. It is split
                    // at the right edge (finpos1) and continued from the left edge, with the
                    // height and the colour at midnight interpolated linearly.
                    finpos1 = pbx_dia.Width;
                    // finpos2 is the height where the line meets midnight. minsTotal is the
                    // minutes from start to midnight plus the minutes from midnight to end, and
                    // the slope times the minutes before midnight gives the offset. Example: start
                    // 22:00 at Y 100 and end 02:00 at Y 50 give minsTotal 120 + 120 = 240 and
                    // finpos2 = 100 - 50/240*120 = 75.
                    if (startY >= endY)
                    {
                        // Same wrap to the first entry as for the end point above.
                        if (i == arr_order_size[ACT_OUTPUT] - 1)
                        {
                            minsTotal = ((1440 - ((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]))
                                 + (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 1]);
                        }
                        else
                        {
                            minsTotal = ((1440 - ((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]))
                                + (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 1]);
                        }
                        minsInterval = (double)(startY - endY) / minsTotal;
                        finpos2 = Convert.ToInt16(startY - (minsInterval * (1440 - ((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]))));
                    }
                    else
                    {
                        if (i == arr_order_size[ACT_OUTPUT] - 1)
                        {
                            minsTotal = ((1440 - ((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]))
                                 + (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 1]);
                        }
                        else
                        {
                            minsTotal = ((1440 - ((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]))
                                + (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 1]);
                        }
                        // The end is lower on screen (larger Y), so the same offset is added
                        // instead of subtracted.
                        minsInterval = (double)(endY - startY) / minsTotal;
                        finpos2 = Convert.ToInt16(startY + (minsInterval * (1440 - ((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]))));
                    }
                    // Each channel is interpolated the same way to get the colour at midnight,
                    // e.g. R going from 200 to 0 over 240 minutes, with 120 of them before
                    // midnight, gives 100. Alpha is not carried over, so middleColor is opaque.
                    if (startColor.R >= endColor.R)
                    {
                        finColor = startColor.R - endColor.R;
                        minsInterval = (double)finColor / minsTotal;
                        tmpColor[0] = Convert.ToInt16(startColor.R - (minsInterval * (1440 - ((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]))));
                    }
                    else
                    {
                        finColor = endColor.R - startColor.R;
                        minsInterval = (double)finColor / minsTotal;
                        tmpColor[0] = Convert.ToInt16(startColor.R + (minsInterval * (1440 - ((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]))));
                    }
                    if (startColor.G >= endColor.G)
                    {
                        finColor = startColor.G - endColor.G;
                        minsInterval = (double)finColor / minsTotal;
                        tmpColor[1] = Convert.ToInt16(startColor.G - (minsInterval * (1440 - ((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]))));
                    }
                    else
                    {
                        finColor = endColor.G - startColor.G;
                        minsInterval = (double)finColor / minsTotal;
                        tmpColor[1] = Convert.ToInt16(startColor.G + (minsInterval * (1440 - ((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]))));
                    }
                    if (startColor.B >= endColor.B)
                    {
                        finColor = startColor.B - endColor.B;
                        minsInterval = (double)finColor / minsTotal;
                        tmpColor[2] = Convert.ToInt16(startColor.B - (minsInterval * (1440 - ((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]))));
                    }
                    else
                    {
                        finColor = endColor.B - startColor.B;
                        minsInterval = (double)finColor / minsTotal;
                        tmpColor[2] = Convert.ToInt16(startColor.B + (minsInterval * (1440 - ((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60) + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]))));
                    }
                    var middleColor = Color.FromArgb(tmpColor[0], tmpColor[1], tmpColor[2]);
                    // Here white is tested on R+G+B only (765), so alpha does not count. A white
                    // end is replaced on both halves, including the midnight colour.
                    if (startColor.R + startColor.G + startColor.B == 765)
                    {
                        startColor = endColor;
                        middleColor = endColor;
                    }
                    else
                    {
                        if (endColor.R + endColor.G + endColor.B == 765)
                        {
                            endColor = startColor;
                            middleColor = startColor;
                        }
                    }
                    // First half: from the start to the right edge at the midnight height.
                    step2Pos = new Point(finpos1, finpos2);
                    using (System.Drawing.Brush branch = new System.Drawing.Drawing2D.LinearGradientBrush(
                        new Point(startPos.X, startPos.Y + 1), new Point(step2Pos.X, step2Pos.Y + 1),
                        startColor, middleColor))
                    {
                        using (System.Drawing.Pen branchPen = new System.Drawing.Pen(branch, 2))
                        {
                            g.DrawLine(branchPen, startPos, step2Pos);
                        }
                    }
                    // Second half: from the left edge at the same height to the end point.
                    step2Pos = new Point(0, finpos2);
                    using (System.Drawing.Brush branch = new System.Drawing.Drawing2D.LinearGradientBrush(
                        new Point(step2Pos.X, step2Pos.Y + 1), new Point(endPos.X, endPos.Y - 1),
                        middleColor, endColor))
                    {
                        using (System.Drawing.Pen branchPen = new System.Drawing.Pen(branch, 2))
                        {
                            g.DrawLine(branchPen, step2Pos, endPos);
                        }
                    }
                }
            }
            tmpPen.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Every channel checkbox and the draw button trigger a full redraw through draw_diagrams.
        /// </summary>
        private void btn_draw_Click(object sender, EventArgs e)
        {
            draw_diagrams();
        }

        private void cbx_ch1_CheckedChanged(object sender, EventArgs e)
        {
            draw_diagrams();
        }

        private void cbx_ch2_CheckedChanged(object sender, EventArgs e)
        {
            draw_diagrams();
        }

        private void cbx_ch3_5_CheckedChanged(object sender, EventArgs e)
        {
            draw_diagrams();
        }

        /// <summary>
        /// The order of redraw steps matters. getArrOrder fills arr_order for the active output,
        /// the background is painted, and then each checked channel is drawn on top. The RGB curve
        /// reads rgb_color and color_arr_max_val, so get_rgb_dia_dat must run right before it.
        /// </summary>
        private void draw_diagrams()
        {
            getArrOrder();
            draw_diagram_background();

            if (cbx_ch1.Checked)
            {
                draw_diagram(CH1);
            }
            if (cbx_ch2.Checked)
            {
                // When the product code of the selected output is 3 or 5, the second checkbox
                // draws index 4 instead of CH2.
                if ((CON_PRODUCT[cbx_sel_output.SelectedIndex] == 3) || (CON_PRODUCT[cbx_sel_output.SelectedIndex] == 5))
                {
                    draw_diagram(4);
                }
                else
                {
                    draw_diagram(CH2);
                }
            }
            if (cbx_ch3_5.Checked)
            {
                get_rgb_dia_dat();
                draw_diagram_rgb();
            }
        }

        /// <summary>
        /// Builds arr_order, the order in which temp_arr rows of the active output are drawn, and
        /// sets arr_order_size. Column 7 of the rows SUN_BREAK_START_START and
        /// MOON_BREAK_START_START acts as a flag, and each set flag adds four more rows to the base
        /// eight.
        /// </summary>
        private void getArrOrder()
        {
            int numActCh = 8;
            int[] chExt = new int[2];

            if (temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 7] == 1)
            {
                numActCh += 4;
                chExt[0] = 1;
            }
            else
            {
                chExt[0] = 0;
            }
            if (temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 7] == 1)
            {
                numActCh += 4;
                chExt[1] = 1;
            }
            else
            {
                chExt[1] = 0;
            }
            // Base order: rows 0 to 3, then rows 8 to 11.
            if (numActCh == 8)
            {
                arr_order_size[ACT_OUTPUT] = 8;
                arr_order[ACT_OUTPUT, 0] = 0;
                arr_order[ACT_OUTPUT, 1] = 1;
                arr_order[ACT_OUTPUT, 2] = 2;
                arr_order[ACT_OUTPUT, 3] = 3;
                arr_order[ACT_OUTPUT, 4] = 8;
                arr_order[ACT_OUTPUT, 5] = 9;
                arr_order[ACT_OUTPUT, 6] = 10;
                arr_order[ACT_OUTPUT, 7] = 11;
            }
            else if (numActCh == 12)
            {
                arr_order_size[ACT_OUTPUT] = 12;
                // Sun flag: rows 4 to 7 are inserted between rows 2 and 3.
                if (chExt[0] == 1)
                {
                    arr_order[ACT_OUTPUT, 0] = 0;
                    arr_order[ACT_OUTPUT, 1] = 1;
                    arr_order[ACT_OUTPUT, 2] = 2;
                    arr_order[ACT_OUTPUT, 3] = 4;
                    arr_order[ACT_OUTPUT, 4] = 5;
                    arr_order[ACT_OUTPUT, 5] = 6;
                    arr_order[ACT_OUTPUT, 6] = 7;
                    arr_order[ACT_OUTPUT, 7] = 3;
                    arr_order[ACT_OUTPUT, 8] = 8;
                    arr_order[ACT_OUTPUT, 9] = 9;
                    arr_order[ACT_OUTPUT, 10] = 10;
                    arr_order[ACT_OUTPUT, 11] = 11;
                }
                else if (chExt[1] == 1)
                {
                    // Moon flag: rows 12 to 15 are inserted between rows 10 and 11.
                    arr_order[ACT_OUTPUT, 0] = 0;
                    arr_order[ACT_OUTPUT, 1] = 1;
                    arr_order[ACT_OUTPUT, 2] = 2;
                    arr_order[ACT_OUTPUT, 3] = 3;
                    arr_order[ACT_OUTPUT, 4] = 8;
                    arr_order[ACT_OUTPUT, 5] = 9;
                    arr_order[ACT_OUTPUT, 6] = 10;
                    arr_order[ACT_OUTPUT, 7] = 12;
                    arr_order[ACT_OUTPUT, 8] = 13;
                    arr_order[ACT_OUTPUT, 9] = 14;
                    arr_order[ACT_OUTPUT, 10] = 15;
                    arr_order[ACT_OUTPUT, 11] = 11;
                }
            }
            else if (numActCh == 16)
            {
                // Both flags: both insertions, for 16 rows in all.
                arr_order_size[ACT_OUTPUT] = 16;
                arr_order[ACT_OUTPUT, 0] = 0;
                arr_order[ACT_OUTPUT, 1] = 1;
                arr_order[ACT_OUTPUT, 2] = 2;
                arr_order[ACT_OUTPUT, 3] = 4;
                arr_order[ACT_OUTPUT, 4] = 5;
                arr_order[ACT_OUTPUT, 5] = 6;
                arr_order[ACT_OUTPUT, 6] = 7;
                arr_order[ACT_OUTPUT, 7] = 3;
                arr_order[ACT_OUTPUT, 8] = 8;
                arr_order[ACT_OUTPUT, 9] = 9;
                arr_order[ACT_OUTPUT, 10] = 10;
                arr_order[ACT_OUTPUT, 11] = 12;
                arr_order[ACT_OUTPUT, 12] = 13;
                arr_order[ACT_OUTPUT, 13] = 14;
                arr_order[ACT_OUTPUT, 14] = 15;
                arr_order[ACT_OUTPUT, 15] = 11;
            }
        }

        /// <summary>
        /// For each of the 16 rows of the active output, passes columns 4 to 6 through rgb888Array
        /// to calc_rgb_color(0) and builds rgb_color from what it then reads in rgbTempArray. It
        /// also stores the largest raw channel as the curve height, e.g. 40, 200, 90 gives 200.
        /// </summary>
        private void get_rgb_dia_dat()
        {
            int max = 0;
            for (int j = 0; j < 16; j++)
            {
                rgb888Array[0] = temp_arr[ACT_OUTPUT, j, 4];
                rgb888Array[1] = temp_arr[ACT_OUTPUT, j, 5];
                rgb888Array[2] = temp_arr[ACT_OUTPUT, j, 6];
                calc_rgb_color(0);
                max = temp_arr[ACT_OUTPUT, j, 4];
                if (temp_arr[ACT_OUTPUT, j, 5] > max)
                {
                    max = temp_arr[ACT_OUTPUT, j, 5];
                }
                if (temp_arr[ACT_OUTPUT, j, 6] > max)
                {
                    max = temp_arr[ACT_OUTPUT, j, 6];
                }
                color_arr_max_val[j] = max;
                rgb_color[j] = Color.FromArgb(rgbTempArray[0], rgbTempArray[1], rgbTempArray[2]);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Request for the Form2 dialog, one value per line: the language, then background R,
            // G, B, then diaR R, G, B. timer1_Tick expects the reply in dia_confn as a ready flag
            // followed by the same six colour lines.
            using (StreamWriter dia_write_dat = new StreamWriter(Path.Combine(tFolder, "dia_conf")))
            {
                dia_write_dat.WriteLine(Convert.ToString(TOOL_LANG));
                dia_write_dat.WriteLine(Convert.ToString(diaBg.R));
                dia_write_dat.WriteLine(Convert.ToString(diaBg.G));
                dia_write_dat.WriteLine(Convert.ToString(diaBg.B));
                dia_write_dat.WriteLine(Convert.ToString(diaR.R));
                dia_write_dat.WriteLine(Convert.ToString(diaR.G));
                dia_write_dat.WriteLine(Convert.ToString(diaR.B));
            }

            var DiaConf = new Form2();
            // Set after the dialog closes so the timer starts looking for the reply file; only OK
            // writes one, and waiting for none would hold up the replies polled after it.
            check_dia_dat = DiaConf.ShowDialog() == DialogResult.OK;
            DiaConf.Dispose();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Same request file and reply handshake as button1_Click.
            using (StreamWriter dia_write_dat = new StreamWriter(Path.Combine(tFolder, "dia_conf")))
            {
                dia_write_dat.WriteLine(Convert.ToString(TOOL_LANG));
                dia_write_dat.WriteLine(Convert.ToString(diaBg.R));
                dia_write_dat.WriteLine(Convert.ToString(diaBg.G));
                dia_write_dat.WriteLine(Convert.ToString(diaBg.B));
                dia_write_dat.WriteLine(Convert.ToString(diaR.R));
                dia_write_dat.WriteLine(Convert.ToString(diaR.G));
                dia_write_dat.WriteLine(Convert.ToString(diaR.B));
            }

            var DiaConf = new Form2();
            check_dia_dat = DiaConf.ShowDialog() == DialogResult.OK;
            DiaConf.Dispose();
        }

        private void cON1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Request for Form3: the language, LANG_ID and TIME_ID; the reply is polled from
            // con1_confn.
            using (StreamWriter dia_write_dat = new StreamWriter(Path.Combine(tFolder, "con1_conf")))
            {
                dia_write_dat.WriteLine(Convert.ToString(TOOL_LANG));
                dia_write_dat.WriteLine(Convert.ToString(LANG_ID));
                dia_write_dat.WriteLine(Convert.ToString(TIME_ID));
            }

            var DiaConf = new Form3();
            // Polling for con1_confn starts only when Form3 closes with OK.
            check_con1_dat = DiaConf.ShowDialog() == DialogResult.OK;
            DiaConf.Dispose();
        }

        /// <summary>
        /// Polls tFolder for reply files. The else-if chain handles at most one pending exchange
        /// per tick: first the diagram reply, then the settings reply, then a project to open,
        /// while the others wait for later ticks.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (check_dia_dat)
            {
                String f = Path.Combine(tFolder, "dia_confn");
                // A reply is used only once its first line is "1"; until then the file stays in
                // place and is checked again on the next tick.
                if (File.Exists(f))
                {
                    using (StreamReader sr = new StreamReader(f))
                    {
                        use_dia_dat = sr.ReadLine();
                    }
                    if (use_dia_dat == "1")
                    {
                        // Cleared first so that later ticks skip this branch.
                        check_dia_dat = false;

                        // Reopened to read from the top: the flag line, then the background colour
                        // and the diaR colour. Color.FromArgb throws for a value outside 0 to 255.
                        using (StreamReader dia_read_dat = new StreamReader(f))
                        {
                            use_dia_dat = dia_read_dat.ReadLine();
                            diaBg = Color.FromArgb(
                            Convert.ToInt16(dia_read_dat.ReadLine()),
                            Convert.ToInt16(dia_read_dat.ReadLine()),
                            Convert.ToInt16(dia_read_dat.ReadLine()));
                            diaR = Color.FromArgb(
                            Convert.ToInt16(dia_read_dat.ReadLine()),
                            Convert.ToInt16(dia_read_dat.ReadLine()),
                            Convert.ToInt16(dia_read_dat.ReadLine()));

                            draw_diagram_background();
                            draw_diagrams();
                        }

                        // Both the reply file and the request file are deleted, so the same reply
                        // is not applied again.
                        if (File.Exists(f))
                        {
                            File.Delete(f);
                        }

                        f = Path.Combine(tFolder, "dia_conf");
                        if (File.Exists(f))
                        {
                            File.Delete(f);
                        }
                        use_dia_dat = "";
                    }
                }
            }
            else if (check_con1_dat)
            {
                String f = Path.Combine(tFolder, "con1_confn");
                if (File.Exists(f))
                {
                    using (StreamReader sr = new StreamReader(f))
                    {
                        use_con1_dat = sr.ReadLine();
                    }
                    if (use_con1_dat == "1")
                    {
                        check_con1_dat = false;

                        // Reads the new LANG_ID and TIME_ID and rewrites temp_con1_settings with
                        // them.
                        using (StreamReader con1_read_dat = new StreamReader(f))
                        {
                            use_con1_dat = con1_read_dat.ReadLine();
                            LANG_ID = Convert.ToInt16(con1_read_dat.ReadLine());
                            TIME_ID = Convert.ToInt16(con1_read_dat.ReadLine());
                            genCONConfFile();
                        }

                        if (File.Exists(f))
                        {
                            File.Delete(f);
                        }

                        f = Path.Combine(tFolder, "con1_conf");
                        if (File.Exists(f))
                        {
                            File.Delete(f);
                        }
                        use_con1_dat = "";
                    }
                }
            }
            else if (check_con1_in_proj)
            {
                // con1_npro holds the ready flag and then the path of the project to open.
                String f = Path.Combine(tFolder, "con1_npro");
                if (File.Exists(f))
                {
                    using (StreamReader sr = new StreamReader(f))
                    {
                        use_con1_proj = sr.ReadLine();
                    }
                    if (use_con1_proj == "1")
                    {
                        check_con1_in_proj = false;

                        using (StreamReader con1_proj = new StreamReader(f))
                        {
                            use_con1_proj = con1_proj.ReadLine();
                            projPath = con1_proj.ReadLine();
                        }

                        if (File.Exists(f))
                        {
                            File.Delete(f);
                        }
                        use_con1_proj = "";

                        // Same load sequence as the open menu: read the file, show the project
                        // name, select output 2 and its product, write the settings file, redraw,
                        // then return to output 0 and redraw again.
                        con1_file_path = projPath;
                        read_con1_file();
                        this.Text = topMenText[TOOL_LANG, 0] + " - " + project_name;
                        label4.Text = topMenText[TOOL_LANG, 0] + " - " + project_name;
                        cbx_sel_output.SelectedIndex = 2; //"Reset" con1 datenstruktur
                        cbx_con_prod.SelectedIndex = CON_PRODUCT[cbx_sel_output.SelectedIndex];
                        genCONConfFile();
                        bar_setup();
                        draw_diagrams();
                        cbx_sel_output.SelectedIndex = 0;
                        cbx_con_prod.SelectedIndex = CON_PRODUCT[cbx_sel_output.SelectedIndex];
                        draw_diagrams();
                    }
                }
            }
        }

        /// <summary>
        /// Open menu: the filter text follows TOOL_LANG, where 0 selects German. The reset and
        /// redraw after the dialog run even when it is cancelled, on the data already loaded.
        /// </summary>
        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String startFolder = pFolder;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = startFolder;
            if (TOOL_LANG == 0)
            {
                openFileDialog.Filter = "CON1 Dateien (*.con1)|*.con1|CON1 Dateien (erweitert) (*.conx)|*.conx";
            }
            else
            {
                openFileDialog.Filter = "CON1 files (*.con1)|*.con1|CON1 expanded files (*.conx)|*.conx";
            }
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                con1_file_path = openFileDialog.FileName;
                read_con1_file();
                this.Text = topMenText[TOOL_LANG, 0] + " - " + project_name;
                label4.Text = topMenText[TOOL_LANG, 0] + " - " + project_name;
            }
            cbx_sel_output.SelectedIndex = 2; //"Reset" con1 datenstruktur
            cbx_con_prod.SelectedIndex = CON_PRODUCT[cbx_sel_output.SelectedIndex];

            genCONConfFile();
            bar_setup();
            draw_diagrams();
            cbx_sel_output.SelectedIndex = 0;
            cbx_con_prod.SelectedIndex = CON_PRODUCT[cbx_sel_output.SelectedIndex];
            draw_diagrams();
        }

        private void genCONConfFile()
        {
            // generiert die con1_settings Datei
            using (StreamWriter file_w = new StreamWriter(Path.Combine(tFolder, "temp_con1_settings")))
            {
                file_w.WriteLine(LANG_ID);
                file_w.WriteLine(TIME_ID);
                file_w.WriteLine("AT");
                if (CON_PRODUCT[0] < 10)
                {
                    file_w.Write("0");
                }
                file_w.Write(CON_PRODUCT[0]);
                file_w.Write(" ");
                if (CON_PRODUCT[1] < 10)
                {
                    file_w.Write("0");
                }
                file_w.Write(CON_PRODUCT[1]);
                file_w.Write(" ");
                if (CON_PRODUCT[2] < 10)
                {
                    file_w.Write("0");
                }
                file_w.WriteLine(CON_PRODUCT[2]);
            }
        }

        private void read_con1_file()
        {
            int i = 0;
            int loopCount = 52;
            try
            {
                string line = "";
                using (StreamReader reader = new StreamReader(con1_file_path, Encoding.UTF7, false))
                {
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (i == 0)
                        {
                            project_name = line;
                        }
                        else if (i == 1)
                        {
                            // Only the first character counts, e.g. "2" gives 2; an empty line
                            // throws, and the catch ends the read.
                            LANG_ID = line[0] - 48;
                        }
                        else if (i == 2)
                        {
                            // A line starting with "12" means the 12-hour format, and anything
                            // else means 24.
                            if ((line[0] - 48 == 1) && (line[1] - 48 == 2))
                            {
                                //Bedeutet das CON1 im 12-Std-Format programmiert ist!
                                TIME_ID = 12;
                            }
                            else
                            {
                                TIME_ID = 24;
                            }
                        }
                        else if (i == 3)
                        {
                            if (line[0] == 'A')
                            {
                                con_use_act_time = 1;
                            }
                            else
                            {
                                con_use_act_time = 0;
                            }
                        }
                        else if (i == 4)
                        {
                            // Fixed positions 0-1, 3-4 and 6-7, matching the "03 12 05" layout
                            // that genCONConfFile writes.
                            CON_PRODUCT[0] = ((line[0] - 48) * 10) + (line[1] - 48);
                            CON_PRODUCT[1] = ((line[3] - 48) * 10) + (line[4] - 48);
                            CON_PRODUCT[2] = ((line[6] - 48) * 10) + (line[7] - 48);
                        }
                        else if (i == 5)
                        {
                            if (line[0] != '#')
                            {
                                loopCount = Convert.ToInt16(line) + 5;
                            }
                            else
                            {
                                read_ds_string(line);
                            }
                        }
                        else if (i >= 6 && i <= loopCount)
                        {
                            read_ds_string(line);
                        }
                        i++;
                    }
                }

            }
            catch (Exception e)
            {
                // Any failure, such as a line that is too short, a row index out of range or a
                // missing file, ends the read here; values parsed up to that point stay in place.
                MessageBox.Show("Error: Could not read the file. Original error: " + e.Message);
            }
        }

        /// <summary>
        /// Decodes one record by fixed character positions: position 4 holds the index digit, 5-6
        /// day, 7-8 month and 9-10 modes, followed by the value fields and a hash.
        /// </summary>
        private void read_ds_string(string temp_string_line)
        {
            int index = temp_string_line[4] - 48;
            int day = ((temp_string_line[5] - 48) * 10) + (temp_string_line[6] - 48);
            int month = ((temp_string_line[7] - 48) * 10) + (temp_string_line[8] - 48);
            int modes = ((temp_string_line[9] - 48) * 10) + (temp_string_line[10] - 48);
            int min = 0;
            int max = 0;
            int color_pos1 = 0;
            int color_pos2 = 0;
            int color_pos3 = 0;
            int color_pos4 = 0;
            int hash = 0;
            // A 'c' at position 2 selects the layout with four-digit fields and the hash at 31-34.
            // Any other character selects three-digit fields, a single-digit color_pos4 at 26 and
            // the hash at 27-30.
            if (temp_string_line[2] == 'c') //'#********c********#'
            {
                CUSTOM_DS = true;
                min = ((temp_string_line[11] - 48) * 1000) + ((temp_string_line[12] - 48) * 100) + ((temp_string_line[13] - 48) * 10) + (temp_string_line[14] - 48);
                max = ((temp_string_line[15] - 48) * 1000) + ((temp_string_line[16] - 48) * 100) + ((temp_string_line[17] - 48) * 10) + (temp_string_line[18] - 48);
                color_pos1 = ((temp_string_line[19] - 48) * 1000) + ((temp_string_line[20] - 48) * 100) + ((temp_string_line[21] - 48) * 10) + (temp_string_line[22] - 48);
                color_pos2 = ((temp_string_line[23] - 48) * 1000) + ((temp_string_line[24] - 48) * 100) + ((temp_string_line[25] - 48) * 10) + (temp_string_line[26] - 48);
                color_pos3 = ((temp_string_line[27] - 48) * 1000) + ((temp_string_line[28] - 48) * 100) + ((temp_string_line[29] - 48) * 10) + (temp_string_line[30] - 48);
                hash = ((temp_string_line[31] - 48) * 1000) + ((temp_string_line[32] - 48) * 100) + ((temp_string_line[33] - 48) * 10) + (temp_string_line[34] - 48);
            }
            else  //'#********d********#'
            {
                CUSTOM_DS = false;
                min = ((temp_string_line[11] - 48) * 100) + ((temp_string_line[12] - 48) * 10) + (temp_string_line[13] - 48);
                max = ((temp_string_line[14] - 48) * 100) + ((temp_string_line[15] - 48) * 10) + (temp_string_line[16] - 48);
                color_pos1 = ((temp_string_line[17] - 48) * 100) + ((temp_string_line[18] - 48) * 10) + (temp_string_line[19] - 48);
                color_pos2 = ((temp_string_line[20] - 48) * 100) + ((temp_string_line[21] - 48) * 10) + (temp_string_line[22] - 48);
                color_pos3 = ((temp_string_line[23] - 48) * 100) + ((temp_string_line[24] - 48) * 10) + (temp_string_line[25] - 48);
                color_pos4 = (temp_string_line[26] - 48);
                hash = ((temp_string_line[27] - 48) * 1000) + ((temp_string_line[28] - 48) * 100) + ((temp_string_line[29] - 48) * 10) + (temp_string_line[30] - 48);
            }
            // The hash is the plain sum of all fields. For example index 1, day 2, month 6, modes
            // 30, min 0, max 255, colours 255, 0, 0 and color_pos4 1 add up to 550, which is
            // stored as "0550".
            int check_hash_val = index + day + month + modes + min + max + color_pos1 + color_pos2 + color_pos3 + color_pos4;
            // Only records that are not custom and have a matching hash are kept; any other record
            // leaves the arrays unchanged. The index picks row index-1, so index 1 maps to row 0,
            // and index 0 gives -1, which throws and is caught in read_con1_file.
            if (CUSTOM_DS == false && hash == check_hash_val)
            {
                // Written to both arrays, so a freshly loaded project has save_temp_arr equal to
                // temp_arr. Columns 0 and 1 are what draw_diagram_rgb reads as hours and minutes,
                // 4 to 6 are the colour channels, and 7 is the flag that getArrOrder tests.
                save_temp_arr[(index - 1), day, 0] = month;
                save_temp_arr[(index - 1), day, 1] = modes;
                save_temp_arr[(index - 1), day, 2] = min;
                save_temp_arr[(index - 1), day, 3] = max;
                save_temp_arr[(index - 1), day, 4] = color_pos1;
                save_temp_arr[(index - 1), day, 5] = color_pos2;
                save_temp_arr[(index - 1), day, 6] = color_pos3;
                save_temp_arr[(index - 1), day, 7] = color_pos4;

                temp_arr[(index - 1), day, 0] = month;
                temp_arr[(index - 1), day, 1] = modes;
                temp_arr[(index - 1), day, 2] = min;
                temp_arr[(index - 1), day, 3] = max;
                temp_arr[(index - 1), day, 4] = color_pos1;
                temp_arr[(index - 1), day, 5] = color_pos2;
                temp_arr[(index - 1), day, 6] = color_pos3;
                temp_arr[(index - 1), day, 7] = color_pos4;
            }
        }

        /// <summary>
        /// Save: copies temp_arr into save_temp_arr (3 outputs by 16 rows by 8 columns), then
        /// writes with saveFile. A project still under the default German or English name goes to
        /// Save As instead.
        /// </summary>
        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 16; j++)
                {
                    for (int k = 0; k < 8; k++)
                    {
                        save_temp_arr[i, j, k] = temp_arr[i, j, k];
                    }
                }
            }
            if ((project_name != "Neues Projekt") && (project_name != "New Project"))
            {
                saveFile();
            }
            else
            {
                speichernUnterToolStripMenuItem.PerformClick();
            }
        }

        /// <summary>
        /// Save As: OpenFile creates or truncates the chosen file, which is closed at once. The
        /// file name without its extension becomes project_name, cut to 18 characters, e.g. a
        /// 25-character name keeps its first 18.
        /// </summary>
        private void speichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String startFolder = pFolder;
            Stream myStream;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = startFolder;
            saveFileDialog.Filter = "CON1 files (*.con1)|*.con1";
            saveFileDialog.RestoreDirectory = true;
            if ((project_name != "Neues Projekt") && (project_name != "New Project"))
            {
                saveFileDialog.FileName = project_name;
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if ((myStream = saveFileDialog.OpenFile()) != null)
                {
                    myStream.Close();
                }
                startFolder = saveFileDialog.FileName;
                String file_name = Path.GetFileNameWithoutExtension(startFolder);
                if (file_name.Length > 18)
                {
                    file_name = file_name.Substring(0, 18);
                }
                project_name = file_name;
                con1_file_path = startFolder;

                // Same copy of temp_arr into save_temp_arr as in the Save menu, done before
                // saveFile writes.
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < 16; j++)
                    {
                        for (int k = 0; k < 8; k++)
                        {
                            save_temp_arr[i, j, k] = temp_arr[i, j, k];
                        }
                    }
                }
                saveFile();
                this.Text = topMenText[TOOL_LANG, 0] + " - " + project_name;
                label4.Text = topMenText[TOOL_LANG, 0] + " - " + project_name;
            }
        }
    }
}
