using System.Windows.Forms;

namespace Advanced_NES_ROM_Utility
{
    public partial class FormHelp : Form
    {
        #region Constructor
        /// <summary>
        /// Shows the manual, one paragraph per button of the main window, as read-only text.
        /// </summary>
        public FormHelp()
        {
            InitializeComponent();
        }
        #endregion
    }
}
