/*
 * Presents a modal three-way choice about a database path and reports the chosen option through
 * the dialog result. The constructor builds the designer controls and loads the captions from
 * resource strings. It then waits for the form's Shown event before wiring mouse handlers onto the
 * three option panels and each of their child controls. Hover, press and release handlers restyle
 * a whole panel at once, so each panel acts as one large button. A click anywhere in a panel sets
 * Yes for the overwrite panel, No for the connect panel or Cancel for the cancel panel. Callers
 * use DisplayDialog, which fills in the path label, blocks until a choice is made and returns that
 * result.
 */
using System;
using System.Windows.Forms;

namespace norbelix.InvoiceSolution.Dialogs
{
    public partial class copyDatabaseForm : Form
    {
        /// <summary>
        /// Builds the form ready to show. DisplayDialog is the entry point that also fills the path
        /// label before the dialog appears.
        /// </summary>
        public copyDatabaseForm()
        {
            // Must run first: it creates the labels and panels that InitForm writes text into and
            // subscribes to, and they are null fields until it has run.
            InitializeComponent();

            InitForm();
        }

        /// <summary>
        /// Loads the texts right away but only registers for Shown, so the interactive handlers are
        /// attached later.
        /// </summary>
        private void InitForm()
        {
            SetResources();
            // Because of this ordering, no panel or child control has mouse or click handlers
            // until the form has been shown.
            this.Shown += CopyDatabaseForm_Shown;
        }

        /// <summary>
        /// Registered in InitForm; this is the only place AddEventHandlers is called.
        /// </summary>
        void CopyDatabaseForm_Shown(object sender, EventArgs e)
        {
            AddEventHandlers();
        }

        /// <summary>
        /// Shows the form modally with the given path and returns Yes when the overwrite panel was
        /// clicked, No for the connect panel and Cancel for the cancel panel.
        /// </summary>
        public DialogResult DisplayDialog(string path)
        {
            // Set before ShowDialog so the label already holds the path when the form first
            // paints; pathLabel is AutoSize with a 300-pixel minimum width, so a longer path
            // widens it.
            this.pathLabel.Text = path;
            // Blocks until a click handler assigns DialogResult. On a modal form, any value other
            // than None ends the modal loop, so the Yes and No handlers need no Close call. The
            // designer turns ControlBox off, so the title bar has no close button.
            this.ShowDialog();
            // Returns the value the form holds once ShowDialog has finished, which is the same
            // value ShowDialog itself returns.
            return this.DialogResult;
        }

