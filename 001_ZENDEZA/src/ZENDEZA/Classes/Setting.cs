namespace ZENDEZA.Classes
{
    using System.Windows.Forms;

    /// <summary>
    /// Settings dialog: repeat period and repeat count of unanswered requests, for USB and for TCP.
    /// Main fills the fields from its Config before the first show and reads them back after
    /// ShowDialog returns.
    /// </summary>
    public partial class Setting : Form
    {
        public Setting()
        {
            InitializeComponent();
        }
    }
}
