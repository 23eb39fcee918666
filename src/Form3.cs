/*
 * Edits the CON1's language and time format. The constructor maps the numbers from con1_conf onto
 * the two drop-down lists. btn_ok_Click maps the selected indexes back, and Cancel writes nothing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CON1_Configurator
{
    /// <summary>
    /// CON1 settings: reads con1_conf (TOOL_LANG, LANG_ID, TIME_ID) and on OK writes con1_confn
    /// ("1", LANG_ID, TIME_ID), which Form1's timer1_Tick applies.
    /// </summary>
    public partial class Form3 : Form
    {
        string[,] dlgText = new string[2, 4]
        {
            { "CON1 Einstellungen", "CON1 Sprache", "Zeitformat", "Abbrechen" },
            { "CON1 settings", "CON1 language", "Time format", "Cancel" }
        };

        public Form3()
        {
            InitializeComponent();
            using (StreamReader con1_read_dat = new StreamReader(Path.Combine(Form1.tFolder, "con1_conf")))
            {
                // Selects the dialog text row; only 0 and 1 are valid indexes.
                int TOOL_LANG = Convert.ToInt16(con1_read_dat.ReadLine());
                // LANG_ID 0 German, 1 English; TIME_ID 24 or 12
                cbx_lang.SelectedIndex = Convert.ToInt16(con1_read_dat.ReadLine());
                // Any value other than 12, including a missing line, which converts to 0, selects
                // 24 h at index 0.
                if (Convert.ToInt16(con1_read_dat.ReadLine()) == 12)
                {
                    cbx_time.SelectedIndex = 1;
                }
                else
                {
                    cbx_time.SelectedIndex = 0;
                }

                this.Text = dlgText[TOOL_LANG, 0];
                lbl_lang.Text = dlgText[TOOL_LANG, 1];
                lbl_time.Text = dlgText[TOOL_LANG, 2];
                btn_cancel.Text = dlgText[TOOL_LANG, 3];
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            using (StreamWriter con1_write_dat = new StreamWriter(Path.Combine(Form1.tFolder, "con1_confn")))
            {
                con1_write_dat.WriteLine("1");
                // The list index is the LANG_ID itself, because the items are ordered Deutsch,
                // English.
                con1_write_dat.WriteLine(Convert.ToString(cbx_lang.SelectedIndex));
                // Writes the hour count rather than the index, so the constructor's check for 12
                // reads it back: index 1 gives "12", index 0 gives "24".
                if (cbx_time.SelectedIndex == 1)
                {
                    con1_write_dat.WriteLine("12");
                }
                else
                {
                    con1_write_dat.WriteLine("24");
                }
            }
        }
    }
}
