namespace CON1_Configurator
{
    partial class Form2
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
            this.lbl_bg = new System.Windows.Forms.Label();
            this.pb_bg = new System.Windows.Forms.PictureBox();
            this.btn_bg = new System.Windows.Forms.Button();
            this.lbl_grid = new System.Windows.Forms.Label();
            this.pb_grid = new System.Windows.Forms.PictureBox();
            this.btn_grid = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_bg
            // 
            this.lbl_bg.AutoSize = true;
            this.lbl_bg.Location = new System.Drawing.Point(12, 15);
            this.lbl_bg.Name = "lbl_bg";
            this.lbl_bg.TabIndex = 0;
            this.lbl_bg.Text = "Hintergrund";
            // 
            // pb_bg
            // 
            this.pb_bg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_bg.Location = new System.Drawing.Point(110, 12);
            this.pb_bg.Name = "pb_bg";
            this.pb_bg.Size = new System.Drawing.Size(40, 21);
            this.pb_bg.TabStop = false;
            // 
            // btn_bg
            // 
            this.btn_bg.Location = new System.Drawing.Point(160, 11);
            this.btn_bg.Name = "btn_bg";
            this.btn_bg.Size = new System.Drawing.Size(90, 23);
            this.btn_bg.TabIndex = 1;
            this.btn_bg.Text = "Ändern...";
            this.btn_bg.UseVisualStyleBackColor = true;
            this.btn_bg.Click += new System.EventHandler(this.btn_bg_Click);
            // 
            // lbl_grid
            // 
            this.lbl_grid.AutoSize = true;
            this.lbl_grid.Location = new System.Drawing.Point(12, 45);
            this.lbl_grid.Name = "lbl_grid";
            this.lbl_grid.TabIndex = 2;
            this.lbl_grid.Text = "Raster";
            // 
            // pb_grid
            // 
            this.pb_grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_grid.Location = new System.Drawing.Point(110, 42);
            this.pb_grid.Name = "pb_grid";
            this.pb_grid.Size = new System.Drawing.Size(40, 21);
            this.pb_grid.TabStop = false;
            // 
            // btn_grid
            // 
            this.btn_grid.Location = new System.Drawing.Point(160, 41);
            this.btn_grid.Name = "btn_grid";
            this.btn_grid.Size = new System.Drawing.Size(90, 23);
            this.btn_grid.TabIndex = 3;
            this.btn_grid.Text = "Ändern...";
            this.btn_grid.UseVisualStyleBackColor = true;
            this.btn_grid.Click += new System.EventHandler(this.btn_grid_Click);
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
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(262, 115);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_grid);
            this.Controls.Add(this.pb_grid);
            this.Controls.Add(this.lbl_grid);
            this.Controls.Add(this.btn_bg);
            this.Controls.Add(this.pb_bg);
            this.Controls.Add(this.lbl_bg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Diagrammfarben";
            ((System.ComponentModel.ISupportInitialize)(this.pb_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_bg;
        private System.Windows.Forms.PictureBox pb_bg;
        private System.Windows.Forms.Button btn_bg;
        private System.Windows.Forms.Label lbl_grid;
        private System.Windows.Forms.PictureBox pb_grid;
        private System.Windows.Forms.Button btn_grid;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
    }
}
