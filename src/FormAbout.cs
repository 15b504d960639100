using System.Windows.Forms;

namespace Advanced_NES_ROM_Utility
{
    public partial class FormAbout : Form
    {
        #region Constructor
        /// <summary>
        /// Shows the program's name, version and purpose.
        /// </summary>
        public FormAbout()
        {
            InitializeComponent();
        }
        #endregion
    }
}
