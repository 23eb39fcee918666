using System;
using System.Drawing;
using System.Windows.Forms;

namespace CON1_Configurator
{
    public partial class Form1 : Form
    {
        private void calcAndSetRampTime(int sunOrMoon, int rt)
        {
            int breakOffset = 0;
            int breakStart = 0;
            int breakEnd = 0;

            int breakStartHour = 0;
            int breakStartMinute = 0;
            int breakEndHour = 0;
            int breakEndMinute = 0;

            if (sunOrMoon == 3) breakOffset = 8;

            breakStartHour = temp_arr[ACT_OUTPUT, SUN_BREAK_START_START + breakOffset, 0];
            breakStartMinute = temp_arr[ACT_OUTPUT, SUN_BREAK_START_START + breakOffset, 1];

            breakEndHour = temp_arr[ACT_OUTPUT, SUN_BREAK_END_END + breakOffset, 0];
            breakEndMinute = temp_arr[ACT_OUTPUT, SUN_BREAK_END_END + breakOffset, 1];

            breakStart = breakStartHour * 60 + breakStartMinute;
            breakEnd = breakEndHour * 60 + breakEndMinute;


            int newRampTimeStart = 0;
            int newRampTimeEnd = 0;
            int newRampTimeStartHour = 0;
            int newRampTimeStartMinute = 0;
            int newRampTimeEndHour = 0;
            int newRampTimeEndMinute = 0;

            if (breakStart + rt >= 1440)
            {
                newRampTimeStart = breakStart + rt - 1440;
            }
            else
            {
                newRampTimeStart = breakStart + rt;
            }

            if (breakEnd - rt < 0)
            {
                newRampTimeEnd = 1440 + breakEnd - rt;
            }
            else
            {
                newRampTimeEnd = breakEnd - rt;
            }

            newRampTimeStartHour = newRampTimeStart / 60;
            newRampTimeStartMinute = newRampTimeStart - (newRampTimeStartHour * 60);
            newRampTimeEndHour = newRampTimeEnd / 60;
            newRampTimeEndMinute = newRampTimeEnd - (newRampTimeEndHour * 60);


            temp_arr[ACT_OUTPUT, SUN_BREAK_START_END + breakOffset, 0] = newRampTimeStartHour;
            temp_arr[ACT_OUTPUT, SUN_BREAK_START_END + breakOffset, 1] = newRampTimeStartMinute;
            temp_arr[ACT_OUTPUT, SUN_BREAK_END_START + breakOffset, 0] = newRampTimeEndHour;
            temp_arr[ACT_OUTPUT, SUN_BREAK_END_START + breakOffset, 1] = newRampTimeEndMinute;
        }

