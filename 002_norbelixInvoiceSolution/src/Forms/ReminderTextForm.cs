using System.Windows.Forms;

namespace norbelix.InvoiceSolution.Forms
{
    /// <summary>
    /// Edits one reminder text. The caller reads DialogResult to know whether to keep the text.
    /// </summary>
    public partial class ReminderTextForm : Form
    {
        public ReminderTextForm()
        {
            this.InitializeComponent();
            this.okButton.Text = Resources.ReminderTextForm.String1;
            this.cancelButton.Text = Resources.ReminderTextForm.String2;
        }

        public string DisplayDialog(string caption, string text)
        {
            this.Text = caption;
            this.reminderTextBox.Text = text;
            this.ShowDialog();

            return this.reminderTextBox.Text;
        }
    }
}
