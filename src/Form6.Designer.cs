namespace CON1_Configurator
{
    partial class Form6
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
            this.lbl_file = new System.Windows.Forms.Label();
            this.txt_file = new System.Windows.Forms.TextBox();
            this.btn_file = new System.Windows.Forms.Button();
            this.lbl_port = new System.Windows.Forms.Label();
            this.cbx_port = new System.Windows.Forms.ComboBox();
            this.btn_update = new System.Windows.Forms.Button();
            this.lbl_status = new System.Windows.Forms.Label();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_file
            // 
            this.lbl_file.AutoSize = true;
            this.lbl_file.Location = new System.Drawing.Point(12, 15);
            this.lbl_file.Name = "lbl_file";
            this.lbl_file.TabIndex = 0;
            this.lbl_file.Text = "Firmware-Datei";
            // 
            // txt_file
            // 
            this.txt_file.Location = new System.Drawing.Point(110, 12);
            this.txt_file.Name = "txt_file";
            this.txt_file.Size = new System.Drawing.Size(250, 20);
            this.txt_file.TabIndex = 1;
            // 
            // btn_file
            // 
            this.btn_file.Location = new System.Drawing.Point(366, 11);
            this.btn_file.Name = "btn_file";
            this.btn_file.Size = new System.Drawing.Size(30, 22);
            this.btn_file.TabIndex = 2;
            this.btn_file.Text = "...";
            this.btn_file.UseVisualStyleBackColor = true;
            this.btn_file.Click += new System.EventHandler(this.btn_file_Click);
            // 
            // lbl_port
            // 
            this.lbl_port.AutoSize = true;
            this.lbl_port.Location = new System.Drawing.Point(12, 45);
            this.lbl_port.Name = "lbl_port";
            this.lbl_port.TabIndex = 3;
            this.lbl_port.Text = "Port";
            // 
            // cbx_port
            // 
            this.cbx_port.FormattingEnabled = true;
            this.cbx_port.Location = new System.Drawing.Point(110, 42);
            this.cbx_port.Name = "cbx_port";
            this.cbx_port.Size = new System.Drawing.Size(150, 21);
            this.cbx_port.TabIndex = 4;
            // 
            // btn_update
            // 
            this.btn_update.Location = new System.Drawing.Point(110, 75);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(120, 23);
            this.btn_update.TabIndex = 5;
            this.btn_update.Text = "Update";
            this.btn_update.UseVisualStyleBackColor = true;
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(12, 110);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(384, 40);
            this.lbl_status.TabIndex = 6;
            // 
            // btn_close
            // 
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.Location = new System.Drawing.Point(321, 155);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 23);
            this.btn_close.TabIndex = 7;
            this.btn_close.Text = "Schließen";
            this.btn_close.UseVisualStyleBackColor = true;
            // 
            // Form6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(408, 190);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.btn_update);
            this.Controls.Add(this.cbx_port);
            this.Controls.Add(this.lbl_port);
            this.Controls.Add(this.btn_file);
            this.Controls.Add(this.txt_file);
            this.Controls.Add(this.lbl_file);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form6";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmware Update";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_file;
        private System.Windows.Forms.TextBox txt_file;
        private System.Windows.Forms.Button btn_file;
        private System.Windows.Forms.Label lbl_port;
        private System.Windows.Forms.ComboBox cbx_port;
        private System.Windows.Forms.Button btn_update;
        private System.Windows.Forms.Label lbl_status;
        private System.Windows.Forms.Button btn_close;
    }
}