        private void recalcBreakStartEnd(int posToCalc)
        {
            int newHour;
            int newMinute;


            if (posToCalc == SUN_BREAK_START_START)
            {
                int val = temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 1];
                int valSRT = temp_arr[ACT_OUTPUT, SUN_START, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_START, 1];
                int valECT = temp_arr[ACT_OUTPUT, SUN_END, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_END, 1];

                if (valSRT <= valECT)
                {
                    if (val < valSRT)
                    {
                        newHour = valSRT / 60;
                        newMinute = valSRT - (newHour * 60);

                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 7] = 0;

                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 7] = 0;
                    }
                }
                else
                {
                    if (val < valSRT && val > valECT)
                    {
                        newHour = valSRT / 60;
                        newMinute = valSRT - (newHour * 60);

                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 7] = 0;

                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 7] = 0;
                    }
                }
            }

            if (posToCalc == SUN_BREAK_END_END)
            {
                int val = temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 1];
                int valSRT = temp_arr[ACT_OUTPUT, SUN_START, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_START, 1];
                int valECT = temp_arr[ACT_OUTPUT, SUN_END, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_END, 1];

                if (valSRT <= valECT)
                {
                    if (val > valECT)
                    {
                        newHour = valECT / 60;
                        newMinute = valECT - (newHour * 60);

                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 7] = 0;

                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 7] = 0;
                    }
                }
                else
                {
                    if (val > valECT && val < valSRT )
                    {
                        newHour = valECT / 60;
                        newMinute = valECT - (newHour * 60);
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_START_END, 7] = 0;

                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 7] = 0;
                    }
                }
            }
            if (posToCalc == MOON_BREAK_START_START)
            {
                int val = temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 1];
                int valSRT = temp_arr[ACT_OUTPUT, MOON_START, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_START, 1];
                int valECT = temp_arr[ACT_OUTPUT, MOON_END, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_END, 1];

                if (valSRT <= valECT)
                {
                    if (val < valSRT)
                    {
                        newHour = valSRT / 60;
                        newMinute = valSRT - (newHour * 60);

                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 7] = 0;

                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 7] = 0;
                    }
                }
                else
                {
                    if (val < valSRT && val > valECT)
                    {
                        newHour = valSRT / 60;
                        newMinute = valSRT - (newHour * 60);

                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 7] = 0;

                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 7] = 0;
                    }
                }
            }

            if (posToCalc == MOON_BREAK_END_END)
            {
                int val = temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 1];
                int valSRT = temp_arr[ACT_OUTPUT, MOON_START, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_START, 1];
                int valECT = temp_arr[ACT_OUTPUT, MOON_END, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_END, 1];

                if (valSRT <= valECT)
                {
                    if (val > valECT)
                    {
                        newHour = valECT / 60;
                        newMinute = valECT - (newHour * 60);

                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 7] = 0;

                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 7] = 0;
                    }
                }
                else
                {
                    if (val > valECT && val < valSRT)
                    {
                        newHour = valECT / 60;
                        newMinute = valECT - (newHour * 60);

                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_START_END, 7] = 0;

                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_START, 7] = 0;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 0] = newHour;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 1] = newMinute;
                        temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 7] = 0;
                    }
                }
            }
        }

        private void calcBreakStartEndVal(int breakToCalc)
        {
            int valSRT = 0;
            int valECT = 0;
            int valBSRT = 0;
            int valBECT = 0;
            int calcTime1 = 0;
            int breakStartOffset = 0;
            int breakEndOffset = 0;
            int levelStart = 0;
            int levelEnd = 0;
            int difference = 0;
            double diffPerMinute = 0;
            int calcedValBS = 0;
            int calcedValBE = 0;

            if (breakToCalc == 0)
            {
                valSRT = temp_arr[ACT_OUTPUT, SUN_START, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_START, 1];
                valECT = temp_arr[ACT_OUTPUT, SUN_END, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_END, 1];
                valBSRT = temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 1];
                valBECT = temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 0] * 60 + temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 1];
            }
            else if (breakToCalc == 1)
            {
                valSRT = temp_arr[ACT_OUTPUT, MOON_START, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_START, 1];
                valECT = temp_arr[ACT_OUTPUT, MOON_END, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_END, 1];
                valBSRT = temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 1];
                valBECT = temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 0] * 60 + temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 1];
            }


            if (valSRT <= valECT)
            {
                calcTime1 = valECT - valSRT;
                breakStartOffset = valBSRT - valSRT;
                breakEndOffset = valBECT - valSRT;
            }
            else
            {
                calcTime1 = 1440 - valSRT + valECT;

                if (valBSRT < valSRT)
                {
                    breakStartOffset = 1440 - valSRT + valBSRT;
                }
                else
                {
                    breakStartOffset = valBSRT - valSRT;
                }
                if (valBECT < valSRT)
                {
                    breakEndOffset = 1440 - valSRT + valBECT;
                }
                else
                {
                    breakEndOffset = valBECT - valSRT;
                }
            }


            for (int k = 0; k < 5; k++)
            {
                if (breakToCalc == 0)
                {
                    levelStart = temp_arr[ACT_OUTPUT, SUN_START, 2 + k];
                    levelEnd = temp_arr[ACT_OUTPUT, SUN_END, 2 + k];
                }
                else if (breakToCalc == 1)
                {
                    levelStart = temp_arr[ACT_OUTPUT, MOON_START, 2 + k];
                    levelEnd = temp_arr[ACT_OUTPUT, MOON_END, 2 + k];
                }

                if (levelStart <= levelEnd)
                {
                    difference = levelEnd - levelStart;
                    // A day or night of no length (start time equal to end time) has no slope.
                    diffPerMinute = (calcTime1 == 0) ? 0 : (double)difference / calcTime1;
                    calcedValBS = levelStart + Convert.ToInt16(breakStartOffset * diffPerMinute);
                    calcedValBE = levelStart + Convert.ToInt16(breakEndOffset * diffPerMinute);
                }
                else
                {
                    difference = levelStart - levelEnd;
                    diffPerMinute = (calcTime1 == 0) ? 0 : (double)difference / calcTime1;
                    calcedValBS = levelStart - Convert.ToInt16(breakStartOffset * diffPerMinute);
                    calcedValBE = levelStart - Convert.ToInt16(breakEndOffset * diffPerMinute);
                }
                if (breakToCalc == 0)
                {
                    temp_arr[ACT_OUTPUT, SUN_BREAK_START_START, 2 + k] = calcedValBS;
                    temp_arr[ACT_OUTPUT, SUN_BREAK_END_END, 2 + k] = calcedValBE;
                }
                else if (breakToCalc == 1)
                {
                    temp_arr[ACT_OUTPUT, MOON_BREAK_START_START, 2 + k] = calcedValBS;
                    temp_arr[ACT_OUTPUT, MOON_BREAK_END_END, 2 + k] = calcedValBE;
                }
            }
        }

        private void standardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (standardToolStripMenuItem.Checked == true)
            {
                tabelleToolStripMenuItem.Checked = false;
            }
            else if (standardToolStripMenuItem.Checked == false)
            {
                tabelleToolStripMenuItem.Checked = true;
            }
            einstellungenToolStripMenuItem.ShowDropDown();
            setupModusToolStripMenuItem.ShowDropDown();
        }

        private void tabelleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabelleToolStripMenuItem.Checked == true)
            {
                standardToolStripMenuItem.Checked = false;
            }
            else if (tabelleToolStripMenuItem.Checked == false)
            {
                standardToolStripMenuItem.Checked = true;
            }
            einstellungenToolStripMenuItem.ShowDropDown();
            setupModusToolStripMenuItem.ShowDropDown();
        }

        private void draw_diagram_background()
        {
            // The old bitmap is released once the new one is shown.
            Image old_image = pbx_dia.Image;
            pbx_dia.Image = new Bitmap(pbx_dia.Width, pbx_dia.Height);
            if (old_image != null) old_image.Dispose();
            Point p1, p2;
            Graphics g = Graphics.FromImage(pbx_dia.Image);
            Pen p = new Pen(diaR, 1);
            g.Clear(diaBg);

            double div_x = ((double)pbx_dia.Width / 6);
            double div_y = ((double)pbx_dia.Height / 5);
            double lblWidth = (double)lbl_dia_time_1.Width / 2;
            int diaX = pbx_dia.Location.X;
            int diaY = pbx_dia.Location.Y;
            int i;

            for (i = 0; i < 6; i++)
            {
                p1 = new Point(Convert.ToInt16(div_x * i), 0);
                p2 = new Point(Convert.ToInt16((div_x * i)), pbx_dia.Height);
                g.DrawLine(p, p1, p2);
                if (i < 5)
                {
                    p1 = new Point(0, Convert.ToInt16((div_y * i)));
                    p2 = new Point(pbx_dia.Width, Convert.ToInt16((div_y * i)));
                    g.DrawLine(p, p1, p2);
                }
            }
            p1 = new Point(pbx_dia.Width - 1, 0);
            p2 = new Point(pbx_dia.Width - 1, pbx_dia.Height);
            g.DrawLine(p, p1, p2);

            p1 = new Point(0, pbx_dia.Height - 1);
            p2 = new Point(pbx_dia.Width, pbx_dia.Height - 1);
            g.DrawLine(p, p1, p2);

            lbl_dia_time_1.Location = new Point(Convert.ToInt16(diaX - lblWidth), diaY - 17);
            lbl_dia_time_2.Location = new Point(Convert.ToInt16(diaX + div_x - lblWidth), diaY - 17);
            lbl_dia_time_3.Location = new Point(Convert.ToInt16(diaX + div_x * 2 - lblWidth), diaY - 17);
            lbl_dia_time_4.Location = new Point(Convert.ToInt16(diaX + div_x * 3 - lblWidth), diaY - 17);
            lbl_dia_time_5.Location = new Point(Convert.ToInt16(diaX + div_x * 4 - lblWidth), diaY - 17);
            lbl_dia_time_6.Location = new Point(Convert.ToInt16(diaX + div_x * 5 - lblWidth), diaY - 17);
            lbl_dia_time_7.Location = new Point(Convert.ToInt16(diaX + div_x * 6 - lblWidth), diaY - 17);
            p.Dispose();
            g.Dispose();
        }

        private void draw_diagram_background_OLD()
        {
            pbx_dia.Image = new Bitmap(pbx_dia.Width, pbx_dia.Height);
            Point p1, p2;

            Graphics g = Graphics.FromImage(pbx_dia.Image);
            Pen p = new Pen(diaR, 1);

            g.Clear(diaBg);

            int div_x = pbx_dia.Width / 6;
            int div_y = pbx_dia.Height / 5;
            int lblWidth = lbl_dia_time_1.Width / 2;
            int diaX = pbx_dia.Location.X;
            int diaY = pbx_dia.Location.Y;
            int i;

            for (i = 0; i < 7; i++)
            {
                p1 = new Point(div_x * i, 0);
                p2 = new Point(div_x * i, pbx_dia.Height);
                g.DrawLine(p, p1, p2);
                if (i < 6)
                {
                    p1 = new Point(0, div_y * i);
                    p2 = new Point(pbx_dia.Width, div_y * i);
                    g.DrawLine(p, p1, p2);
                }
            }

            lbl_dia_time_1.Location = new Point(diaX - lblWidth, diaY - 17);
            lbl_dia_time_2.Location = new Point(diaX + div_x - lblWidth, diaY - 17);
            lbl_dia_time_3.Location = new Point(diaX + div_x * 2 - lblWidth, diaY - 17);
            lbl_dia_time_4.Location = new Point(diaX + div_x * 3 - lblWidth, diaY - 17);
            lbl_dia_time_5.Location = new Point(diaX + div_x * 4 - lblWidth, diaY - 17);
            lbl_dia_time_6.Location = new Point(diaX + div_x * 5 - lblWidth, diaY - 17);
            lbl_dia_time_7.Location = new Point(diaX + div_x * 6 - lblWidth, diaY - 17);
        }

        private void draw_diagram(int ch_nr)
        {
            int ptX = 0;
            int ptX_old = 0;
            int ptY = 0;
            int ptY_old = 0;

            double div_x = (double)pbx_dia.Width / 1440;
            double div_y_255 = (double)(pbx_dia.Height - 2) / 255;

            Point p1, p2, p3;

            Graphics g = Graphics.FromImage(pbx_dia.Image);
            Pen p = new Pen(Color.Gold, 2);

            if (ch_nr == CH1 && pb_c1_sv.BackColor != Color.FloralWhite)
            {
                p.Dispose();
                p = new Pen(pb_c1_sv.BackColor, 2);
            }
            else if (ch_nr == CH2 || ch_nr == 4)
            {
                p.Dispose();
                p = new Pen(pb_c2_sv.BackColor, 2);
            }

            double k;
            int temp1;
            for (int i = 0; i < arr_order_size[ACT_OUTPUT]; i++)
            {
                ptX_old = Convert.ToInt16((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]) * div_x);
                ptY_old = (pbx_dia.Height - 1) - Convert.ToInt16(temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 2 + ch_nr] * div_y_255);
                p1 = new Point(ptX_old, ptY_old);

                if (i == arr_order_size[ACT_OUTPUT] - 1)
                {
                    ptX = Convert.ToInt16((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 1]) * div_x);
                    ptY = (pbx_dia.Height - 1) - Convert.ToInt16(temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 2 + ch_nr] * div_y_255);
                }
                else
                {
                    ptX = Convert.ToInt16((temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 1]) * div_x);
                    ptY = (pbx_dia.Height - 1) - Convert.ToInt16(temp_arr[ACT_OUTPUT,
                    arr_order[ACT_OUTPUT, i + 1], 2 + ch_nr] * div_y_255);
                }
                p2 = new Point(ptX, ptY);

                if (ptX_old <= ptX)
                {
                    g.DrawLine(p, p1, p2);
                }
                else
                {
                    int st = pbx_dia.Width;
                    if (ptY_old >= ptY)
                    {
                        if (i == arr_order_size[ACT_OUTPUT] - 1)
                        {
                            k = (double)(ptY_old - ptY) / (1440 - (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]) + (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 1]));
                        }
                        else
                        {
                            k = (double)(ptY_old - ptY) / (1440 - (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]) + (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 1]));
                        }
                        temp1 = Convert.ToInt16(ptY_old - k * (1440 - (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1])));
                    }
                    else
                    {
                        if (i == arr_order_size[ACT_OUTPUT] - 1)
                        {
                            k = (double)(ptY - ptY_old) / (1440 - (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]) + (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 1]));
                        }
                        else
                        {
                            k = (double)(ptY - ptY_old) / (1440 - (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]) + (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 1]));
                        }
                        temp1 = Convert.ToInt16(ptY_old + k * (1440 - (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1])));
                    }
                    p3 = new Point(st, temp1);
                    g.DrawLine(p, p1, p3);
                    p3 = new Point(0, temp1);
                    g.DrawLine(p, p3, p2);
                }
            }
            p.Dispose();
            g.Dispose();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_title = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernUnterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupModusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabelleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cON1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gbx_select = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbx_sel_output = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbx_con_prod = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbx_sel_mode = new System.Windows.Forms.ComboBox();
            this.gbx_startval = new System.Windows.Forms.GroupBox();
            this.panel_time_sv = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_b_start = new System.Windows.Forms.Label();
            this.dtp_start = new System.Windows.Forms.DateTimePicker();
            this.lbl_b_end = new System.Windows.Forms.Label();
            this.dtp_b_end = new System.Windows.Forms.DateTimePicker();
            this.panel_bar1_sv = new System.Windows.Forms.Panel();
            this.lbl_bar1_sv = new System.Windows.Forms.Label();
            this.lbl_c1_sv = new System.Windows.Forms.Label();
            this.trackBar10 = new System.Windows.Forms.TrackBar();
            this.pb_c1_sv = new System.Windows.Forms.PictureBox();
            this.panel_bar2_sv = new System.Windows.Forms.Panel();
            this.lbl_bar2_sv = new System.Windows.Forms.Label();
            this.lbl_c2_sv = new System.Windows.Forms.Label();
            this.trackBar9 = new System.Windows.Forms.TrackBar();
            this.pb_c2_sv = new System.Windows.Forms.PictureBox();
            this.panel_bar345_sv = new System.Windows.Forms.Panel();
            this.lbl_bar3_sv = new System.Windows.Forms.Label();
            this.trackBar8 = new System.Windows.Forms.TrackBar();
            this.lbl_bar4_sv = new System.Windows.Forms.Label();
            this.trackBar7 = new System.Windows.Forms.TrackBar();
            this.lbl_bar5_sv = new System.Windows.Forms.Label();
            this.trackBar6 = new System.Windows.Forms.TrackBar();
            this.lbl_rgb_r_sv = new System.Windows.Forms.Label();
            this.lbl_rgb_g_sv = new System.Windows.Forms.Label();
            this.lbl_rgb_b_sv = new System.Windows.Forms.Label();
            this.pb_rgb_sv = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.dtp_end = new System.Windows.Forms.DateTimePicker();
            this.panel_bar1_ev = new System.Windows.Forms.Panel();
            this.lbl_bar1_ev = new System.Windows.Forms.Label();
            this.lbl_c1_ev = new System.Windows.Forms.Label();
            this.trackBar5 = new System.Windows.Forms.TrackBar();
            this.pb_c1_ev = new System.Windows.Forms.PictureBox();
            this.panel_bar2_ev = new System.Windows.Forms.Panel();
            this.lbl_bar2_ev = new System.Windows.Forms.Label();
            this.lbl_c2_ev = new System.Windows.Forms.Label();
            this.trackBar4 = new System.Windows.Forms.TrackBar();
            this.pb_c2_ev = new System.Windows.Forms.PictureBox();
            this.panel_bar345_ev = new System.Windows.Forms.Panel();
            this.lbl_bar3_ev = new System.Windows.Forms.Label();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.lbl_bar4_ev = new System.Windows.Forms.Label();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.lbl_bar5_ev = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.lbl_rgb_r_ev = new System.Windows.Forms.Label();
            this.lbl_rgb_g_ev = new System.Windows.Forms.Label();
            this.lbl_rgb_b_ev = new System.Windows.Forms.Label();
            this.pb_rgb_ev = new System.Windows.Forms.PictureBox();
            this.panel_break_options = new System.Windows.Forms.Panel();
            this.lbl_r_time = new System.Windows.Forms.Label();
            this.dtp_ramp = new System.Windows.Forms.DateTimePicker();
            this.lbl_break = new System.Windows.Forms.Label();
            this.cbx_break = new System.Windows.Forms.ComboBox();
            this.gbx_dia = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbx_ch1 = new System.Windows.Forms.CheckBox();
            this.cbx_ch2 = new System.Windows.Forms.CheckBox();
            this.cbx_ch3_5 = new System.Windows.Forms.CheckBox();
            this.btn_draw = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbx_dia = new System.Windows.Forms.PictureBox();
            this.lbl_dia_time_1 = new System.Windows.Forms.Label();
            this.lbl_dia_time_2 = new System.Windows.Forms.Label();
            this.lbl_dia_time_3 = new System.Windows.Forms.Label();
            this.lbl_dia_time_4 = new System.Windows.Forms.Label();
            this.lbl_dia_time_5 = new System.Windows.Forms.Label();
            this.lbl_dia_time_6 = new System.Windows.Forms.Label();
            this.lbl_dia_time_7 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel_title.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.gbx_select.SuspendLayout();
            this.gbx_startval.SuspendLayout();
            this.panel_time_sv.SuspendLayout();
            this.panel_bar1_sv.SuspendLayout();
            this.panel_bar2_sv.SuspendLayout();
            this.panel_bar345_sv.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_bar1_ev.SuspendLayout();
            this.panel_bar2_ev.SuspendLayout();
            this.panel_bar345_ev.SuspendLayout();
            this.panel_break_options.SuspendLayout();
            this.gbx_dia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_c1_sv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_c2_sv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_rgb_sv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_c1_ev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_c2_ev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_rgb_ev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_dia)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Controls.Add(this.label4);
            this.panel_title.Controls.Add(this.button3);
            this.panel_title.Controls.Add(this.button5);
            this.panel_title.Controls.Add(this.button4);
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(1024, 28);
            this.panel_title.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(8, 7);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "CON1 Konfigurator";
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(940, 2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(26, 24);
            this.button3.TabIndex = 1;
            this.button3.Text = "_";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button5
            // 
            this.button5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.BackgroundImage = global::CON1_Configurator.Properties.Resources.max_w;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button5.Location = new System.Drawing.Point(967, 2);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(26, 24);
            this.button5.TabIndex = 2;
            this.button5.Text = "";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(994, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(26, 24);
            this.button4.TabIndex = 3;
            this.button4.Text = "X";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.einstellungenToolStripMenuItem,
            this.transferToolStripMenuItem,
            this.hilfeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 28);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripMenuItem,
            this.öffnenToolStripMenuItem,
            this.speichernToolStripMenuItem,
            this.speichernUnterToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.dateiToolStripMenuItem.Text = "Datei";
            // 
            // neuToolStripMenuItem
            // 
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            this.neuToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.neuToolStripMenuItem.Text = "Neu";
            this.neuToolStripMenuItem.Click += new System.EventHandler(this.neuToolStripMenuItem_Click);
            // 
            // öffnenToolStripMenuItem
            // 
            this.öffnenToolStripMenuItem.Name = "öffnenToolStripMenuItem";
            this.öffnenToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.öffnenToolStripMenuItem.Text = "Öffnen";
            this.öffnenToolStripMenuItem.Click += new System.EventHandler(this.öffnenToolStripMenuItem_Click);
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            this.speichernToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.speichernToolStripMenuItem.Text = "Speichern";
            this.speichernToolStripMenuItem.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
            // 
            // speichernUnterToolStripMenuItem
            // 
            this.speichernUnterToolStripMenuItem.Name = "speichernUnterToolStripMenuItem";
            this.speichernUnterToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.speichernUnterToolStripMenuItem.Text = "Speichern unter";
            this.speichernUnterToolStripMenuItem.Click += new System.EventHandler(this.speichernUnterToolStripMenuItem_Click);
            // 
            // einstellungenToolStripMenuItem
            // 
            this.einstellungenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupModusToolStripMenuItem,
            this.cON1ToolStripMenuItem});
            this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
            this.einstellungenToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.einstellungenToolStripMenuItem.Text = "Einstellungen";
            // 
            // setupModusToolStripMenuItem
            // 
            this.setupModusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standardToolStripMenuItem,
            this.tabelleToolStripMenuItem});
            this.setupModusToolStripMenuItem.Name = "setupModusToolStripMenuItem";
            this.setupModusToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.setupModusToolStripMenuItem.Text = "Setup-Modus";
            // 
            // standardToolStripMenuItem
            // 
            this.standardToolStripMenuItem.Checked = true;
            this.standardToolStripMenuItem.CheckOnClick = true;
            this.standardToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.standardToolStripMenuItem.Name = "standardToolStripMenuItem";
            this.standardToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.standardToolStripMenuItem.Text = "Standard";
            this.standardToolStripMenuItem.Click += new System.EventHandler(this.standardToolStripMenuItem_Click);
            // 
            // tabelleToolStripMenuItem
            // 
            this.tabelleToolStripMenuItem.CheckOnClick = true;
            this.tabelleToolStripMenuItem.Name = "tabelleToolStripMenuItem";
            this.tabelleToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.tabelleToolStripMenuItem.Text = "Tabelle";
            this.tabelleToolStripMenuItem.Click += new System.EventHandler(this.tabelleToolStripMenuItem_Click);
            // 
            // cON1ToolStripMenuItem
            // 
            this.cON1ToolStripMenuItem.Name = "cON1ToolStripMenuItem";
            this.cON1ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.cON1ToolStripMenuItem.Text = "CON1";
            this.cON1ToolStripMenuItem.Click += new System.EventHandler(this.cON1ToolStripMenuItem_Click);
            // 
            // transferToolStripMenuItem
            // 
            this.transferToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transferToolStripMenuItem1,
            this.firmwareUpdateToolStripMenuItem});
            this.transferToolStripMenuItem.Name = "transferToolStripMenuItem";
            this.transferToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.transferToolStripMenuItem.Text = "Transfer";
            // 
            // transferToolStripMenuItem1
            // 
            this.transferToolStripMenuItem1.Name = "transferToolStripMenuItem1";
            this.transferToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.transferToolStripMenuItem1.Text = "Transfer";
            this.transferToolStripMenuItem1.Click += new System.EventHandler(this.transferToolStripMenuItem1_Click);
            // 
            // firmwareUpdateToolStripMenuItem
            // 
            this.firmwareUpdateToolStripMenuItem.Name = "firmwareUpdateToolStripMenuItem";
            this.firmwareUpdateToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.firmwareUpdateToolStripMenuItem.Text = "Firmware Update";
            this.firmwareUpdateToolStripMenuItem.Click += new System.EventHandler(this.firmwareUpdateToolStripMenuItem_Click);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.hilfeToolStripMenuItem.Text = "?";
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.updateToolStripMenuItem.Text = "Update";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.infoToolStripMenuItem.Text = "Info";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // gbx_select
            // 
            this.gbx_select.Controls.Add(this.label1);
            this.gbx_select.Controls.Add(this.cbx_sel_output);
            this.gbx_select.Controls.Add(this.label2);
            this.gbx_select.Controls.Add(this.cbx_con_prod);
            this.gbx_select.Controls.Add(this.label3);
            this.gbx_select.Controls.Add(this.cbx_sel_mode);
            this.gbx_select.Location = new System.Drawing.Point(10, 60);
            this.gbx_select.Name = "gbx_select";
            this.gbx_select.Size = new System.Drawing.Size(330, 105);
            this.gbx_select.TabIndex = 2;
            this.gbx_select.TabStop = false;
            this.gbx_select.Text = "Auswahl";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Ausgang";
            // 
            // cbx_sel_output
            // 
            this.cbx_sel_output.Items.AddRange(new object[] {
            "Ausgang 1",
            "Ausgang 2",
            "Ausgang 3"});
            this.cbx_sel_output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_sel_output.FormattingEnabled = true;
            this.cbx_sel_output.Location = new System.Drawing.Point(110, 19);
            this.cbx_sel_output.Name = "cbx_sel_output";
            this.cbx_sel_output.Size = new System.Drawing.Size(200, 21);
            this.cbx_sel_output.TabIndex = 1;
            this.cbx_sel_output.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 49);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Produkt";
            // 
            // cbx_con_prod
            // 
            this.cbx_con_prod.Items.AddRange(new object[] {
            "CON_A6_A9",
            "COB_A6_110_WA990",
            "COB_A6_110_WA930",
            "COB_C13_110_WA900",
            "COB_C13_160",
            "COB_C13_110_WA990",
            "COB_C13_80_90",
            "LIGHTLINER",
            "COB_C13_110_CWA380HO",
            "COB_A6_20_WA6500_WA3000"});
            this.cbx_con_prod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_con_prod.FormattingEnabled = true;
            this.cbx_con_prod.Location = new System.Drawing.Point(110, 46);
            this.cbx_con_prod.Name = "cbx_con_prod";
            this.cbx_con_prod.Size = new System.Drawing.Size(200, 21);
            this.cbx_con_prod.TabIndex = 3;
            this.cbx_con_prod.SelectedIndexChanged += new System.EventHandler(this.cbx_con_prod_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 76);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Modus";
            // 
            // cbx_sel_mode
            // 
            this.cbx_sel_mode.Items.AddRange(new object[] {
            "Sonnenaufgang",
            "Tagespause",
            "Sonnenuntergang",
            "Nachtpause"});
            this.cbx_sel_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_sel_mode.FormattingEnabled = true;
            this.cbx_sel_mode.Location = new System.Drawing.Point(110, 73);
            this.cbx_sel_mode.Name = "cbx_sel_mode";
            this.cbx_sel_mode.Size = new System.Drawing.Size(200, 21);
            this.cbx_sel_mode.TabIndex = 5;
            this.cbx_sel_mode.SelectedIndexChanged += new System.EventHandler(this.cbx_sel_mode_SelectedIndexChanged);
            // 
            // gbx_startval
            // 
            this.gbx_startval.Controls.Add(this.panel_time_sv);
            this.gbx_startval.Controls.Add(this.panel_bar1_sv);
            this.gbx_startval.Controls.Add(this.panel_bar2_sv);
            this.gbx_startval.Controls.Add(this.panel_bar345_sv);
            this.gbx_startval.Location = new System.Drawing.Point(10, 170);
            this.gbx_startval.Name = "gbx_startval";
            this.gbx_startval.Size = new System.Drawing.Size(330, 310);
            this.gbx_startval.TabIndex = 3;
            this.gbx_startval.TabStop = false;
            this.gbx_startval.Text = "Startwerte";
            // 
            // panel_time_sv
            // 
            this.panel_time_sv.Controls.Add(this.label5);
            this.panel_time_sv.Controls.Add(this.lbl_b_start);
            this.panel_time_sv.Controls.Add(this.dtp_start);
            this.panel_time_sv.Controls.Add(this.lbl_b_end);
            this.panel_time_sv.Controls.Add(this.dtp_b_end);
            this.panel_time_sv.Location = new System.Drawing.Point(3, 16);
            this.panel_time_sv.Name = "panel_time_sv";
            this.panel_time_sv.Size = new System.Drawing.Size(324, 30);
            this.panel_time_sv.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 8);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "Zeit";
            // 
            // lbl_b_start
            // 
            this.lbl_b_start.AutoSize = true;
            this.lbl_b_start.Location = new System.Drawing.Point(77, 8);
            this.lbl_b_start.Name = "lbl_b_start";
            this.lbl_b_start.TabIndex = 1;
            this.lbl_b_start.Text = "von";
            // 
            // dtp_start
            // 
            this.dtp_start.CustomFormat = "HH:mm";
            this.dtp_start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_start.Location = new System.Drawing.Point(77, 5);
            this.dtp_start.Name = "dtp_start";
            this.dtp_start.Size = new System.Drawing.Size(60, 20);
            this.dtp_start.TabIndex = 2;
            this.dtp_start.ShowUpDown = true;
            this.dtp_start.ValueChanged += new System.EventHandler(this.dtp_start_ValueChanged);
            // 
            // lbl_b_end
            // 
            this.lbl_b_end.AutoSize = true;
            this.lbl_b_end.Location = new System.Drawing.Point(180, 8);
            this.lbl_b_end.Name = "lbl_b_end";
            this.lbl_b_end.TabIndex = 3;
            this.lbl_b_end.Text = "bis";
            // 
            // dtp_b_end
            // 
            this.dtp_b_end.CustomFormat = "HH:mm";
            this.dtp_b_end.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_b_end.Location = new System.Drawing.Point(210, 5);
            this.dtp_b_end.Name = "dtp_b_end";
            this.dtp_b_end.Size = new System.Drawing.Size(60, 20);
            this.dtp_b_end.TabIndex = 4;
            this.dtp_b_end.ShowUpDown = true;
            this.dtp_b_end.ValueChanged += new System.EventHandler(this.dtp_b_end_ValueChanged);
            // 
            // panel_bar1_sv
            // 
            this.panel_bar1_sv.Controls.Add(this.lbl_bar1_sv);
            this.panel_bar1_sv.Controls.Add(this.lbl_c1_sv);
            this.panel_bar1_sv.Controls.Add(this.trackBar10);
            this.panel_bar1_sv.Controls.Add(this.pb_c1_sv);
            this.panel_bar1_sv.Location = new System.Drawing.Point(3, 48);
            this.panel_bar1_sv.Name = "panel_bar1_sv";
            this.panel_bar1_sv.Size = new System.Drawing.Size(324, 51);
            this.panel_bar1_sv.TabIndex = 1;
            // 
            // lbl_bar1_sv
            // 
            this.lbl_bar1_sv.AutoSize = true;
            this.lbl_bar1_sv.Location = new System.Drawing.Point(3, 2);
            this.lbl_bar1_sv.Name = "lbl_bar1_sv";
            this.lbl_bar1_sv.TabIndex = 0;
            this.lbl_bar1_sv.Text = "Weiß";
            // 
            // lbl_c1_sv
            // 
            this.lbl_c1_sv.AutoSize = true;
            this.lbl_c1_sv.Location = new System.Drawing.Point(248, 25);
            this.lbl_c1_sv.Name = "lbl_c1_sv";
            this.lbl_c1_sv.TabIndex = 1;
            this.lbl_c1_sv.Text = "0.0%";
            // 
            // trackBar10
            // 
            this.trackBar10.AutoSize = false;
            this.trackBar10.Location = new System.Drawing.Point(0, 17);
            this.trackBar10.Name = "trackBar10";
            this.trackBar10.Size = new System.Drawing.Size(230, 30);
            this.trackBar10.TabIndex = 2;
            this.trackBar10.Maximum = 255;
            this.trackBar10.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar10.Scroll += new System.EventHandler(this.trackBar10_Scroll);
            // 
            // pb_c1_sv
            // 
            this.pb_c1_sv.BackColor = System.Drawing.Color.FloralWhite;
            this.pb_c1_sv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_c1_sv.Location = new System.Drawing.Point(240, 17);
            this.pb_c1_sv.Name = "pb_c1_sv";
            this.pb_c1_sv.Size = new System.Drawing.Size(75, 30);
            this.pb_c1_sv.TabIndex = 3;
            this.pb_c1_sv.TabStop = false;
            // 
            // panel_bar2_sv
            // 
            this.panel_bar2_sv.Controls.Add(this.lbl_bar2_sv);
            this.panel_bar2_sv.Controls.Add(this.lbl_c2_sv);
            this.panel_bar2_sv.Controls.Add(this.trackBar9);
            this.panel_bar2_sv.Controls.Add(this.pb_c2_sv);
            this.panel_bar2_sv.Location = new System.Drawing.Point(3, 99);
            this.panel_bar2_sv.Name = "panel_bar2_sv";
            this.panel_bar2_sv.Size = new System.Drawing.Size(324, 51);
            this.panel_bar2_sv.TabIndex = 2;
            // 
            // lbl_bar2_sv
            // 
            this.lbl_bar2_sv.AutoSize = true;
            this.lbl_bar2_sv.Location = new System.Drawing.Point(3, 2);
            this.lbl_bar2_sv.Name = "lbl_bar2_sv";
            this.lbl_bar2_sv.TabIndex = 0;
            this.lbl_bar2_sv.Text = "Blau";
            // 
            // lbl_c2_sv
            // 
            this.lbl_c2_sv.AutoSize = true;
            this.lbl_c2_sv.Location = new System.Drawing.Point(248, 25);
            this.lbl_c2_sv.Name = "lbl_c2_sv";
            this.lbl_c2_sv.TabIndex = 1;
            this.lbl_c2_sv.Text = "0.0%";
            // 
            // trackBar9
            // 
            this.trackBar9.AutoSize = false;
            this.trackBar9.Location = new System.Drawing.Point(0, 17);
            this.trackBar9.Name = "trackBar9";
            this.trackBar9.Size = new System.Drawing.Size(230, 30);
            this.trackBar9.TabIndex = 2;
            this.trackBar9.Maximum = 255;
            this.trackBar9.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar9.Scroll += new System.EventHandler(this.trackBar9_Scroll);
            // 
            // pb_c2_sv
            // 
            this.pb_c2_sv.BackColor = System.Drawing.Color.FloralWhite;
            this.pb_c2_sv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_c2_sv.Location = new System.Drawing.Point(240, 17);
            this.pb_c2_sv.Name = "pb_c2_sv";
            this.pb_c2_sv.Size = new System.Drawing.Size(75, 30);
            this.pb_c2_sv.TabIndex = 3;
            this.pb_c2_sv.TabStop = false;
            // 
            // panel_bar345_sv
            // 
            this.panel_bar345_sv.Controls.Add(this.lbl_bar3_sv);
            this.panel_bar345_sv.Controls.Add(this.trackBar8);
            this.panel_bar345_sv.Controls.Add(this.lbl_bar4_sv);
            this.panel_bar345_sv.Controls.Add(this.trackBar7);
            this.panel_bar345_sv.Controls.Add(this.lbl_bar5_sv);
            this.panel_bar345_sv.Controls.Add(this.trackBar6);
            this.panel_bar345_sv.Controls.Add(this.lbl_rgb_r_sv);
            this.panel_bar345_sv.Controls.Add(this.lbl_rgb_g_sv);
            this.panel_bar345_sv.Controls.Add(this.lbl_rgb_b_sv);
            this.panel_bar345_sv.Controls.Add(this.pb_rgb_sv);
            this.panel_bar345_sv.Location = new System.Drawing.Point(3, 150);
            this.panel_bar345_sv.Name = "panel_bar345_sv";
            this.panel_bar345_sv.Size = new System.Drawing.Size(324, 150);
            this.panel_bar345_sv.TabIndex = 3;
            // 
            // lbl_bar3_sv
            // 
            this.lbl_bar3_sv.AutoSize = true;
            this.lbl_bar3_sv.Location = new System.Drawing.Point(3, 2);
            this.lbl_bar3_sv.Name = "lbl_bar3_sv";
            this.lbl_bar3_sv.TabIndex = 0;
            this.lbl_bar3_sv.Text = "Rot";
            // 
            // trackBar8
            // 
            this.trackBar8.AutoSize = false;
            this.trackBar8.Location = new System.Drawing.Point(0, 17);
            this.trackBar8.Name = "trackBar8";
            this.trackBar8.Size = new System.Drawing.Size(230, 30);
            this.trackBar8.TabIndex = 1;
            this.trackBar8.Maximum = 255;
            this.trackBar8.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar8.Scroll += new System.EventHandler(this.trackBar8_Scroll);
            // 
            // lbl_bar4_sv
            // 
            this.lbl_bar4_sv.AutoSize = true;
            this.lbl_bar4_sv.Location = new System.Drawing.Point(3, 49);
            this.lbl_bar4_sv.Name = "lbl_bar4_sv";
            this.lbl_bar4_sv.TabIndex = 2;
            this.lbl_bar4_sv.Text = "Grün";
            // 
            // trackBar7
            // 
            this.trackBar7.AutoSize = false;
            this.trackBar7.Location = new System.Drawing.Point(0, 64);
            this.trackBar7.Name = "trackBar7";
            this.trackBar7.Size = new System.Drawing.Size(230, 30);
            this.trackBar7.TabIndex = 3;
            this.trackBar7.Maximum = 255;
            this.trackBar7.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar7.Scroll += new System.EventHandler(this.trackBar7_Scroll);
            // 
            // lbl_bar5_sv
            // 
            this.lbl_bar5_sv.AutoSize = true;
            this.lbl_bar5_sv.Location = new System.Drawing.Point(3, 96);
            this.lbl_bar5_sv.Name = "lbl_bar5_sv";
            this.lbl_bar5_sv.TabIndex = 4;
            this.lbl_bar5_sv.Text = "Blau";
            // 
            // trackBar6
            // 
            this.trackBar6.AutoSize = false;
            this.trackBar6.Location = new System.Drawing.Point(0, 111);
            this.trackBar6.Name = "trackBar6";
            this.trackBar6.Size = new System.Drawing.Size(230, 30);
            this.trackBar6.TabIndex = 5;
            this.trackBar6.Maximum = 255;
            this.trackBar6.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar6.Scroll += new System.EventHandler(this.trackBar6_Scroll);
            // 
            // lbl_rgb_r_sv
            // 
            this.lbl_rgb_r_sv.AutoSize = true;
            this.lbl_rgb_r_sv.Location = new System.Drawing.Point(248, 35);
            this.lbl_rgb_r_sv.Name = "lbl_rgb_r_sv";
            this.lbl_rgb_r_sv.TabIndex = 6;
            this.lbl_rgb_r_sv.Text = "R 0.0%";
            // 
            // lbl_rgb_g_sv
            // 
            this.lbl_rgb_g_sv.AutoSize = true;
            this.lbl_rgb_g_sv.Location = new System.Drawing.Point(248, 70);
            this.lbl_rgb_g_sv.Name = "lbl_rgb_g_sv";
            this.lbl_rgb_g_sv.TabIndex = 7;
            this.lbl_rgb_g_sv.Text = "G 0.0%";
            // 
            // lbl_rgb_b_sv
            // 
            this.lbl_rgb_b_sv.AutoSize = true;
            this.lbl_rgb_b_sv.Location = new System.Drawing.Point(248, 105);
            this.lbl_rgb_b_sv.Name = "lbl_rgb_b_sv";
            this.lbl_rgb_b_sv.TabIndex = 8;
            this.lbl_rgb_b_sv.Text = "B 0.0%";
            // 
            // pb_rgb_sv
            // 
            this.pb_rgb_sv.BackColor = System.Drawing.Color.FloralWhite;
            this.pb_rgb_sv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_rgb_sv.Location = new System.Drawing.Point(240, 17);
            this.pb_rgb_sv.Name = "pb_rgb_sv";
            this.pb_rgb_sv.Size = new System.Drawing.Size(75, 124);
            this.pb_rgb_sv.TabIndex = 9;
            this.pb_rgb_sv.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.dtp_end);
            this.panel2.Controls.Add(this.panel_bar1_ev);
            this.panel2.Controls.Add(this.panel_bar2_ev);
            this.panel2.Controls.Add(this.panel_bar345_ev);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(350, 170);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(330, 310);
            this.panel2.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 8);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "Endzeit";
            // 
            // dtp_end
            // 
            this.dtp_end.CustomFormat = "HH:mm";
            this.dtp_end.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_end.Location = new System.Drawing.Point(77, 5);
            this.dtp_end.Name = "dtp_end";
            this.dtp_end.Size = new System.Drawing.Size(60, 20);
            this.dtp_end.TabIndex = 1;
            this.dtp_end.ShowUpDown = true;
            this.dtp_end.ValueChanged += new System.EventHandler(this.dtp_end_ValueChanged);
            // 
            // panel_bar1_ev
            // 
            this.panel_bar1_ev.Controls.Add(this.lbl_bar1_ev);
            this.panel_bar1_ev.Controls.Add(this.lbl_c1_ev);
            this.panel_bar1_ev.Controls.Add(this.trackBar5);
            this.panel_bar1_ev.Controls.Add(this.pb_c1_ev);
            this.panel_bar1_ev.Location = new System.Drawing.Point(3, 48);
            this.panel_bar1_ev.Name = "panel_bar1_ev";
            this.panel_bar1_ev.Size = new System.Drawing.Size(324, 51);
            this.panel_bar1_ev.TabIndex = 1;
            // 
            // lbl_bar1_ev
            // 
            this.lbl_bar1_ev.AutoSize = true;
            this.lbl_bar1_ev.Location = new System.Drawing.Point(3, 2);
            this.lbl_bar1_ev.Name = "lbl_bar1_ev";
            this.lbl_bar1_ev.TabIndex = 0;
            this.lbl_bar1_ev.Text = "Weiß";
            // 
            // lbl_c1_ev
            // 
            this.lbl_c1_ev.AutoSize = true;
            this.lbl_c1_ev.Location = new System.Drawing.Point(248, 25);
            this.lbl_c1_ev.Name = "lbl_c1_ev";
            this.lbl_c1_ev.TabIndex = 1;
            this.lbl_c1_ev.Text = "0.0%";
            // 
            // trackBar5
            // 
            this.trackBar5.AutoSize = false;
            this.trackBar5.Location = new System.Drawing.Point(0, 17);
            this.trackBar5.Name = "trackBar5";
            this.trackBar5.Size = new System.Drawing.Size(230, 30);
            this.trackBar5.TabIndex = 2;
            this.trackBar5.Maximum = 255;
            this.trackBar5.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar5.Scroll += new System.EventHandler(this.trackBar5_Scroll);
            // 
            // pb_c1_ev
            // 
            this.pb_c1_ev.BackColor = System.Drawing.Color.FloralWhite;
            this.pb_c1_ev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_c1_ev.Location = new System.Drawing.Point(240, 17);
            this.pb_c1_ev.Name = "pb_c1_ev";
            this.pb_c1_ev.Size = new System.Drawing.Size(75, 30);
            this.pb_c1_ev.TabIndex = 3;
            this.pb_c1_ev.TabStop = false;
            // 
            // panel_bar2_ev
            // 
            this.panel_bar2_ev.Controls.Add(this.lbl_bar2_ev);
            this.panel_bar2_ev.Controls.Add(this.lbl_c2_ev);
            this.panel_bar2_ev.Controls.Add(this.trackBar4);
            this.panel_bar2_ev.Controls.Add(this.pb_c2_ev);
            this.panel_bar2_ev.Location = new System.Drawing.Point(3, 99);
            this.panel_bar2_ev.Name = "panel_bar2_ev";
            this.panel_bar2_ev.Size = new System.Drawing.Size(324, 51);
            this.panel_bar2_ev.TabIndex = 2;
            // 
            // lbl_bar2_ev
            // 
            this.lbl_bar2_ev.AutoSize = true;
            this.lbl_bar2_ev.Location = new System.Drawing.Point(3, 2);
            this.lbl_bar2_ev.Name = "lbl_bar2_ev";
            this.lbl_bar2_ev.TabIndex = 0;
            this.lbl_bar2_ev.Text = "Blau";
            // 
            // lbl_c2_ev
            // 
            this.lbl_c2_ev.AutoSize = true;
            this.lbl_c2_ev.Location = new System.Drawing.Point(248, 25);
            this.lbl_c2_ev.Name = "lbl_c2_ev";
            this.lbl_c2_ev.TabIndex = 1;
            this.lbl_c2_ev.Text = "0.0%";
            // 
            // trackBar4
            // 
            this.trackBar4.AutoSize = false;
            this.trackBar4.Location = new System.Drawing.Point(0, 17);
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.Size = new System.Drawing.Size(230, 30);
            this.trackBar4.TabIndex = 2;
            this.trackBar4.Maximum = 255;
            this.trackBar4.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar4.Scroll += new System.EventHandler(this.trackBar4_Scroll);
            // 
            // pb_c2_ev
            // 
            this.pb_c2_ev.BackColor = System.Drawing.Color.FloralWhite;
            this.pb_c2_ev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_c2_ev.Location = new System.Drawing.Point(240, 17);
            this.pb_c2_ev.Name = "pb_c2_ev";
            this.pb_c2_ev.Size = new System.Drawing.Size(75, 30);
            this.pb_c2_ev.TabIndex = 3;
            this.pb_c2_ev.TabStop = false;
            // 
            // panel_bar345_ev
            // 
            this.panel_bar345_ev.Controls.Add(this.lbl_bar3_ev);
            this.panel_bar345_ev.Controls.Add(this.trackBar3);
            this.panel_bar345_ev.Controls.Add(this.lbl_bar4_ev);
            this.panel_bar345_ev.Controls.Add(this.trackBar2);
            this.panel_bar345_ev.Controls.Add(this.lbl_bar5_ev);
            this.panel_bar345_ev.Controls.Add(this.trackBar1);
            this.panel_bar345_ev.Controls.Add(this.lbl_rgb_r_ev);
            this.panel_bar345_ev.Controls.Add(this.lbl_rgb_g_ev);
            this.panel_bar345_ev.Controls.Add(this.lbl_rgb_b_ev);
            this.panel_bar345_ev.Controls.Add(this.pb_rgb_ev);
            this.panel_bar345_ev.Location = new System.Drawing.Point(3, 150);
            this.panel_bar345_ev.Name = "panel_bar345_ev";
            this.panel_bar345_ev.Size = new System.Drawing.Size(324, 150);
            this.panel_bar345_ev.TabIndex = 3;
            // 
            // lbl_bar3_ev
            // 
            this.lbl_bar3_ev.AutoSize = true;
            this.lbl_bar3_ev.Location = new System.Drawing.Point(3, 2);
            this.lbl_bar3_ev.Name = "lbl_bar3_ev";
            this.lbl_bar3_ev.TabIndex = 0;
            this.lbl_bar3_ev.Text = "Rot";
            // 
            // trackBar3
            // 
            this.trackBar3.AutoSize = false;
            this.trackBar3.Location = new System.Drawing.Point(0, 17);
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(230, 30);
            this.trackBar3.TabIndex = 1;
            this.trackBar3.Maximum = 255;
            this.trackBar3.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar3.Scroll += new System.EventHandler(this.trackBar3_Scroll);
            // 
            // lbl_bar4_ev
            // 
            this.lbl_bar4_ev.AutoSize = true;
            this.lbl_bar4_ev.Location = new System.Drawing.Point(3, 49);
            this.lbl_bar4_ev.Name = "lbl_bar4_ev";
            this.lbl_bar4_ev.TabIndex = 2;
            this.lbl_bar4_ev.Text = "Grün";
            // 
            // trackBar2
            // 
            this.trackBar2.AutoSize = false;
            this.trackBar2.Location = new System.Drawing.Point(0, 64);
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(230, 30);
            this.trackBar2.TabIndex = 3;
            this.trackBar2.Maximum = 255;
            this.trackBar2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // lbl_bar5_ev
            // 
            this.lbl_bar5_ev.AutoSize = true;
            this.lbl_bar5_ev.Location = new System.Drawing.Point(3, 96);
            this.lbl_bar5_ev.Name = "lbl_bar5_ev";
            this.lbl_bar5_ev.TabIndex = 4;
            this.lbl_bar5_ev.Text = "Blau";
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.Location = new System.Drawing.Point(0, 111);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(230, 30);
            this.trackBar1.TabIndex = 5;
            this.trackBar1.Maximum = 255;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // lbl_rgb_r_ev
            // 
            this.lbl_rgb_r_ev.AutoSize = true;
            this.lbl_rgb_r_ev.Location = new System.Drawing.Point(248, 35);
            this.lbl_rgb_r_ev.Name = "lbl_rgb_r_ev";
            this.lbl_rgb_r_ev.TabIndex = 6;
            this.lbl_rgb_r_ev.Text = "R 0.0%";
            // 
            // lbl_rgb_g_ev
            // 
            this.lbl_rgb_g_ev.AutoSize = true;
            this.lbl_rgb_g_ev.Location = new System.Drawing.Point(248, 70);
            this.lbl_rgb_g_ev.Name = "lbl_rgb_g_ev";
            this.lbl_rgb_g_ev.TabIndex = 7;
            this.lbl_rgb_g_ev.Text = "G 0.0%";
            // 
            // lbl_rgb_b_ev
            // 
            this.lbl_rgb_b_ev.AutoSize = true;
            this.lbl_rgb_b_ev.Location = new System.Drawing.Point(248, 105);
            this.lbl_rgb_b_ev.Name = "lbl_rgb_b_ev";
            this.lbl_rgb_b_ev.TabIndex = 8;
            this.lbl_rgb_b_ev.Text = "B 0.0%";
            // 
            // pb_rgb_ev
            // 
            this.pb_rgb_ev.BackColor = System.Drawing.Color.FloralWhite;
            this.pb_rgb_ev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_rgb_ev.Location = new System.Drawing.Point(240, 17);
            this.pb_rgb_ev.Name = "pb_rgb_ev";
            this.pb_rgb_ev.Size = new System.Drawing.Size(75, 124);
            this.pb_rgb_ev.TabIndex = 9;
            this.pb_rgb_ev.TabStop = false;
            // 
            // panel_break_options
            // 
            this.panel_break_options.Controls.Add(this.lbl_r_time);
            this.panel_break_options.Controls.Add(this.dtp_ramp);
            this.panel_break_options.Controls.Add(this.lbl_break);
            this.panel_break_options.Controls.Add(this.cbx_break);
            this.panel_break_options.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_break_options.Visible = false;
            this.panel_break_options.Location = new System.Drawing.Point(350, 170);
            this.panel_break_options.Name = "panel_break_options";
            this.panel_break_options.Size = new System.Drawing.Size(330, 70);
            this.panel_break_options.TabIndex = 5;
            // 
            // lbl_r_time
            // 
            this.lbl_r_time.AutoSize = true;
            this.lbl_r_time.Location = new System.Drawing.Point(6, 10);
            this.lbl_r_time.Name = "lbl_r_time";
            this.lbl_r_time.TabIndex = 0;
            this.lbl_r_time.Text = "Rampenzeit";
            // 
            // dtp_ramp
            // 
            this.dtp_ramp.CustomFormat = "HH:mm";
            this.dtp_ramp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_ramp.Location = new System.Drawing.Point(113, 7);
            this.dtp_ramp.Name = "dtp_ramp";
            this.dtp_ramp.Size = new System.Drawing.Size(60, 20);
            this.dtp_ramp.TabIndex = 1;
            this.dtp_ramp.ShowUpDown = true;
            this.dtp_ramp.ValueChanged += new System.EventHandler(this.dtp_ramp_ValueChanged);
            // 
            // lbl_break
            // 
            this.lbl_break.AutoSize = true;
            this.lbl_break.Location = new System.Drawing.Point(6, 40);
            this.lbl_break.Name = "lbl_break";
            this.lbl_break.TabIndex = 2;
            this.lbl_break.Text = "Pause";
            // 
            // cbx_break
            // 
            this.cbx_break.Items.AddRange(new object[] {
            "Aus",
            "An"});
            this.cbx_break.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_break.FormattingEnabled = true;
            this.cbx_break.Location = new System.Drawing.Point(113, 37);
            this.cbx_break.Name = "cbx_break";
            this.cbx_break.Size = new System.Drawing.Size(80, 21);
            this.cbx_break.TabIndex = 3;
            this.cbx_break.SelectedIndexChanged += new System.EventHandler(this.cbx_break_SelectedIndexChanged);
            // 
            // gbx_dia
            // 
            this.gbx_dia.Controls.Add(this.label7);
            this.gbx_dia.Controls.Add(this.cbx_ch1);
            this.gbx_dia.Controls.Add(this.cbx_ch2);
            this.gbx_dia.Controls.Add(this.cbx_ch3_5);
            this.gbx_dia.Controls.Add(this.btn_draw);
            this.gbx_dia.Controls.Add(this.button1);
            this.gbx_dia.Controls.Add(this.pictureBox1);
            this.gbx_dia.Location = new System.Drawing.Point(690, 60);
            this.gbx_dia.Name = "gbx_dia";
            this.gbx_dia.Size = new System.Drawing.Size(324, 420);
            this.gbx_dia.TabIndex = 6;
            this.gbx_dia.TabStop = false;
            this.gbx_dia.Text = "Diagramm";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 18);
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            this.label7.Text = "Kanäle";
            // 
            // cbx_ch1
            // 
            this.cbx_ch1.AutoSize = true;
            this.cbx_ch1.Location = new System.Drawing.Point(15, 36);
            this.cbx_ch1.Name = "cbx_ch1";
            this.cbx_ch1.TabIndex = 1;
            this.cbx_ch1.Text = "Weiß";
            this.cbx_ch1.UseVisualStyleBackColor = true;
            this.cbx_ch1.CheckedChanged += new System.EventHandler(this.cbx_ch1_CheckedChanged);
            // 
            // cbx_ch2
            // 
            this.cbx_ch2.AutoSize = true;
            this.cbx_ch2.Location = new System.Drawing.Point(15, 60);
            this.cbx_ch2.Name = "cbx_ch2";
            this.cbx_ch2.TabIndex = 2;
            this.cbx_ch2.Text = "Blau";
            this.cbx_ch2.UseVisualStyleBackColor = true;
            this.cbx_ch2.CheckedChanged += new System.EventHandler(this.cbx_ch2_CheckedChanged);
            // 
            // cbx_ch3_5
            // 
            this.cbx_ch3_5.AutoSize = true;
            this.cbx_ch3_5.Location = new System.Drawing.Point(15, 84);
            this.cbx_ch3_5.Name = "cbx_ch3_5";
            this.cbx_ch3_5.TabIndex = 3;
            this.cbx_ch3_5.Text = "RGB";
            this.cbx_ch3_5.UseVisualStyleBackColor = true;
            this.cbx_ch3_5.CheckedChanged += new System.EventHandler(this.cbx_ch3_5_CheckedChanged);
            // 
            // btn_draw
            // 
            this.btn_draw.Location = new System.Drawing.Point(15, 115);
            this.btn_draw.Name = "btn_draw";
            this.btn_draw.Size = new System.Drawing.Size(150, 23);
            this.btn_draw.TabIndex = 4;
            this.btn_draw.Text = "Diagramm zeichnen";
            this.btn_draw.UseVisualStyleBackColor = true;
            this.btn_draw.Click += new System.EventHandler(this.btn_draw_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(15, 150);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "Diagrammfarben";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(175, 150);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 23);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pbx_dia
            // 
            this.pbx_dia.BackColor = System.Drawing.Color.Black;
            this.pbx_dia.Location = new System.Drawing.Point(40, 520);
            this.pbx_dia.Name = "pbx_dia";
            this.pbx_dia.Size = new System.Drawing.Size(944, 210);
            this.pbx_dia.TabIndex = 7;
            this.pbx_dia.TabStop = false;
            // 
            // lbl_dia_time_1
            // 
            this.lbl_dia_time_1.AutoSize = true;
            this.lbl_dia_time_1.Location = new System.Drawing.Point(23, 503);
            this.lbl_dia_time_1.Name = "lbl_dia_time_1";
            this.lbl_dia_time_1.TabIndex = 8;
            this.lbl_dia_time_1.Text = "00:00";
            // 
            // lbl_dia_time_2
            // 
            this.lbl_dia_time_2.AutoSize = true;
            this.lbl_dia_time_2.Location = new System.Drawing.Point(180, 503);
            this.lbl_dia_time_2.Name = "lbl_dia_time_2";
            this.lbl_dia_time_2.TabIndex = 9;
            this.lbl_dia_time_2.Text = "04:00";
            // 
            // lbl_dia_time_3
            // 
            this.lbl_dia_time_3.AutoSize = true;
            this.lbl_dia_time_3.Location = new System.Drawing.Point(337, 503);
            this.lbl_dia_time_3.Name = "lbl_dia_time_3";
            this.lbl_dia_time_3.TabIndex = 10;
            this.lbl_dia_time_3.Text = "08:00";
            // 
            // lbl_dia_time_4
            // 
            this.lbl_dia_time_4.AutoSize = true;
            this.lbl_dia_time_4.Location = new System.Drawing.Point(494, 503);
            this.lbl_dia_time_4.Name = "lbl_dia_time_4";
            this.lbl_dia_time_4.TabIndex = 11;
            this.lbl_dia_time_4.Text = "12:00";
            // 
            // lbl_dia_time_5
            // 
            this.lbl_dia_time_5.AutoSize = true;
            this.lbl_dia_time_5.Location = new System.Drawing.Point(651, 503);
            this.lbl_dia_time_5.Name = "lbl_dia_time_5";
            this.lbl_dia_time_5.TabIndex = 12;
            this.lbl_dia_time_5.Text = "16:00";
            // 
            // lbl_dia_time_6
            // 
            this.lbl_dia_time_6.AutoSize = true;
            this.lbl_dia_time_6.Location = new System.Drawing.Point(808, 503);
            this.lbl_dia_time_6.Name = "lbl_dia_time_6";
            this.lbl_dia_time_6.TabIndex = 13;
            this.lbl_dia_time_6.Text = "20:00";
            // 
            // lbl_dia_time_7
            // 
            this.lbl_dia_time_7.AutoSize = true;
            this.lbl_dia_time_7.Location = new System.Drawing.Point(965, 503);
            this.lbl_dia_time_7.Name = "lbl_dia_time_7";
            this.lbl_dia_time_7.TabIndex = 14;
            this.lbl_dia_time_7.Text = "24:00";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1024, 740);
            this.Controls.Add(this.lbl_dia_time_7);
            this.Controls.Add(this.lbl_dia_time_6);
            this.Controls.Add(this.lbl_dia_time_5);
            this.Controls.Add(this.lbl_dia_time_4);
            this.Controls.Add(this.lbl_dia_time_3);
            this.Controls.Add(this.lbl_dia_time_2);
            this.Controls.Add(this.lbl_dia_time_1);
            this.Controls.Add(this.pbx_dia);
            this.Controls.Add(this.gbx_dia);
            this.Controls.Add(this.panel_break_options);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.gbx_startval);
            this.Controls.Add(this.gbx_select);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel_title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CON1 Konfigurator";
            ((System.ComponentModel.ISupportInitialize)(this.pbx_dia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbx_dia.ResumeLayout(false);
            this.gbx_dia.PerformLayout();
            this.panel_break_options.ResumeLayout(false);
            this.panel_break_options.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_rgb_ev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            this.panel_bar345_ev.ResumeLayout(false);
            this.panel_bar345_ev.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_c2_ev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
            this.panel_bar2_ev.ResumeLayout(false);
            this.panel_bar2_ev.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_c1_ev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar5)).EndInit();
            this.panel_bar1_ev.ResumeLayout(false);
            this.panel_bar1_ev.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_rgb_sv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar8)).EndInit();
            this.panel_bar345_sv.ResumeLayout(false);
            this.panel_bar345_sv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_c2_sv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar9)).EndInit();
            this.panel_bar2_sv.ResumeLayout(false);
            this.panel_bar2_sv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_c1_sv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar10)).EndInit();
            this.panel_bar1_sv.ResumeLayout(false);
            this.panel_bar1_sv.PerformLayout();
            this.panel_time_sv.ResumeLayout(false);
            this.panel_time_sv.PerformLayout();
            this.gbx_startval.ResumeLayout(false);
            this.gbx_startval.PerformLayout();
            this.gbx_select.ResumeLayout(false);
            this.gbx_select.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem neuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem öffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speichernUnterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupModusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem standardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tabelleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cON1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem firmwareUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.GroupBox gbx_select;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbx_sel_output;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbx_con_prod;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbx_sel_mode;
        private System.Windows.Forms.GroupBox gbx_startval;
        private System.Windows.Forms.Panel panel_time_sv;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_b_start;
        private System.Windows.Forms.DateTimePicker dtp_start;
        private System.Windows.Forms.Label lbl_b_end;
        private System.Windows.Forms.DateTimePicker dtp_b_end;
        private System.Windows.Forms.Panel panel_bar1_sv;
        private System.Windows.Forms.Label lbl_bar1_sv;
        private System.Windows.Forms.Label lbl_c1_sv;
        private System.Windows.Forms.TrackBar trackBar10;
        private System.Windows.Forms.PictureBox pb_c1_sv;
        private System.Windows.Forms.Panel panel_bar2_sv;
        private System.Windows.Forms.Label lbl_bar2_sv;
        private System.Windows.Forms.Label lbl_c2_sv;
        private System.Windows.Forms.TrackBar trackBar9;
        private System.Windows.Forms.PictureBox pb_c2_sv;
        private System.Windows.Forms.Panel panel_bar345_sv;
        private System.Windows.Forms.Label lbl_bar3_sv;
        private System.Windows.Forms.TrackBar trackBar8;
        private System.Windows.Forms.Label lbl_bar4_sv;
        private System.Windows.Forms.TrackBar trackBar7;
        private System.Windows.Forms.Label lbl_bar5_sv;
        private System.Windows.Forms.TrackBar trackBar6;
        private System.Windows.Forms.Label lbl_rgb_r_sv;
        private System.Windows.Forms.Label lbl_rgb_g_sv;
        private System.Windows.Forms.Label lbl_rgb_b_sv;
        private System.Windows.Forms.PictureBox pb_rgb_sv;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtp_end;
        private System.Windows.Forms.Panel panel_bar1_ev;
        private System.Windows.Forms.Label lbl_bar1_ev;
        private System.Windows.Forms.Label lbl_c1_ev;
        private System.Windows.Forms.TrackBar trackBar5;
        private System.Windows.Forms.PictureBox pb_c1_ev;
        private System.Windows.Forms.Panel panel_bar2_ev;
        private System.Windows.Forms.Label lbl_bar2_ev;
        private System.Windows.Forms.Label lbl_c2_ev;
        private System.Windows.Forms.TrackBar trackBar4;
        private System.Windows.Forms.PictureBox pb_c2_ev;
        private System.Windows.Forms.Panel panel_bar345_ev;
        private System.Windows.Forms.Label lbl_bar3_ev;
        private System.Windows.Forms.TrackBar trackBar3;
        private System.Windows.Forms.Label lbl_bar4_ev;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.Label lbl_bar5_ev;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label lbl_rgb_r_ev;
        private System.Windows.Forms.Label lbl_rgb_g_ev;
        private System.Windows.Forms.Label lbl_rgb_b_ev;
        private System.Windows.Forms.PictureBox pb_rgb_ev;
        private System.Windows.Forms.Panel panel_break_options;
        private System.Windows.Forms.Label lbl_r_time;
        private System.Windows.Forms.DateTimePicker dtp_ramp;
        private System.Windows.Forms.Label lbl_break;
        private System.Windows.Forms.ComboBox cbx_break;
        private System.Windows.Forms.GroupBox gbx_dia;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox cbx_ch1;
        private System.Windows.Forms.CheckBox cbx_ch2;
        private System.Windows.Forms.CheckBox cbx_ch3_5;
        private System.Windows.Forms.Button btn_draw;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pbx_dia;
        private System.Windows.Forms.Label lbl_dia_time_1;
        private System.Windows.Forms.Label lbl_dia_time_2;
        private System.Windows.Forms.Label lbl_dia_time_3;
        private System.Windows.Forms.Label lbl_dia_time_4;
        private System.Windows.Forms.Label lbl_dia_time_5;
        private System.Windows.Forms.Label lbl_dia_time_6;
        private System.Windows.Forms.Label lbl_dia_time_7;
        private System.Windows.Forms.Timer timer1;

    }
}
