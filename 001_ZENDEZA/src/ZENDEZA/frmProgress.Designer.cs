namespace ZENDEZA
{
    partial class frmProgress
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
            this.lbParamName = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbErrorIO = new System.Windows.Forms.Label();
            this.lbError = new System.Windows.Forms.Label();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Загрузка параметра";
            // 
            // lbParamName
            // 
            this.lbParamName.AutoEllipsis = true;
            this.lbParamName.Location = new System.Drawing.Point(12, 34);
            this.lbParamName.Name = "lbParamName";
            this.lbParamName.Size = new System.Drawing.Size(376, 18);
            this.lbParamName.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 58);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(376, 22);
            this.progressBar1.TabIndex = 2;
            // 
            // lbErrorIO
            // 
            this.lbErrorIO.AutoSize = true;
            this.lbErrorIO.Location = new System.Drawing.Point(12, 92);
            this.lbErrorIO.Name = "lbErrorIO";
            this.lbErrorIO.TabIndex = 3;
            this.lbErrorIO.Text = "Повторы:";
            // 
            // lbError
            // 
            this.lbError.Location = new System.Drawing.Point(200, 92);
            this.lbError.Name = "lbError";
            this.lbError.Size = new System.Drawing.Size(60, 18);
            this.lbError.TabIndex = 4;
            this.lbError.Text = "0";
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(288, 88);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(100, 26);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // frmProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(400, 126);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbParamName);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lbErrorIO);
            this.Controls.Add(this.lbError);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Загрузка параметров";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lbParamName;
        public System.Windows.Forms.ProgressBar progressBar1;
        public System.Windows.Forms.Label lbErrorIO;
        public System.Windows.Forms.Label lbError;
        public System.Windows.Forms.Button btCancel;
    }
}
