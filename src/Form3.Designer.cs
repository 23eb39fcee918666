namespace CON1_Configurator
{
    partial class Form3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_lang = new System.Windows.Forms.Label();
            this.cbx_lang = new System.Windows.Forms.ComboBox();
            this.lbl_time = new System.Windows.Forms.Label();
            this.cbx_time = new System.Windows.Forms.ComboBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_lang
            // 
            this.lbl_lang.AutoSize = true;
            this.lbl_lang.Location = new System.Drawing.Point(12, 15);
            this.lbl_lang.Name = "lbl_lang";
            this.lbl_lang.TabIndex = 0;
            this.lbl_lang.Text = "CON1 Sprache";
            // 
            // cbx_lang
            // 
            this.cbx_lang.Items.AddRange(new object[] {
            "Deutsch",
            "English"});
            this.cbx_lang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_lang.FormattingEnabled = true;
            this.cbx_lang.Location = new System.Drawing.Point(110, 12);
            this.cbx_lang.Name = "cbx_lang";
            this.cbx_lang.Size = new System.Drawing.Size(140, 21);
            this.cbx_lang.TabIndex = 1;
            // 
            // lbl_time
            // 
            this.lbl_time.AutoSize = true;
            this.lbl_time.Location = new System.Drawing.Point(12, 45);
            this.lbl_time.Name = "lbl_time";
            this.lbl_time.TabIndex = 2;
            this.lbl_time.Text = "Zeitformat";
            // 
            // cbx_time
            // 
            this.cbx_time.Items.AddRange(new object[] {
            "24 h",
            "12 h"});
            this.cbx_time.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_time.FormattingEnabled = true;
            this.cbx_time.Location = new System.Drawing.Point(110, 42);
            this.cbx_time.Name = "cbx_time";
            this.cbx_time.Size = new System.Drawing.Size(140, 21);
            this.cbx_time.TabIndex = 3;
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.Location = new System.Drawing.Point(94, 80);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 4;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(175, 80);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 5;
            this.btn_cancel.Text = "Abbrechen";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(262, 115);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.cbx_time);
            this.Controls.Add(this.lbl_time);
            this.Controls.Add(this.cbx_lang);
            this.Controls.Add(this.lbl_lang);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CON1 Einstellungen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_lang;
        private System.Windows.Forms.ComboBox cbx_lang;
        private System.Windows.Forms.Label lbl_time;
        private System.Windows.Forms.ComboBox cbx_time;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
    }
}
