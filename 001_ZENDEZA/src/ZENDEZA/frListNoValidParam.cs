namespace ZENDEZA
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Lists the parameters that the connected firmware version does not support.
    /// </summary>
    public partial class frListNoValidParam : Form
    {
        public frListNoValidParam(string version)
        {
            InitializeComponent();
            lbVersion.Text = "Версия прошивки прибора: " + version;
        }

        /// <summary>
        /// Shows one line per parameter, replacing whatever was listed before.
        /// </summary>
        public void SetListBox(List<string> list)
        {
            listBox1.Items.Clear();
            listBox1.Items.AddRange(list.ToArray());
        }
    }
}
