using System.Collections.Generic;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Reports
{
	public class PeriodItemReport : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataVisualization.Charting.Chart SalesPeriodChart;
		private IList<ItemBlock> list;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.DataVisualization.Charting.ChartArea e = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend g = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series m = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.ComponentModel.ComponentResourceManager n = new System.ComponentModel.ComponentResourceManager(typeof(PeriodItemReport));
			this.SalesPeriodChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			((System.ComponentModel.ISupportInitialize)this.SalesPeriodChart).BeginInit();
			this.SuspendLayout();
			//
			//SalesPeriodChart
			//
			this.SalesPeriodChart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
			this.SalesPeriodChart.BackSecondaryColor = System.Drawing.Color.FromArgb(217, 217, 217);
			e.Area3DStyle.Inclination = 10;
			e.Area3DStyle.IsRightAngleAxes = false;
			e.Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
			e.Area3DStyle.Perspective = 32;
			e.Area3DStyle.PointDepth = 22;
			e.Area3DStyle.PointGapDepth = 22;
			e.AxisX.IsLabelAutoFit = false;
			e.AxisX.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			e.AxisX.LabelStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			e.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(196, 197, 192);
			e.AxisX.MajorTickMark.LineColor = System.Drawing.Color.FromArgb(196, 197, 192);
			e.AxisX.MinorGrid.Interval = double.NaN;
			e.AxisX.MinorGrid.IntervalOffset = double.NaN;
			e.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.NotSet;
			e.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.NotSet;
			e.AxisX.MinorGrid.LineColor = System.Drawing.Color.FromArgb(196, 197, 192);
			e.AxisX2.LineColor = System.Drawing.Color.Empty;
			e.AxisY.IsLabelAutoFit = false;
			e.AxisY.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			e.AxisY.LabelStyle.Format = "{0:#,#.}";
			e.AxisY.MajorGrid.Interval = 0;
			e.AxisY.MajorGrid.IntervalOffset = 0;
			e.AxisY.MajorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
			e.AxisY.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
			e.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(196, 197, 192);
			e.AxisY.Title = "Försäljning i kronor";
			e.BackColor = System.Drawing.Color.White;
			e.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
			e.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.Unscaled;
			e.BackSecondaryColor = System.Drawing.Color.FromArgb(217, 217, 217);
			e.BorderColor = System.Drawing.Color.FromArgb(196, 197, 192);
			e.BorderWidth = 0;
			e.Name = "ChartArea1";
			e.ShadowColor = System.Drawing.Color.FromArgb(206, 224, 224);
			this.SalesPeriodChart.ChartAreas.Add(e);
			this.SalesPeriodChart.Dock = System.Windows.Forms.DockStyle.Fill;
			g.DockedToChartArea = "ChartArea1";
			g.IsDockedInsideChartArea = false;
			g.Name = "Legend1";
			this.SalesPeriodChart.Legends.Add(g);
			this.SalesPeriodChart.Location = new System.Drawing.Point(0, 0);
			this.SalesPeriodChart.Name = "SalesPeriodChart";
			this.SalesPeriodChart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
			System.Drawing.Color[] o = new System.Drawing.Color[3];
			o[0] = System.Drawing.Color.FromArgb(134, 162, 186);
			o[1] = System.Drawing.Color.FromArgb(131, 163, 178);
			o[2] = System.Drawing.Color.FromArgb(131, 164, 183);
			this.SalesPeriodChart.PaletteCustomColors = o;
			m.BorderColor = System.Drawing.Color.FromArgb(138, 86, 99);
			m.ChartArea = "ChartArea1";
			m.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			m.LabelBackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			m.LabelBorderColor = System.Drawing.Color.FromArgb(252, 252, 252);
			m.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
			m.Legend = "Legend1";
			m.Name = "Series1";
			m.ShadowColor = System.Drawing.Color.FromArgb(214, 212, 109);
			m.SmartLabelStyle.CalloutBackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.SalesPeriodChart.Series.Add(m);
			this.SalesPeriodChart.Size = new System.Drawing.Size(931, 380);
			this.SalesPeriodChart.TabIndex = 2;
			this.SalesPeriodChart.Text = "chart1";
			//
			//PeriodItemReport
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(931, 380);
			this.Controls.Add(this.SalesPeriodChart);
			this.Icon = (System.Drawing.Icon)n.GetObject("$this.Icon");
			this.Name = "PeriodItemReport";
			((System.ComponentModel.ISupportInitialize)this.SalesPeriodChart).EndInit();
			this.ResumeLayout(false);
		}

		public PeriodItemReport()
		{
			InitializeComponent();
			InitForm();
			SetResources();
		}

		public void DisplayDialog(IList<ItemBlock> list)
		{
			this.list = list;
			CreateChart();
			this.ShowDialog();
		}

		private void InitForm()
		{
		}

		private void CreateChart()
		{
			SalesPeriodChart.Series [0].Name = Resources.PeriodItemForm.String1;

			System.Windows.Forms.DataVisualization.Charting.DataPoint point = null;
			foreach (var item in list) {
				if (item.Name == "System Value") {
					// This renames the caller's item in place, so the list passed in keeps the
					// localized name.
					item.Name = Resources.PeriodItemReport.String1;
				}

				point = new System.Windows.Forms.DataVisualization.Charting.DataPoint(SalesPeriodChart.Series[0]);
				point.ToolTip = item.Name + " (" + item.Value.ToCurrencyString() + ")";
				point.Label = item.Text;
				// The chart takes a double, so the amount is cast here.
				point.YValues [0] = (double)item.Value;
				SalesPeriodChart.Series [0].Points.Add(point);
			}
		}

		private void SetResources()
		{

			// Runs after InitializeComponent, so it replaces the designer's fixed axis title with
			// a localized one ending in the current culture's currency symbol.
			SalesPeriodChart.ChartAreas [0].AxisY.Title = Resources.PeriodItemReport.String2 + " " + new System.Globalization.RegionInfo(PublicGeneral.GetCulture()).CurrencySymbol;

			this.Text = Resources.PeriodItemReport.String3 + " - " + PublicGeneral.ApplicationName;
		}
	}
}
