namespace RalvaVik.Classes
{
    partial class frmPassword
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.gbGlonass = new System.Windows.Forms.GroupBox();
            this.tbAUTH_E_Password = new System.Windows.Forms.TextBox();
            this.cbERA = new System.Windows.Forms.CheckBox();
            this.gbMonit = new System.Windows.Forms.GroupBox();
            this.tbAUTH_M_Password = new System.Windows.Forms.TextBox();
            this.cbMonit = new System.Windows.Forms.CheckBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.gbGlonass.SuspendLayout();
            this.gbMonit.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Прибор не принял пароль. Введите пароль доступа.";
            // 
            // gbGlonass
            // 
            this.gbGlonass.Controls.Add(this.tbAUTH_E_Password);
            this.gbGlonass.Controls.Add(this.cbERA);
            this.gbGlonass.Location = new System.Drawing.Point(12, 36);
            this.gbGlonass.Name = "gbGlonass";
            this.gbGlonass.Size = new System.Drawing.Size(320, 78);
            this.gbGlonass.TabIndex = 1;
            this.gbGlonass.TabStop = false;
            this.gbGlonass.Text = "Пароль ЭРА-ГЛОНАСС";
            // 
            // tbAUTH_E_Password
            // 
            this.tbAUTH_E_Password.Location = new System.Drawing.Point(10, 22);
            this.tbAUTH_E_Password.Name = "tbAUTH_E_Password";
            this.tbAUTH_E_Password.Size = new System.Drawing.Size(300, 20);
            this.tbAUTH_E_Password.TabIndex = 0;
            this.tbAUTH_E_Password.UseSystemPasswordChar = true;
            // 
            // cbERA
            // 
            this.cbERA.AutoSize = true;
            this.cbERA.Location = new System.Drawing.Point(10, 50);
            this.cbERA.Name = "cbERA";
            this.cbERA.TabIndex = 1;
            this.cbERA.Text = "Не изменять";
            this.cbERA.UseVisualStyleBackColor = true;
            this.cbERA.CheckedChanged += new System.EventHandler(this.UpdatePasswordBoxes);
            // 
            // gbMonit
            // 
            this.gbMonit.Controls.Add(this.tbAUTH_M_Password);
            this.gbMonit.Controls.Add(this.cbMonit);
            this.gbMonit.Location = new System.Drawing.Point(12, 120);
            this.gbMonit.Name = "gbMonit";
            this.gbMonit.Size = new System.Drawing.Size(320, 78);
            this.gbMonit.TabIndex = 2;
            this.gbMonit.TabStop = false;
            this.gbMonit.Text = "Пароль мониторинга";
            // 
            // tbAUTH_M_Password
            // 
            this.tbAUTH_M_Password.Location = new System.Drawing.Point(10, 22);
            this.tbAUTH_M_Password.Name = "tbAUTH_M_Password";
            this.tbAUTH_M_Password.Size = new System.Drawing.Size(300, 20);
            this.tbAUTH_M_Password.TabIndex = 0;
            this.tbAUTH_M_Password.UseSystemPasswordChar = true;
            // 
            // cbMonit
            // 
            this.cbMonit.AutoSize = true;
            this.cbMonit.Location = new System.Drawing.Point(10, 50);
            this.cbMonit.Name = "cbMonit";
            this.cbMonit.TabIndex = 1;
            this.cbMonit.Text = "Не изменять";
            this.cbMonit.UseVisualStyleBackColor = true;
            this.cbMonit.CheckedChanged += new System.EventHandler(this.UpdatePasswordBoxes);
            this.cbMonit.EnabledChanged += new System.EventHandler(this.UpdatePasswordBoxes);
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(136, 210);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(95, 26);
            this.btOK.TabIndex = 3;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(237, 210);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(95, 26);
            this.btCancel.TabIndex = 4;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // frmPassword
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(344, 248);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gbGlonass);
            this.Controls.Add(this.gbMonit);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPassword";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Пароль";
            this.gbGlonass.ResumeLayout(false);
            this.gbGlonass.PerformLayout();
            this.gbMonit.ResumeLayout(false);
            this.gbMonit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.GroupBox gbGlonass;
        public System.Windows.Forms.TextBox tbAUTH_E_Password;
        public System.Windows.Forms.CheckBox cbERA;
        private System.Windows.Forms.GroupBox gbMonit;
        public System.Windows.Forms.TextBox tbAUTH_M_Password;
        public System.Windows.Forms.CheckBox cbMonit;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
    }
}
