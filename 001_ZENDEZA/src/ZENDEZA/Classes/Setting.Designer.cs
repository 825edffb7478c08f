namespace ZENDEZA.Classes
{
    partial class Setting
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
            this.gbUsb = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudPeriod = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nudIteration = new System.Windows.Forms.NumericUpDown();
            this.gbTcp = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nudPeriodTcp = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nudIterationTcp = new System.Windows.Forms.NumericUpDown();
            this.btOK = new System.Windows.Forms.Button();
            this.gbUsb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIteration)).BeginInit();
            this.gbTcp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriodTcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIterationTcp)).BeginInit();
            this.SuspendLayout();
            // 
            // gbUsb
            // 
            this.gbUsb.Controls.Add(this.label1);
            this.gbUsb.Controls.Add(this.nudPeriod);
            this.gbUsb.Controls.Add(this.label2);
            this.gbUsb.Controls.Add(this.nudIteration);
            this.gbUsb.Location = new System.Drawing.Point(12, 12);
            this.gbUsb.Name = "gbUsb";
            this.gbUsb.Size = new System.Drawing.Size(330, 80);
            this.gbUsb.TabIndex = 0;
            this.gbUsb.TabStop = false;
            this.gbUsb.Text = "USB";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Text = "Период повтора запроса, мс";
            // 
            // nudPeriod
            // 
            this.nudPeriod.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudPeriod.Location = new System.Drawing.Point(230, 20);
            this.nudPeriod.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.nudPeriod.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudPeriod.Name = "nudPeriod";
            this.nudPeriod.Size = new System.Drawing.Size(90, 20);
            this.nudPeriod.TabIndex = 0;
            this.nudPeriod.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 52);
            this.label2.Name = "label2";
            this.label2.Text = "Количество повторов";
            // 
            // nudIteration
            // 
            this.nudIteration.Location = new System.Drawing.Point(230, 48);
            this.nudIteration.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudIteration.Name = "nudIteration";
            this.nudIteration.Size = new System.Drawing.Size(90, 20);
            this.nudIteration.TabIndex = 1;
            this.nudIteration.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // gbTcp
            // 
            this.gbTcp.Controls.Add(this.label3);
            this.gbTcp.Controls.Add(this.nudPeriodTcp);
            this.gbTcp.Controls.Add(this.label4);
            this.gbTcp.Controls.Add(this.nudIterationTcp);
            this.gbTcp.Location = new System.Drawing.Point(12, 98);
            this.gbTcp.Name = "gbTcp";
            this.gbTcp.Size = new System.Drawing.Size(330, 80);
            this.gbTcp.TabIndex = 1;
            this.gbTcp.TabStop = false;
            this.gbTcp.Text = "TCP";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 24);
            this.label3.Name = "label3";
            this.label3.Text = "Период повтора запроса, мс";
            // 
            // nudPeriodTcp
            // 
            this.nudPeriodTcp.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudPeriodTcp.Location = new System.Drawing.Point(230, 20);
            this.nudPeriodTcp.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.nudPeriodTcp.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudPeriodTcp.Name = "nudPeriodTcp";
            this.nudPeriodTcp.Size = new System.Drawing.Size(90, 20);
            this.nudPeriodTcp.TabIndex = 0;
            this.nudPeriodTcp.Value = new decimal(new int[] { 5000, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 52);
            this.label4.Name = "label4";
            this.label4.Text = "Количество повторов";
            // 
            // nudIterationTcp
            // 
            this.nudIterationTcp.Location = new System.Drawing.Point(230, 48);
            this.nudIterationTcp.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudIterationTcp.Name = "nudIterationTcp";
            this.nudIterationTcp.Size = new System.Drawing.Size(90, 20);
            this.nudIterationTcp.TabIndex = 1;
            this.nudIterationTcp.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(252, 188);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(90, 26);
            this.btOK.TabIndex = 2;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            // 
            // Setting
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 226);
            this.Controls.Add(this.gbUsb);
            this.Controls.Add(this.gbTcp);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройки";
            this.gbUsb.ResumeLayout(false);
            this.gbUsb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIteration)).EndInit();
            this.gbTcp.ResumeLayout(false);
            this.gbTcp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriodTcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIterationTcp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbUsb;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown nudPeriod;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown nudIteration;
        private System.Windows.Forms.GroupBox gbTcp;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown nudPeriodTcp;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.NumericUpDown nudIterationTcp;
        private System.Windows.Forms.Button btOK;
    }
}