        /// <summary>
        /// Routes events from every child control to its panel's handlers, so pointing at or
        /// clicking a label or picture inside a panel has the same effect as doing so on the panel
        /// itself.
        /// </summary>
        private void AddEventHandlers()
        {
            // Only the panel itself gets MouseLeave. In WinForms, moving the pointer from the
            // panel onto one of its children raises the panel's MouseLeave, and the child's
            // MouseEnter wired below then restores the highlight at once.
            overwriteDatabasePanel.MouseEnter += new EventHandler(OverwriteDatabasePanel_MouseEnter);
            overwriteDatabasePanel.MouseLeave += new EventHandler(OverwriteDatabasePanel_MouseLeave);
            overwriteDatabasePanel.MouseDown += new MouseEventHandler(OverwriteDatabasePanel_MouseDown);
            overwriteDatabasePanel.MouseUp += new MouseEventHandler(OverwriteDatabasePanel_MouseUp);
            overwriteHeaderLabel.MouseEnter += new EventHandler(OverwriteDatabasePanel_MouseEnter);
            overwriteHeaderLabel.MouseDown += new MouseEventHandler(OverwriteDatabasePanel_MouseDown);
            overwriteHeaderLabel.MouseUp += new MouseEventHandler(OverwriteDatabasePanel_MouseUp);
            overwriteDescriptionLabel.MouseEnter += new EventHandler(OverwriteDatabasePanel_MouseEnter);
            overwriteDescriptionLabel.MouseDown += new MouseEventHandler(OverwriteDatabasePanel_MouseDown);
            overwriteDescriptionLabel.MouseUp += new MouseEventHandler(OverwriteDatabasePanel_MouseUp);
            overwriteActionResultLabel.MouseEnter += new EventHandler(OverwriteDatabasePanel_MouseEnter);
            overwriteActionResultLabel.MouseDown += new MouseEventHandler(OverwriteDatabasePanel_MouseDown);
            overwriteActionResultLabel.MouseUp += new MouseEventHandler(OverwriteDatabasePanel_MouseUp);
            overwriteWarningLabel.MouseEnter += new EventHandler(OverwriteDatabasePanel_MouseEnter);
            overwriteWarningLabel.MouseDown += new MouseEventHandler(OverwriteDatabasePanel_MouseDown);
            overwriteWarningLabel.MouseUp += new MouseEventHandler(OverwriteDatabasePanel_MouseUp);
            overwriteDocumentIcon.MouseEnter += new EventHandler(OverwriteDatabasePanel_MouseEnter);
            overwriteDocumentIcon.MouseDown += new MouseEventHandler(OverwriteDatabasePanel_MouseDown);
            overwriteDocumentIcon.MouseUp += new MouseEventHandler(OverwriteDatabasePanel_MouseUp);
            overwriteArrowPictureBox.MouseEnter += new EventHandler(OverwriteDatabasePanel_MouseEnter);
            overwriteArrowPictureBox.MouseDown += new MouseEventHandler(OverwriteDatabasePanel_MouseDown);
            overwriteArrowPictureBox.MouseUp += new MouseEventHandler(OverwriteDatabasePanel_MouseUp);
            overwriteArrowGlowPictureBox.MouseEnter += new EventHandler(OverwriteDatabasePanel_MouseEnter);
            overwriteArrowGlowPictureBox.MouseDown += new MouseEventHandler(OverwriteDatabasePanel_MouseDown);
            overwriteArrowGlowPictureBox.MouseUp += new MouseEventHandler(OverwriteDatabasePanel_MouseUp);

            // Same pattern for the connect panel, which has no warning label, so it wires one
            // control fewer than the overwrite panel.
            connectToPanel.MouseEnter += new EventHandler(ConnectToPanel_MouseEnter);
            connectToPanel.MouseLeave += new EventHandler(ConnectToPanel_MouseLeave);
            connectToPanel.MouseDown += new MouseEventHandler(ConnectToPanel_MouseDown);
            connectToPanel.MouseUp += new MouseEventHandler(ConnectToPanel_MouseUp);
            connectToHeaderLabel.MouseEnter += new EventHandler(ConnectToPanel_MouseEnter);
            connectToHeaderLabel.MouseDown += new MouseEventHandler(ConnectToPanel_MouseDown);
            connectToHeaderLabel.MouseUp += new MouseEventHandler(ConnectToPanel_MouseUp);
            connectToDescriptionLabel.MouseEnter += new EventHandler(ConnectToPanel_MouseEnter);
            connectToDescriptionLabel.MouseDown += new MouseEventHandler(ConnectToPanel_MouseDown);
            connectToDescriptionLabel.MouseUp += new MouseEventHandler(ConnectToPanel_MouseUp);
            connectToActionResultLabel.MouseEnter += new EventHandler(ConnectToPanel_MouseEnter);
            connectToActionResultLabel.MouseDown += new MouseEventHandler(ConnectToPanel_MouseDown);
            connectToActionResultLabel.MouseUp += new MouseEventHandler(ConnectToPanel_MouseUp);
            connectToDocumentIcon.MouseEnter += new EventHandler(ConnectToPanel_MouseEnter);
            connectToDocumentIcon.MouseDown += new MouseEventHandler(ConnectToPanel_MouseDown);
            connectToDocumentIcon.MouseUp += new MouseEventHandler(ConnectToPanel_MouseUp);
            connectToArrowPictureBox.MouseEnter += new EventHandler(ConnectToPanel_MouseEnter);
            connectToArrowPictureBox.MouseDown += new MouseEventHandler(ConnectToPanel_MouseDown);
            connectToArrowPictureBox.MouseUp += new MouseEventHandler(ConnectToPanel_MouseUp);
            connectToArrowGlowPictureBox.MouseEnter += new EventHandler(ConnectToPanel_MouseEnter);
            connectToArrowGlowPictureBox.MouseDown += new MouseEventHandler(ConnectToPanel_MouseDown);
            connectToArrowGlowPictureBox.MouseUp += new MouseEventHandler(ConnectToPanel_MouseUp);

            // The cancel panel's only children are a header, a description and the two arrow
            // pictures, so fewer controls are wired here.
            cancelPanel.MouseEnter += new EventHandler(CancelPanel_MouseEnter);
            cancelPanel.MouseLeave += new EventHandler(CancelPanel_MouseLeave);
            cancelPanel.MouseDown += new MouseEventHandler(CancelPanel_MouseDown);
            cancelPanel.MouseUp += new MouseEventHandler(CancelPanel_MouseUp);
            cancelHeaderLabel.MouseEnter += new EventHandler(CancelPanel_MouseEnter);
            cancelHeaderLabel.MouseDown += new MouseEventHandler(CancelPanel_MouseDown);
            cancelHeaderLabel.MouseUp += new MouseEventHandler(CancelPanel_MouseUp);
            cancelDescriptionLabel.MouseEnter += new EventHandler(CancelPanel_MouseEnter);
            cancelDescriptionLabel.MouseDown += new MouseEventHandler(CancelPanel_MouseDown);
            cancelDescriptionLabel.MouseUp += new MouseEventHandler(CancelPanel_MouseUp);
            cancelArrowPictureBox.MouseEnter += new EventHandler(CancelPanel_MouseEnter);
            cancelArrowPictureBox.MouseDown += new MouseEventHandler(CancelPanel_MouseDown);
            cancelArrowPictureBox.MouseUp += new MouseEventHandler(CancelPanel_MouseUp);
            cancelArrowGlowPictureBox.MouseEnter += new EventHandler(CancelPanel_MouseEnter);
            cancelArrowGlowPictureBox.MouseDown += new MouseEventHandler(CancelPanel_MouseDown);
            cancelArrowGlowPictureBox.MouseUp += new MouseEventHandler(CancelPanel_MouseUp);
            // Click is subscribed on the same set of controls as the mouse handlers, so the whole
            // area of the cancel panel acts as the button.
            cancelPanel.Click += new EventHandler(CancelPanel_Click);
            cancelHeaderLabel.Click += new EventHandler(CancelPanel_Click);
            cancelDescriptionLabel.Click += new EventHandler(CancelPanel_Click);
            cancelArrowPictureBox.Click += new EventHandler(CancelPanel_Click);
            cancelArrowGlowPictureBox.Click += new EventHandler(CancelPanel_Click);

            // Every overwrite child forwards Click as well; MouseDown has already applied the
            // pressed style by the time Click arrives and sets the result.
            overwriteDatabasePanel.Click += new EventHandler(OverwriteDatabasePanel_Click);
            overwriteHeaderLabel.Click += new EventHandler(OverwriteDatabasePanel_Click);
            overwriteDescriptionLabel.Click += new EventHandler(OverwriteDatabasePanel_Click);
            overwriteActionResultLabel.Click += new EventHandler(OverwriteDatabasePanel_Click);
            overwriteWarningLabel.Click += new EventHandler(OverwriteDatabasePanel_Click);
            overwriteDocumentIcon.Click += new EventHandler(OverwriteDatabasePanel_Click);
            overwriteArrowPictureBox.Click += new EventHandler(OverwriteDatabasePanel_Click);
            overwriteArrowGlowPictureBox.Click += new EventHandler(OverwriteDatabasePanel_Click);

            // Connect panel children forward Click to the same handler, so a click anywhere within
            // the panel gives No.
            connectToPanel.Click += new EventHandler(ConnectToPanel_Click);
            connectToHeaderLabel.Click += new EventHandler(ConnectToPanel_Click);
            connectToDescriptionLabel.Click += new EventHandler(ConnectToPanel_Click);
            connectToActionResultLabel.Click += new EventHandler(ConnectToPanel_Click);
            connectToDocumentIcon.Click += new EventHandler(ConnectToPanel_Click);
            connectToArrowPictureBox.Click += new EventHandler(ConnectToPanel_Click);
            connectToArrowGlowPictureBox.Click += new EventHandler(ConnectToPanel_Click);

        }

