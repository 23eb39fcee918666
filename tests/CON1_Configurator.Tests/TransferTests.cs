/*
 * Starts a Python script per test that serves a pseudo-terminal and prints its name, then drives
 * Form4 and Form6 against that port. What the forms send is checked twice: against files the
 * script writes under dir/con1, and against the status text the forms show. Dispose kills the
 * script before the directory is removed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CON1_Configurator.Tests
{
    /// <summary>
    /// Runs Form4 and Form6 against the CON1 stand-in of stubs/ on a pseudo-terminal; Mono's
    /// SerialPort opens it with the shim that test.sh preloads.
    /// </summary>
    public class TransferTests : IDisposable
    {
        readonly Form1 form = new Form1();
        readonly string dir = Path.Combine(Path.GetTempPath(), "con1_transfer_" + Guid.NewGuid().ToString("N"));
        readonly string tFolder;
        readonly Process standin;
        readonly string port;

        public TransferTests()
        {
            Directory.CreateDirectory(dir);
            tFolder = Priv.get<string>(form, "tFolder");
            // Clears any leftover incoming-project file, so the check after a failed transfer
            // depends on this transfer alone.
            File.Delete(Path.Combine(tFolder, "con1_npro"));
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries until a folder contains stubs/con1_standin.py; at
            // the file-system root GetDirectoryName yields null and Path.Combine throws.
            while (!File.Exists(Path.Combine(stubs, "stubs", "con1_standin.py")))
            {
                stubs = Path.GetDirectoryName(stubs);
            }
            // Both paths are quoted so that spaces survive; the second argument is where the
            // script stores what it receives.
            var start = new ProcessStartInfo("python3", "\"" + Path.Combine(stubs, "stubs", "con1_standin.py") + "\" \"" + Path.Combine(dir, "con1") + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            standin = Process.Start(start);
            // Blocks until the script prints its first line, the port name, so no test runs before
            // the port exists.
            port = standin.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            standin.Kill();
            form.Dispose();
            Directory.Delete(dir, true);
        }

        string save_project(string name)
        {
            Priv.set(form, "project_name", name);
            Priv.set(form, "con1_file_path", Path.Combine(dir, name + ".con1"));
            Priv.raise(form, "speichernToolStripMenuItem_Click");
            return Path.Combine(dir, name + ".con1");
        }

        string transfer(string file)
        {
            File.WriteAllLines(Path.Combine(tFolder, "con1_conf"), new[] { "1", "1", "12" });
            using (var form4 = new Form4())
            {
                Assert.Equal("Transfer to the CON1", form4.Text);
                Priv.get<TextBox>(form4, "txt_file").Text = file;
                Priv.get<ComboBox>(form4, "cbx_port").Text = port;
                Priv.raise(form4, "btn_transfer_Click");
                return Priv.get<Label>(form4, "lbl_status").Text;
            }
        }

        [Fact]
        public void Transfer_sends_the_project_and_the_main_window_loads_it()
        {
            var arr = Priv.get<int[,,]>(form, "temp_arr");
            arr[1, 2, 3] = 42;
            var sent = (int[,,])arr.Clone();
            string file = save_project("pond");
            // Resetting the form first proves that the later load brings the data back from the
            // received project.
            Priv.raise(form, "neuToolStripMenuItem_Click");

            Assert.Equal("OK", transfer(file));

            string[] received = File.ReadAllLines(Path.Combine(dir, "con1", "project.con1"));
            Assert.Equal(new[] { "pond", "1", "12" }, received.Take(3));
            Assert.Equal(48, received.Count(l => l.StartsWith("#sov")));
            // Makes the tick handler load the incoming project into the main window.
            Priv.set(form, "check_con1_in_proj", true);
            Priv.raise(form, "timer1_Tick");
            Assert.Equal("pond", Priv.get<string>(form, "project_name"));
            Assert.Equal(sent, Priv.get<int[,,]>(form, "temp_arr"));
        }

        [Fact]
        public void Transfer_of_a_broken_record_shows_the_CON1s_error()
        {
            string file = save_project("broken");
            string[] lines = File.ReadAllLines(file);
            // Overwrites the four characters before the closing # of one record and keeps its
            // length, so only its content fails.
            lines[20] = lines[20].Substring(0, 27) + "9999#";
            File.WriteAllLines(file, lines);

            Assert.Equal("ERR checksum " + lines[20], transfer(file));
            // A rejected transfer leaves no incoming project for the main window.
            Assert.False(File.Exists(Path.Combine(tFolder, "con1_npro")));
        }

        [Fact]
        public void Firmware_update_sends_the_file()
        {
            string file = Path.Combine(dir, "con1_fw.hex");
            File.WriteAllLines(file, new[] { ":10010000214601360121470136007EFE09D2190140", ":00000001FF" });
            using (var form6 = new Form6())
            {
                Priv.get<TextBox>(form6, "txt_file").Text = file;
                Priv.get<ComboBox>(form6, "cbx_port").Text = port;
                Priv.raise(form6, "btn_update_Click");
                Assert.Equal("OK", Priv.get<Label>(form6, "lbl_status").Text);
            }
            // The received file must match the sent one line by line.
            Assert.Equal(File.ReadAllLines(file), File.ReadAllLines(Path.Combine(dir, "con1", "firmware.txt")));
        }

        [Fact]
        public void A_port_that_cannot_be_opened_ends_in_a_message()
        {
            using (var form6 = new Form6())
            {
                // A saved project is used only as a file that surely exists, so the failure can
                // come only from the port.
                Priv.get<TextBox>(form6, "txt_file").Text = save_project("fw");
                Priv.get<ComboBox>(form6, "cbx_port").Text = Path.Combine(dir, "no_port");
                Priv.raise(form6, "btn_update_Click");
                Assert.StartsWith("Fehler: ", Priv.get<Label>(form6, "lbl_status").Text);
            }
        }
    }
}
