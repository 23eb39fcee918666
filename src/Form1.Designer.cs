using System;
using System.Drawing;
using System.Windows.Forms;

namespace CON1_Configurator
{
    public partial class Form1 : Form
    {
        private void calcAndSetRampTime(int sunOrMoon, int rt)
        {
            int offSetModule = 0;
            int offsetSun = 0;
            int offsetMoon = 0;

            int sunSV_h = 0;
            int sunSV_m = 0;
            int moonSV_h = 0;
            int moonSV_m = 0;

            if (sunOrMoon == 3) offSetModule = 8;

            sunSV_h = temp_arr[ACT_OUTPUT, 4 + offSetModule, 0];
            sunSV_m = temp_arr[ACT_OUTPUT, 4 + offSetModule, 1];

            moonSV_h = temp_arr[ACT_OUTPUT, 7 + offSetModule, 0];
            moonSV_m = temp_arr[ACT_OUTPUT, 7 + offSetModule, 1];

            offsetSun = sunSV_h * 60 + sunSV_m;
            offsetMoon = moonSV_h * 60 + moonSV_m;


            int newRampTimeStart = 0;
            int newRampTimeEnd = 0;
            int newRampTimeStartHour = 0;
            int newRampTimeStartMinute = 0;
            int newRampTimeEndHour = 0;
            int newRampTimeEndMinute = 0;

            if (offsetSun + rt >= 1440)
            {
                newRampTimeStart = offsetSun + rt - 1440;
            }
            else
            {
                newRampTimeStart = offsetSun + rt;
            }

            if (offsetMoon - rt < 0)
            {
                newRampTimeEnd = 1440 + offsetMoon - rt;
            }
            else
            {
                newRampTimeEnd = offsetMoon - rt;
            }

            newRampTimeStartHour = newRampTimeStart / 60;
            newRampTimeStartMinute = newRampTimeStart - (newRampTimeStartHour * 60);
            newRampTimeEndHour = newRampTimeEnd / 60;
            newRampTimeEndMinute = newRampTimeEnd - (newRampTimeEndHour * 60);


            temp_arr[ACT_OUTPUT, 5 + offSetModule, 0] = newRampTimeStartHour;
            temp_arr[ACT_OUTPUT, 5 + offSetModule, 1] = newRampTimeStartMinute;
            temp_arr[ACT_OUTPUT, 6 + offSetModule, 0] = newRampTimeEndHour;
            temp_arr[ACT_OUTPUT, 6 + offSetModule, 1] = newRampTimeEndMinute;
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
            int vslS1 = 0;
            int vslE1 = 0;
            int calcTime2_1 = 0;
            int calcTime2_2 = 0;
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
                vslS1 = valBSRT - valSRT;
                vslE1 = valBECT - valSRT;
            }
            else
            {
                calcTime1 = 1440 - valSRT + valECT;

                if (valBSRT < valSRT)
                {
                    vslS1 = 1440 - valSRT + valBSRT;
                }
                else
                {
                    vslS1 = valBSRT - valSRT;
                }
                if (valBECT < valSRT)
                {
                    vslE1 = 1440 - valSRT + valBECT;
                }
                else
                {
                    vslE1 = valBECT - valSRT;
                }
            }


            for (int k = 0; k < 5; k++)
            {
                if (breakToCalc == 0)
                {
                    calcTime2_1 = temp_arr[ACT_OUTPUT, SUN_START, 2 + k];
                    calcTime2_2 = temp_arr[ACT_OUTPUT, SUN_END, 2 + k];
                }
                else if (breakToCalc == 1)
                {
                    calcTime2_1 = temp_arr[ACT_OUTPUT, MOON_START, 2 + k];
                    calcTime2_2 = temp_arr[ACT_OUTPUT, MOON_END, 2 + k];
                }

                if (calcTime2_1 <= calcTime2_2)
                {
                    difference = calcTime2_2 - calcTime2_1;
                    diffPerMinute = (double)difference / (double)calcTime1;
                    calcedValBS = calcTime2_1 + Convert.ToInt16((double)vslS1 * diffPerMinute);
                    calcedValBE = calcTime2_1 + Convert.ToInt16((double)vslE1 * diffPerMinute);
                }
                else
                {
                    difference = calcTime2_1 - calcTime2_2;
                    diffPerMinute = (double)difference / (double)calcTime1;
                    calcedValBS = calcTime2_1 - Convert.ToInt16((double)vslS1 * diffPerMinute);
                    calcedValBE = calcTime2_1 - Convert.ToInt16((double)vslE1 * diffPerMinute);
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
            pbx_dia.Image = new Bitmap(pbx_dia.Width, pbx_dia.Height);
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
                p = new Pen(pb_c1_sv.BackColor, 2);
            }
            else if (ch_nr == CH2 || ch_nr == 4)
            {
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
                            k = (double)(ptY_old - ptY) / (double)(1440 - (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]) + (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 1]));
                        }
                        else
                        {
                            k = (double)(ptY_old - ptY) / (double)(1440 - (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]) + (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 1]));
                        }
                        temp1 = Convert.ToInt16(ptY_old - k * (1440 - (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1])));
                    }
                    else
                    {
                        if (i == arr_order_size[ACT_OUTPUT] - 1)
                        {
                            k = (double)(ptY - ptY_old) / (double)(1440 - (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]) + (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, 0], 1]));
                        }
                        else
                        {
                            k = (double)(ptY - ptY_old) / (double)(1440 - (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1]) + (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i + 1], 1]));
                        }
                        temp1 = Convert.ToInt16(ptY_old + k * (1440 - (temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 0] * 60 + temp_arr[ACT_OUTPUT, arr_order[ACT_OUTPUT, i], 1])));
                    }
                    p3 = new Point(st, temp1);
                    g.DrawLine(p, p1, p3);
                    p3 = new Point(0, temp1);
                    g.DrawLine(p, p3, p2);
                }
            }
        }
    }
}
