/*
 * Sends a project file to the CON1 over a serial port. The constructor keeps the three values from
 * con1_conf in fields and lists the port names. btn_file_Click only fills the path box.
 * btn_transfer_Click reads that path, patches the device settings into the lines and hands them to
 * Con1Link.send_to_con1.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace CON1_Configurator
{
    /// <summary>
    /// Transfer to the CON1: reads con1_conf (TOOL_LANG, LANG_ID, TIME_ID), sends the chosen .con1
    /// file with its lines 1 and 2 replaced by LANG_ID and TIME_ID, and on the CON1's OK writes
    /// con1_npro ("1", the file's path), so that Form1's timer1_Tick loads the project.
    /// </summary>
    public partial class Form4 : Form
    {
        /// <summary>
        /// These are read once in the constructor and reused by the handlers for the dialog texts
        /// and for patching lines.
        /// </summary>
        int TOOL_LANG;
        int LANG_ID;
        int TIME_ID;
        string[,] dlgText = new string[2, 6]
        {
            { "Transfer zum CON1", "Projektdatei", "Übertragen", "Schließen", "CON1 Dateien (*.con1)|*.con1", "Fehler: " },
            { "Transfer to the CON1", "Project file", "Transfer", "Close", "CON1 files (*.con1)|*.con1", "Error: " }
        };

        public Form4()
        {
            InitializeComponent();
            using (StreamReader con1_read_dat = new StreamReader(Path.Combine(Form1.tFolder, "con1_conf")))
            {
                TOOL_LANG = Convert.ToInt16(con1_read_dat.ReadLine());
                LANG_ID = Convert.ToInt16(con1_read_dat.ReadLine());
                TIME_ID = Convert.ToInt16(con1_read_dat.ReadLine());
            }
            this.Text = dlgText[TOOL_LANG, 0];
            lbl_file.Text = dlgText[TOOL_LANG, 1];
            btn_transfer.Text = dlgText[TOOL_LANG, 2];
            btn_close.Text = dlgText[TOOL_LANG, 3];
            // The port box is not a drop-down list, so a port name can also be typed; the transfer
            // uses its Text.
            cbx_port.Items.AddRange(SerialPort.GetPortNames());
        }

        private void btn_file_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Form1.pFolder;
            openFileDialog.Filter = dlgText[TOOL_LANG, 4];
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txt_file.Text = openFileDialog.FileName;
            }
        }

        private void btn_transfer_Click(object sender, EventArgs e)
        {
            try
            {
                // The lines change only in memory, so LANG_ID 1 and TIME_ID 12 send "1" and "12"
                // as the second and third lines. A file with fewer than three lines, or an empty
                // path, throws and is reported below.
                string[] lines = File.ReadAllLines(txt_file.Text);
                lines[1] = Convert.ToString(LANG_ID);
                lines[2] = Convert.ToString(TIME_ID);
                lbl_status.Text = Con1Link.send_to_con1(cbx_port.Text, "PRG", lines);
            }
            catch (Exception ex)
            {
                lbl_status.Text = dlgText[TOOL_LANG, 5] + ex.Message;
                // Returning here keeps con1_npro from being written after a failure.
                return;
            }
            // Only the exact reply "OK" counts as success; any other reply stays visible as the
            // status.
            if (lbl_status.Text == "OK")
            {
                using (StreamWriter outputFile = new StreamWriter(Path.Combine(Form1.tFolder, "con1_npro")))
                {
                    outputFile.WriteLine("1");
                    outputFile.WriteLine(txt_file.Text);
                }
            }
        }
    }
}
