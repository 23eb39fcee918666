using System.IO.Ports;

namespace CON1_Configurator
{
    /// <summary>
    /// The serial exchange with the CON1, for the transfer and the firmware update: 9600 8N1,
    /// lines end with CR LF. The host sends a command line (PRG for a project, FW for firmware),
    /// the lines, then END; the CON1 answers one line, OK or ERR and a reason. A port that cannot
    /// be opened or a CON1 that does not answer throws.
    /// </summary>
    static class Con1Link
    {
        public static string send_to_con1(string port_name, string command, string[] lines)
        {
            using (SerialPort port = new SerialPort(port_name, 9600, Parity.None, 8, StopBits.One))
            {
                port.NewLine = "\r\n";
                port.ReadTimeout = 5000;
                port.WriteTimeout = 5000;
                port.Open();
                port.WriteLine(command);
                foreach (string line in lines)
                {
                    port.WriteLine(line);
                }
                port.WriteLine("END");
                return port.ReadLine().Trim();
            }
        }
    }
}