        #region Events

        /// <summary>
        /// Reports the connect choice as No; assigning DialogResult on the modal form ends
        /// ShowDialog and hands control back to DisplayDialog.
        /// </summary>
        void ConnectToPanel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }

        /// <summary>
        /// Reports the overwrite choice as Yes, ending the modal dialog in the same way as the
        /// connect handler.
        /// </summary>
        void OverwriteDatabasePanel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        /// <summary>
        /// Reports Cancel and also closes explicitly. Setting DialogResult alone would already end
        /// the modal loop, and Close keeps the Cancel value in place.
        /// </summary>
        void CancelPanel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Restores the resting look when the pointer leaves the panel: white background on the
        /// panel and each recolored child, no border, and the plain arrow back in place of the
        /// glowing one.
        /// </summary>
        void OverwriteDatabasePanel_MouseLeave(object sender, EventArgs e)
        {
            // White matches the form's background colour set in the designer, so the resting panel
            // blends into the dialog.
            String color = "#ffffff";
            overwriteDatabasePanel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteHeaderLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteDescriptionLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteActionResultLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteWarningLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteDocumentIcon.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteDatabasePanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The plain and glow arrows sit at the same spot inside the panel, so showing one and
            // hiding the other is the whole arrow animation.
            overwriteArrowPictureBox.Visible = true;
            overwriteArrowGlowPictureBox.Visible = false;
        }

