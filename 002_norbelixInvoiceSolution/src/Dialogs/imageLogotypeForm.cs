using System;
using System.Drawing;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Dialogs
{
    public partial class imageLogotypeForm : Form
    {
        /// <summary>
        /// The page panel is the top of the invoice at one pixel per print unit. The print
        /// documents draw the logotype at 65, 45 plus its position, so the position counts from
        /// there.
        /// </summary>
        private static readonly Point origin = new Point(65, 45);
        private Point dragStart;

        #region Constructor

        public imageLogotypeForm()
        {
            InitializeComponent();
            SetResources();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Blocks until the dialog closes and starts from the stored position. The caller reads
        /// DialogResult, which is OK only when the position was accepted.
        /// </summary>
        public Point DispayDialog(Image image)
        {
            // A copy: under Mono an image loaded from a file and already drawn elsewhere does not
            // draw a second time.
            logotypePictureBox.Image = new Bitmap(image);
            logotypePictureBox.Size = image.Size;
            // The logotype may move up to the page's edges, never out of the page.
            xNumericUpDown.Minimum = -origin.X;
            yNumericUpDown.Minimum = -origin.Y;
            xNumericUpDown.Maximum = Math.Max(-origin.X, pagePanel.Width - origin.X - image.Width);
            yNumericUpDown.Maximum = Math.Max(-origin.Y, pagePanel.Height - origin.Y - image.Height);
            SetPosition(DocumentSetting.LogotypeX, DocumentSetting.LogotypeY);

            ShowDialog();

            return new Point((int)xNumericUpDown.Value, (int)yNumericUpDown.Value);
        }

        #endregion

        #region Private Methods

        private void SetPosition(int x, int y)
        {
            xNumericUpDown.Value = Math.Min(Math.Max(x, xNumericUpDown.Minimum), xNumericUpDown.Maximum);
            yNumericUpDown.Value = Math.Min(Math.Max(y, yNumericUpDown.Minimum), yNumericUpDown.Maximum);
            logotypePictureBox.Location = new Point(origin.X + (int)xNumericUpDown.Value, origin.Y + (int)yNumericUpDown.Value);
        }

        private void PositionNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            SetPosition((int)xNumericUpDown.Value, (int)yNumericUpDown.Value);
        }

        private void LogotypePictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            dragStart = e.Location;
        }

        private void LogotypePictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SetPosition(logotypePictureBox.Left + e.X - dragStart.X - origin.X,
                    logotypePictureBox.Top + e.Y - dragStart.Y - origin.Y);
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SetResources()
        {
            this.Text = Resources.imageLogotypeForm.String1 + " - " + PublicGeneral.ApplicationName;
            infoLabel.Text = Resources.imageLogotypeForm.String2;
            xLabel.Text = Resources.imageLogotypeForm.String3;
            yLabel.Text = Resources.imageLogotypeForm.String4;
            saveButton.Text = Resources.imageLogotypeForm.String5;
            closeButton.Text = Resources.imageLogotypeForm.String6;
        }

        #endregion
    }
}
