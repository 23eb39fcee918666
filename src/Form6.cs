/*
 * Lets the user pick a serial port and a file, then passes every line of the file to
 * Con1Link.send_to_con1 with the tag FW. The status label shows either the text that call returns
 * or the message of any exception it raises.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace CON1_Configurator
{
    /// <summary>
    /// Firmware update: sends the chosen firmware file to the CON1 and shows its answer.
    /// </summary>
    public partial class Form6 : Form
    {
        public Form6()
        {
            InitializeComponent();
            // The port list is filled once, when the window is built; a port that appears later
            // shows only in a new window.
            cbx_port.Items.AddRange(SerialPort.GetPortNames());
        }

        private void btn_file_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txt_file.Text = openFileDialog.FileName;
            }
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            try
            {
                // The arguments are evaluated left to right, so the file is read completely before
                // send_to_con1 runs; a missing file fails here and never reaches the port.
                lbl_status.Text = Con1Link.send_to_con1(cbx_port.Text, "FW", File.ReadAllLines(txt_file.Text));
            }
            catch (Exception ex)
            {
                lbl_status.Text = "Fehler: " + ex.Message;
            }
        }
    }
}