        /// <summary>
        /// Hover look, also reached from any child's MouseEnter: a light tint over the panel, its
        /// text and its icon, a single-line border, and the glowing arrow.
        /// </summary>
        void OverwriteDatabasePanel_MouseEnter(object sender, EventArgs e)
        {
            // ColorTranslator.FromHtml parses this hex string into a Color. Enter, Down and Up all
            // use the same tint, so the panel keeps one colour while the pointer is over it.
            String color = "#f4f9ff";
            overwriteDatabasePanel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteHeaderLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteDescriptionLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteActionResultLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteWarningLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteDocumentIcon.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteDatabasePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            overwriteArrowPictureBox.Visible = false;
            overwriteArrowGlowPictureBox.Visible = true;
        }

        /// <summary>
        /// Returns from the pressed border to the hover border after the button is released; the
        /// tint and the arrow are the same as in the pressed state.
        /// </summary>
        void OverwriteDatabasePanel_MouseUp(object sender, MouseEventArgs e)
        {
            String color = "#f4f9ff";
            overwriteDatabasePanel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteHeaderLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteDescriptionLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteActionResultLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteWarningLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteDocumentIcon.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteDatabasePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            overwriteArrowPictureBox.Visible = false;
            overwriteArrowGlowPictureBox.Visible = true;
        }

        /// <summary>
        /// Pressed look: the same as hover except the border, which becomes Fixed3D for a sunken
        /// effect until MouseUp restores FixedSingle.
        /// </summary>
        void OverwriteDatabasePanel_MouseDown(object sender, MouseEventArgs e)
        {
            String color = "#f4f9ff";
            overwriteDatabasePanel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteHeaderLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteDescriptionLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteActionResultLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteWarningLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteDocumentIcon.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            overwriteDatabasePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            overwriteArrowPictureBox.Visible = false;
            overwriteArrowGlowPictureBox.Visible = true;
        }

        /// <summary>
        /// Connect panel counterpart of the overwrite leave handler; it resets one label fewer
        /// because this panel has no warning text.
        /// </summary>
        void ConnectToPanel_MouseLeave(object sender, EventArgs e)
        {
            String color = "#ffffff";
            connectToPanel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToHeaderLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToDescriptionLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToActionResultLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToDocumentIcon.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToPanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            connectToArrowPictureBox.Visible = true;
            connectToArrowGlowPictureBox.Visible = false;
        }

        /// <summary>
        /// Connect hover look, with the same tint, border and arrow swap as the overwrite panel.
        /// </summary>
        void ConnectToPanel_MouseEnter(object sender, EventArgs e)
        {
            String color = "#f4f9ff";
            connectToPanel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToHeaderLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToDescriptionLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToActionResultLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToDocumentIcon.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            connectToArrowPictureBox.Visible = false;
            connectToArrowGlowPictureBox.Visible = true;
        }

        /// <summary>
        /// Releasing the button over the connect panel returns it to its hover border.
        /// </summary>
        void ConnectToPanel_MouseUp(object sender, MouseEventArgs e)
        {
            String color = "#f4f9ff";
            connectToPanel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToHeaderLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToDescriptionLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToActionResultLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToDocumentIcon.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            connectToArrowPictureBox.Visible = false;
            connectToArrowGlowPictureBox.Visible = true;
        }

        /// <summary>
        /// Pressed state of the connect panel, shown by the sunken Fixed3D border.
        /// </summary>
        void ConnectToPanel_MouseDown(object sender, MouseEventArgs e)
        {
            String color = "#f4f9ff";
            connectToPanel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToHeaderLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToDescriptionLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToActionResultLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToDocumentIcon.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            connectToPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            connectToArrowPictureBox.Visible = false;
            connectToArrowGlowPictureBox.Visible = true;
        }

