namespace ZENDEZA
{
    using System;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for one operator (MCC and MNC) for the black or the white list. The list stores each
    /// entry as six digits, so both codes must have three digits.
    /// </summary>
    public partial class frAddBlackList : Form
    {
        public string mcc;
        public string mnc;

        public frAddBlackList()
        {
            InitializeComponent();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            if (!Regex.IsMatch(tbMCC.Text, @"^\d{3}$") || !Regex.IsMatch(tbMNC.Text, @"^\d{3}$"))
            {
                MessageBox.Show(this, "MCC и MNC должны состоять из трёх цифр", "Внимание", MessageBoxButtons.OK);
                return;
            }
            mcc = tbMCC.Text;
            mnc = tbMNC.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
