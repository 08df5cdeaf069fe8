using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace norbelix.InvoiceSolution.CustomControls
{
	public class BottomPanel : Panel
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

		public BottomPanel()
		{
		    this.InitializeComponent();
			this.Init();
		}

		public BottomPanel(IContainer container)
		{
			// Registers with the container so it is disposed along with it; a null container
			// throws here.
			container.Add(this);

			this.InitializeComponent();
		    this.Init();
		}

		protected override void OnPaint(PaintEventArgs e) 
		{
			// Fill only the invalidated region; both brush and pen are disposed after each paint.
			using (Brush b = new SolidBrush(Color.FromArgb(242, 242, 242)))
			    e.Graphics.FillRectangle(b, e.ClipRectangle);

			// The line sits at y = 0 but spans only the clip's horizontal extent, so each partial
			// repaint redraws just its own slice of the top edge; a clip below the top row still
			// draws there harmlessly.
			Point l = new Point(e.ClipRectangle.Left,  0);
			Point r = new Point(e.ClipRectangle.Right, 0);
			using (Pen p = new Pen(Color.FromArgb(228, 228, 228), 1))
			    e.Graphics.DrawLine(p, l, r);

			// Base painting runs last, after the grey fill and top line are drawn.
			base.OnPaint(e);
		}

		void Init()
		{
			this.Dock = DockStyle.None;
		}
	}
}