        /// <summary>
        /// Cancel panel reset. Only the panel and its two labels are recolored because it has no
        /// document icon or result text; its picture boxes are not touched here.
        /// </summary>
        void CancelPanel_MouseLeave(object sender, EventArgs e)
        {
            String color = "#ffffff";
            cancelPanel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            cancelHeaderLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            cancelDescriptionLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            cancelPanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cancelArrowPictureBox.Visible = true;
            cancelArrowGlowPictureBox.Visible = false;
        }

        /// <summary>
        /// Hover look for the cancel panel, with the same tint, border and arrow swap as the other
        /// two panels.
        /// </summary>
        void CancelPanel_MouseEnter(object sender, EventArgs e)
        {
            String color = "#f4f9ff";
            cancelPanel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            cancelHeaderLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            cancelDescriptionLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            cancelPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            cancelArrowPictureBox.Visible = false;
            cancelArrowGlowPictureBox.Visible = true;
        }
        /// <summary>
        /// Restores the single-line hover border once the button is released over the cancel panel.
        /// </summary>
        void CancelPanel_MouseUp(object sender, MouseEventArgs e)
        {
            String color = "#f4f9ff";
            cancelPanel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            cancelHeaderLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            cancelDescriptionLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            cancelPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            cancelArrowPictureBox.Visible = false;
            cancelArrowGlowPictureBox.Visible = true;
        }

        /// <summary>
        /// Sunken border while the button is held over the cancel panel; the Click that follows
        /// sets Cancel and closes the form.
        /// </summary>
        void CancelPanel_MouseDown(object sender, MouseEventArgs e)
        {
            String color = "#f4f9ff";
            cancelPanel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            cancelHeaderLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            cancelDescriptionLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            cancelPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            cancelArrowPictureBox.Visible = false;
            cancelArrowGlowPictureBox.Visible = true;
        }

        #endregion

        /// <summary>
        /// Fills the header, description and result captions of the three panels, the window title
        /// and the introductory labels from the CopyDatabaseForm resource class. pathLabel is left
        /// empty here because DisplayDialog sets it on each call.
        /// </summary>
        private void SetResources()
        {
            // Set resources used by this form.
            this.cancelDescriptionLabel.Text = norbelix.InvoiceSolution.Dialogs.Resources.CopyDatabaseForm.String1;
            this.cancelHeaderLabel.Text = norbelix.InvoiceSolution.Dialogs.Resources.CopyDatabaseForm.String2;
            this.connectToActionResultLabel.Text = norbelix.InvoiceSolution.Dialogs.Resources.CopyDatabaseForm.String3;
            this.connectToDescriptionLabel.Text = norbelix.InvoiceSolution.Dialogs.Resources.CopyDatabaseForm.String4;
            this.connectToHeaderLabel.Text = norbelix.InvoiceSolution.Dialogs.Resources.CopyDatabaseForm.String5;
            // Sets the form caption shown in the title bar, which stays visible even though the
            // control box is hidden.
            this.Text = norbelix.InvoiceSolution.Dialogs.Resources.CopyDatabaseForm.String6;
            this.label1.Text = norbelix.InvoiceSolution.Dialogs.Resources.CopyDatabaseForm.String7;
            // label13 is AutoSize and starts at zero width in the designer, so its width comes
            // entirely from this text; it sits on the same row as pathLabel.
            this.label13.Text = norbelix.InvoiceSolution.Dialogs.Resources.CopyDatabaseForm.String8;
            this.label2.Text = norbelix.InvoiceSolution.Dialogs.Resources.CopyDatabaseForm.String9;
            this.label9.Text = norbelix.InvoiceSolution.Dialogs.Resources.CopyDatabaseForm.String10;
            this.overwriteActionResultLabel.Text = norbelix.InvoiceSolution.Dialogs.Resources.CopyDatabaseForm.String11;
            this.overwriteDescriptionLabel.Text = norbelix.InvoiceSolution.Dialogs.Resources.CopyDatabaseForm.String12;
            this.overwriteHeaderLabel.Text = norbelix.InvoiceSolution.Dialogs.Resources.CopyDatabaseForm.String13;
            this.overwriteWarningLabel.Text = norbelix.InvoiceSolution.Dialogs.Resources.CopyDatabaseForm.String14;
        }
    }
}
