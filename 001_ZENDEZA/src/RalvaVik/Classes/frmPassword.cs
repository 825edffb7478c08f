namespace RalvaVik.Classes
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the ERA (0x120) and monitoring (0x121) passwords the device rejected. FortPassword
    /// enables only the failed parts, writes the typed passwords and reads them back.
    /// </summary>
    public partial class frmPassword : Form
    {
        /// <summary>
        /// True when the dialog was last closed with OK.
        /// </summary>
        public bool success;

        /// <summary>
        /// The relays are FortPassword's; the form itself only collects the input.
        /// </summary>
        public frmPassword(LoadParam loadParam, SaveParam saveParam)
        {
            InitializeComponent();
        }

        /// <summary>
        /// A password box is usable only while its part is enabled and "Не изменять" is cleared.
        /// </summary>
        private void UpdatePasswordBoxes(object sender, EventArgs e)
        {
            tbAUTH_E_Password.Enabled = !cbERA.Checked;
            tbAUTH_M_Password.Enabled = cbMonit.Enabled && !cbMonit.Checked;
        }

        /// <summary>
        /// The same form is shown again after a failed check, so success is cleared on each show.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            success = false;
            base.OnShown(e);
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            success = true;
        }
    }
}
