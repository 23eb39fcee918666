/*
 * Saves the project as a con1 text file and handles the form's menu items and window buttons.
 * saveFile copies the time, frequency and end lines from a temp settings file in tFolder into a
 * five-line header after project_name. It then appends 48 parameter lines built by
 * getStandardDSLine from save_temp_arr, 16 data sets for each of outputs 1 to 3. The transfer item
 * writes language and time settings to con1_conf before showing the Form4 dialog, and the
 * new-project item resets the name, product choices and diagrams.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.Media;
using System.IO.Ports;

namespace CON1_Configurator
{
    public partial class Form1 : Form
    {
        // Funktion die eine 'con1' Datei erzeugt wenn diese nicht vorhanden ist
        private void saveFile()
        {
            // mit gespeicherten Daten Bearbeiten und in 'con1' Datei speichern
            // Datei einlesen, jüngsten Änderungen entnehmen und in richtigem Format Speichern

            // Daten unabhängig vom Projekt auslesen

            string tim, frq, endline;
            // This read sits before the try block, so an exception opening or reading the temp
            // file is not caught by the message-box handler below.
            using (StreamReader outputFile = new StreamReader(Path.Combine(tFolder, "temp_con1_settings")))
            {
                tim = outputFile.ReadLine();
                frq = outputFile.ReadLine();
                // The temp file's third line is skipped, and the header writes the literal "AT" in
                // that position instead.
                outputFile.ReadLine();
                endline = outputFile.ReadLine();
            }

            try
            {
                // Step 0 opens the file with a plain StreamWriter, which creates or truncates it,
                // and steps 1 to 4 append. The header order is therefore name, tim, frq, "AT",
                // endline.
                for (int i = 0; i <= 4; ++i)
                {
                    if (i == 0)
                    {
                        // Datei als project_name .con1 speichern
                        using (StreamWriter outputFile = new StreamWriter(con1_file_path))
                        {
                            outputFile.WriteLine(project_name);
                        }
                    }
                    else
                    {
                        using (StreamWriter outputFile = File.AppendText(con1_file_path))
                        {
                            if (i == 1)
                            {
                                outputFile.WriteLine(tim);
                            }
                            else if (i == 2)
                            {
                                outputFile.WriteLine(frq);
                            }
                            else if (i == 3)
                            {
                                outputFile.WriteLine("AT");
                            }
                            else if (i == 4)
                            {
                                outputFile.WriteLine(endline);
                            }
                        }
                    }
                }

                // Each parameter line reopens the file in append mode. Outputs 1, 2 and 3 are
                // written in turn, 16 lines each, after the five header lines.
                for (int i = 0; i < 16; ++i)
                {
                    // Durchlauf Output 1; std_Parameter
                    using (StreamWriter outputFile = File.AppendText(con1_file_path))
                    {
                        outputFile.WriteLine(getStandardDSLine(1, i));
                    }
                }
                for (int i = 0; i < 16; ++i)
                {
                    // Durchlauf Output 2; std_Parameter
                    using (StreamWriter outputFile = File.AppendText(con1_file_path))
                    {
                        outputFile.WriteLine(getStandardDSLine(2, i));
                    }
                }
                for (int i = 0; i < 16; ++i)
                {
                    // Durchlauf Output 3; std_Parameter
                    using (StreamWriter outputFile = File.AppendText(con1_file_path))
                    {
                        outputFile.WriteLine(getStandardDSLine(3, i));
                    }
                }
                // The unsaved flag is cleared only once every line is written.
                dat_to_save = false;
            }
            catch (Exception e)
            {
                // On failure dat_to_save is left unchanged, so the data still counts as unsaved.
                MessageBox.Show("Error: Could not write the file. Original error: " + e.Message);
            }
        }

        // Gibt eine Zeile Standardparameter...
        // ...   #sov1--00-110-000-000-000-000-015-0    ...
        // ...   #sov0301110000000000000001500#         ...



        private string getStandardDSLine(int outNr, int dsNr)
        {
            int check = 0;
            string output_2 = "";

            // Example: outNr 2, dsNr 3 and entries 5, 12, 100, 0, 7, 250, 15, 1 give "#sov2" +
            // "03" + "05" + "12" + "100000007250015" + "1" + "0395" + "#", which is
            // "#sov203051210000000725001510395#".
            output_2 = "#sov" + Convert.ToString(outNr);

            // Padding only prepends zeros and never truncates. The two-digit fields stay
            // fixed-width only for values 0 to 99, and the three-digit fields only for 0 to 999.
            if (dsNr < 10) { output_2 += "0"; }
            output_2 += Convert.ToString(dsNr);

            if (save_temp_arr[outNr - 1, dsNr, 0] < 10) { output_2 += "0"; }
            output_2 += Convert.ToString(save_temp_arr[outNr - 1, dsNr, 0]);

            if (save_temp_arr[outNr - 1, dsNr, 1] < 10) { output_2 += "0"; }
            output_2 += Convert.ToString(save_temp_arr[outNr - 1, dsNr, 1]);



            for (int i = 0; i < 5; ++i)
            {
                if (save_temp_arr[outNr - 1, dsNr, 2 + i] < 100) { output_2 += "0"; }
                if (save_temp_arr[outNr - 1, dsNr, 2 + i] < 10) { output_2 += "0"; }
                output_2 += Convert.ToString(save_temp_arr[outNr - 1, dsNr, 2 + i]);
            }

            // Entry 7 gets no padding, so it takes exactly one character only while it is 0 to 9.
            output_2 += Convert.ToString(save_temp_arr[outNr - 1, dsNr, 7]);
            
            // The checksum is the plain sum of outNr, dsNr and all eight entries, zero-padded to
            // four digits. In the example, 2+3+5+12+100+0+7+250+15+1 = 395 gives "0395".
            check = outNr + dsNr + save_temp_arr[outNr - 1, dsNr, 0] + save_temp_arr[outNr - 1, dsNr, 1] + save_temp_arr[outNr - 1, dsNr, 2] + save_temp_arr[outNr - 1, dsNr, 3] + save_temp_arr[outNr - 1, dsNr, 4] + save_temp_arr[outNr - 1, dsNr, 5] + save_temp_arr[outNr - 1, dsNr, 6] + save_temp_arr[outNr - 1, dsNr, 7];
            if (check < 1000) { output_2 += "0"; }
            if (check < 100) { output_2 += "0"; }
            if (check < 10) { output_2 += "0"; }
            output_2 += Convert.ToString(check);
            output_2 += "#";

            return output_2;
        }


        /******************************* T R A N S F E R   T O   C O N 1 ********************************************************************************/

        private void transferToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The using block writes TOOL_LANG, LANG_ID and TIME_ID on three lines and closes the
            // file before the upload dialog opens.
            using (StreamWriter outputFile = new StreamWriter(Path.Combine(tFolder, "con1_conf")))
            {
                outputFile.WriteLine(Convert.ToString(TOOL_LANG));
                outputFile.WriteLine(Convert.ToString(LANG_ID));
                outputFile.WriteLine(Convert.ToString(TIME_ID));
            }


            // Upload - Fenster öffnen

            Form4 f4 = new Form4();
            // ShowDialog blocks until the dialog closes. A form shown modally is not disposed on
            // close, hence the explicit Dispose.
            f4.ShowDialog();
            f4.Dispose();


            // Nach Upload aktualisieren..


            check_con1_in_proj = true;
        }


        /*      Side Buttons         */


        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened modally and disposed after closing, like the other dialogs here.
            Form5 f5 = new Form5();
            f5.ShowDialog();
            f5.Dispose();
        }


        /******************************************************************************/

        // close, minimize...

        private void button4_Click(object sender, EventArgs e)
        {
            // Close goes through the normal form-closing path rather than ending the application
            // directly.
            Close();

        }

        private void button3_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Toggles between maximized and normal, and swaps the button's image to match the new
            // state.
            if (WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                button5.BackgroundImage = CON1_Configurator.Properties.Resources.max_w;
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
                button5.BackgroundImage = CON1_Configurator.Properties.Resources.min_w;
            }
        }

        private void neuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sample setup loads first, so the name, product and display resets below override
            // what it set.
            load_sample_setup();
            // überschrieben durch datei

            // Projektname zu new_project machen

            if (TOOL_LANG == 1)
            {
                // TOOL_LANG 1 selects the English default name, and any other value the German
                // one.
                project_name = "New Project";
            }
            else
            {
                project_name = "Neues Projekt";
            }

            // The window title and label4 get the same text, built from the language's first
            // top-menu string.
            this.Text = topMenText[TOOL_LANG, 0] + " - " + project_name;
            label4.Text = topMenText[TOOL_LANG, 0] + " - " + project_name;
            // Produktauswahl zurücksetzen

            CON_PRODUCT[0] = 0;
            CON_PRODUCT[1] = 0;
            CON_PRODUCT[2] = 0;

            /* Index: 0 Output 1
             * Index: 1 Output 2
             * Index: 2 Output 3
             */

            // displayed array soll die standardwerte anzeigen
            show_arr_dat(cbx_sel_output.SelectedIndex, cbx_sel_mode.SelectedIndex);

            // ausgabe sample
            bar_setup();
            // Drawn here with the output that was selected before the reset.
            draw_diagrams();

            // grafiken zurücksetzen
            cbx_sel_output.SelectedIndex = 0;
            // Output 1 is selected again and the product box is set from CON_PRODUCT, which is now
            // 0. The second draw therefore shows the reset state for output 1.
            cbx_con_prod.SelectedIndex = CON_PRODUCT[cbx_sel_output.SelectedIndex];
            draw_diagrams();
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void firmwareUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form6 f6 = new Form6();
            f6.ShowDialog();
            f6.Dispose();
        }

        /// <summary>
        /// This is the standard designer disposal pattern. The components container is released
        /// only when disposing is true and it exists, and the base Form always runs its own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
