namespace ZENDEZA
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Modal progress dialog of reading, writing and uploading. Main's timers move the bar, count
    /// the repeats in lbError and close the dialog by setting DialogResult; btCancel cancels.
    /// </summary>
    public partial class frmProgress : Form
    {
        public frmProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The same instance is shown for every operation, so the repeat count starts again from 0
        /// each time the dialog opens (the timers parse it back as a number).
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            lbError.Text = "0";
            base.OnShown(e);
        }
    }
}
