using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CON1_Configurator
{
    public partial class Form1 : Form
    {
        // Points of a day program, the second index of temp_arr
        const int SUNRISE_START = 0;
        const int SUNRISE_END = 1;
        const int SUN_START = 2;
        const int SUN_END = 3;
        const int SUN_BREAK_START_START = 4;
        const int SUN_BREAK_START_END = 5;
        const int SUN_BREAK_END_START = 6;
        const int SUN_BREAK_END_END = 7;
        const int SUNSET_START = 8;
        const int SUNSET_END = 9;
        const int MOON_START = 10;
        const int MOON_END = 11;
        const int MOON_BREAK_START_START = 12;
        const int MOON_BREAK_START_END = 13;
        const int MOON_BREAK_END_START = 14;
        const int MOON_BREAK_END_END = 15;
        // Channels for draw_diagram, which reads field 2 + channel
        const int CH1 = 0;
        const int CH2 = 1;

        // [output, point, field]: 0 hour, 1 minute, 2 channel 1, 3 channel 2, 4 R, 5 G, 6 B, 7 flag
        int[,,] temp_arr = new int[3, 16, 8];
        int[,,] save_temp_arr = new int[3, 16, 8];
        int[,] arr_order = new int[3, 16];
        int[] arr_order_size = new int[3];
        int[] rgb888Array = new int[6];
        int[] rgbTempArray = new int[3];
        int[] rgbCalcArray = new int[3];
        int[] color_arr_max_val = new int[16];
        Color[] rgb_color = new Color[16];
        int[] CON_PRODUCT = new int[3];
        int ACT_OUTPUT = 0;
        Color diaBg = Color.Black;
        Color diaR = Color.DimGray;

        // 0 German, 1 English
        int TOOL_LANG = 0;
        string[,] barNames = new string[2, 7]
        {
            { "Weiß", "Blau", "Violett", "Rot", "Grün", "Blau", "Lightliner" },
            { "White", "Blue", "Violet", "Red", "Green", "Blue", "Lightliner" }
        };
        string[,] gbxNames = new string[2, 5]
        {
            { "Auswahl", "Diagramm", "Startwerte", "Endwerte", "Pause" },
            { "Selection", "Diagram", "Start values", "End values", "Break" }
        };
        string[,] topMenText = new string[2, 1]
        {
            { "CON1 Konfigurator" },
            { "CON1 Configurator" }
        };

        // CON1 settings: language and 12/24 h format
        int LANG_ID = 0;
        int TIME_ID = 24;
        int con_use_act_time = 1;
        bool CUSTOM_DS = false;
        string project_name = "";
        string con1_file_path = "";
        string projPath = "";
        bool dat_to_save = false;

        // Replies of the helper windows, polled by timer1_Tick
        bool check_dia_dat = false;
        bool check_con1_dat = false;
        bool check_con1_in_proj = false;
        string use_dia_dat = "";
        string use_con1_dat = "";
        string use_con1_proj = "";

        // Exchange files of the helper windows, and the projects
        internal static readonly string tFolder = Path.Combine(Path.GetTempPath(), "CON1_Configurator");
        internal static readonly string pFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "CON1 Projekte");

        public Form1()
        {
            InitializeComponent();
            Directory.CreateDirectory(tFolder);
            Directory.CreateDirectory(pFolder);

            load_sample_setup();
            this.Text = topMenText[TOOL_LANG, 0] + " - " + project_name;
            label4.Text = topMenText[TOOL_LANG, 0] + " - " + project_name;

            // The output first: the mode's handler reads the output, and the output's handler
            // selects the product, which writes temp_con1_settings and draws.
            cbx_sel_output.SelectedIndex = 0;
            cbx_sel_mode.SelectedIndex = 0;
        }

        // The sample setup is the file sample.con1 beside the program.
        private void load_sample_setup()
        {
            con1_file_path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.con1");
            read_con1_file();
        }

        /// <summary>
        /// Puts the stored levels and times of the mode's points into the sliders and pickers.
        /// A picker's ValueChanged handler writes its value back into temp_arr, so the ramp is set
        /// before the pickers it is applied to, and the pickers the mode hides are left alone.
        /// </summary>
        private void show_arr_dat(int output, int mode)
        {
            if (mode == 0 || mode == 2)
            {
                int start = (mode == 0) ? SUNRISE_START : SUNSET_START;
                show_levels(output, start, trackBar10, trackBar9, trackBar8, trackBar7, trackBar6);
                show_levels(output, start + 1, trackBar5, trackBar4, trackBar3, trackBar2, trackBar1);
                dtp_start.Value = time_of_day(temp_arr[output, start, 0], temp_arr[output, start, 1]);
                dtp_end.Value = time_of_day(temp_arr[output, start + 1, 0], temp_arr[output, start + 1, 1]);
            }
            else if (mode == 1 || mode == 3)
            {
                int start = (mode == 1) ? SUN_BREAK_START_START : MOON_BREAK_START_START;
                show_levels(output, start + 1, trackBar10, trackBar9, trackBar8, trackBar7, trackBar6);
                int ramp = (temp_arr[output, start + 1, 0] - temp_arr[output, start, 0]) * 60 + temp_arr[output, start + 1, 1] - temp_arr[output, start, 1];
                if (ramp < 0)
                {
                    ramp += 1440;
                }
                dtp_ramp.Value = time_of_day(ramp / 60, ramp % 60);
                dtp_start.Value = time_of_day(temp_arr[output, start, 0], temp_arr[output, start, 1]);
                dtp_b_end.Value = time_of_day(temp_arr[output, start + 3, 0], temp_arr[output, start + 3, 1]);
                cbx_break.SelectedIndex = temp_arr[output, start, 7];
            }
            setBarColorAndValFromExt();
        }

        // Channel 2 of products 3 and 5 lives in field 6.
        private void show_levels(int output, int point, TrackBar ch1, TrackBar ch2, TrackBar r, TrackBar g, TrackBar b)
        {
            ch1.Value = temp_arr[output, point, 2];
            if (CON_PRODUCT[output] == 3 || CON_PRODUCT[output] == 5)
            {
                ch2.Value = temp_arr[output, point, 6];
            }
            else
            {
                ch2.Value = temp_arr[output, point, 3];
            }
            r.Value = temp_arr[output, point, 4];
            g.Value = temp_arr[output, point, 5];
            b.Value = temp_arr[output, point, 6];
        }

        // The pickers' handlers build their values on today's date the same way.
        private DateTime time_of_day(int hour, int minute)
        {
            return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hour, minute, 0);
        }
    }
}
