using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Dialogs
{
    public partial class LogotypeTextForm : Form
    {
        private Image image;
        private Font logotypeFont = new Font("Arial", 20F, FontStyle.Bold);

        #region Constructor

        public LogotypeTextForm()
        {
            InitializeComponent();
            SetResources();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Blocks until the dialog closes. The caller reads DialogResult, which is OK only when
        /// the text was drawn; the image is then the text in black on white, sized to the text.
        /// </summary>
        public Image DisplayDialog()
        {
            ShowDialog();

            return image;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns null for an empty text, so OK stays disabled until there is something to draw.
        /// </summary>
        private Image DrawText()
        {
            string text = logotypeTextBox.Text;
            if (text.Trim().Length == 0) return null;

            Size size;
            using (Graphics graphics = CreateGraphics())
            {
                size = Size.Ceiling(graphics.MeasureString(text, logotypeFont));
            }

            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // The logotype text is stored as a bitmap, which has no transparency.
                graphics.Clear(Color.White);
                graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                graphics.DrawString(text, logotypeFont, Brushes.Black, 0, 0);
            }
            return bitmap;
        }

        private void ShowPreview()
        {
            Image old = previewPictureBox.Image;
            previewPictureBox.Image = DrawText();
            saveButton.Enabled = previewPictureBox.Image != null;
            if (old != null) old.Dispose();
        }

        private void LogotypeTextBox_TextChanged(object sender, EventArgs e)
        {
            ShowPreview();
        }

        private void FontButton_Click(object sender, EventArgs e)
        {
            fontDialog.Font = logotypeFont;
            if (fontDialog.ShowDialog(this) == DialogResult.OK)
            {
                logotypeFont = fontDialog.Font;
                ShowPreview();
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            image = DrawText();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SetResources()
        {
            this.Text = Resources.LogotypeTextForm.String1 + " - " + PublicGeneral.ApplicationName;
            textLabel.Text = Resources.LogotypeTextForm.String2;
            fontButton.Text = Resources.LogotypeTextForm.String3;
            saveButton.Text = Resources.LogotypeTextForm.String4;
            closeButton.Text = Resources.LogotypeTextForm.String5;
        }

        #endregion
    }
}
