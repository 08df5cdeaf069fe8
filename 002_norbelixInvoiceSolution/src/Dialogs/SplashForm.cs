using System;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Dialogs
{
    public partial class SplashForm : Form
    {
        #region Fields

        bool isShown;
        bool isReadyToClose;

        #endregion

        #region Constructor

        public SplashForm()
        {
            InitializeComponent();
            this.Shown += new EventHandler(SplashForm_Shown);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Blocks until ReadyToClose has been called, whether that came before or after the
        /// window appeared.
        /// </summary>
        public void DisplayDialog()
        {
            this.nameLabel.Text = PublicGeneral.ApplicationName;
            this.versionLabel.Text = PublicGeneral.Version;
            this.ShowDialog();
        }

        /// <summary>
        /// Closes the window once it is shown; called before that, the flag closes it as soon as
        /// it appears.
        /// </summary>
        public void ReadyToClose()
        {
            isReadyToClose = true;
            if (isShown)
            {
                this.Close();
            }
        }

        #endregion

        #region Private Methods

        private void SplashForm_Shown(object sender, EventArgs e)
        {
            isShown = true;
            if (isReadyToClose)
            {
                this.Close();
            }
        }

        #endregion
    }
}
