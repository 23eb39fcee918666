/*
 * Lets the user pick the diagram's background and grid colours. The constructor fills the two
 * preview boxes and the dialog texts from dia_conf. Each Change button goes through pick_color,
 * which keeps the choice only in that box's BackColor. btn_ok_Click turns those two BackColors
 * back into numbers, and Cancel writes nothing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CON1_Configurator
{
    /// <summary>
    /// Curve colours: reads dia_conf (TOOL_LANG, background R G B, grid R G B) and on OK writes
    /// dia_confn ("1", then the six values), which Form1's timer1_Tick applies.
    /// </summary>
    public partial class Form2 : Form
    {
        /// <summary>
        /// The row is TOOL_LANG (0 German, 1 English) and the column is the control: 0 title, 1 and
        /// 2 labels, 3 both Change buttons, 4 Cancel.
        /// </summary>
        string[,] dlgText = new string[2, 5]
        {
            { "Diagrammfarben", "Hintergrund", "Raster", "Ändern...", "Abbrechen" },
            { "Curve colours", "Background", "Grid", "Change...", "Cancel" }
        };

        public Form2()
        {
            InitializeComponent();
            using (StreamReader dia_read_dat = new StreamReader(Path.Combine(Form1.tFolder, "dia_conf")))
            {
                // Only 0 and 1 are valid rows; any other value makes the dlgText lookups below
                // throw.
                int TOOL_LANG = Convert.ToInt16(dia_read_dat.ReadLine());
                // Red, green and blue are read in that order, and each must be between 0 and 255
                // or Color.FromArgb throws.
                pb_bg.BackColor = Color.FromArgb(
                Convert.ToInt16(dia_read_dat.ReadLine()),
                Convert.ToInt16(dia_read_dat.ReadLine()),
                Convert.ToInt16(dia_read_dat.ReadLine()));
                pb_grid.BackColor = Color.FromArgb(
                Convert.ToInt16(dia_read_dat.ReadLine()),
                Convert.ToInt16(dia_read_dat.ReadLine()),
                Convert.ToInt16(dia_read_dat.ReadLine()));

                this.Text = dlgText[TOOL_LANG, 0];
                lbl_bg.Text = dlgText[TOOL_LANG, 1];
                lbl_grid.Text = dlgText[TOOL_LANG, 2];
                btn_bg.Text = dlgText[TOOL_LANG, 3];
                btn_grid.Text = dlgText[TOOL_LANG, 3];
                btn_cancel.Text = dlgText[TOOL_LANG, 4];
            }
        }

        private void btn_bg_Click(object sender, EventArgs e)
        {
            pick_color(pb_bg);
        }

        private void btn_grid_Click(object sender, EventArgs e)
        {
            pick_color(pb_grid);
        }

        private void pick_color(PictureBox pb)
        {
            ColorDialog colorDialog = new ColorDialog();
            // Preselects the current colour, so cancelling the picker leaves the box unchanged.
            colorDialog.Color = pb.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                pb.BackColor = colorDialog.Color;
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            using (StreamWriter dia_write_dat = new StreamWriter(Path.Combine(Form1.tFolder, "dia_confn")))
            {
                dia_write_dat.WriteLine("1");
                // Writes the channels as decimal bytes in the same order the constructor reads
                // them; a white background gives 255, 255, 255.
                dia_write_dat.WriteLine(Convert.ToString(pb_bg.BackColor.R));
                dia_write_dat.WriteLine(Convert.ToString(pb_bg.BackColor.G));
                dia_write_dat.WriteLine(Convert.ToString(pb_bg.BackColor.B));
                dia_write_dat.WriteLine(Convert.ToString(pb_grid.BackColor.R));
                dia_write_dat.WriteLine(Convert.ToString(pb_grid.BackColor.G));
                dia_write_dat.WriteLine(Convert.ToString(pb_grid.BackColor.B));
            }
        }
    }
}
