using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace norbelix.InvoiceSolution.Reports {
	public partial class PeriodReport : Form {

		#region *** Fields ***

		private System.ComponentModel.IContainer components = null;
		private Chart SalesPeriodChart;
		#endregion

		#region *** Methods ***

		#region *** Protected ***

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region *** Private ***

		#region *** InitializeComponent ***

		private void InitializeComponent() {

			ChartArea chartArea1 = new ChartArea();
			Legend legend1 = new Legend();
			Series series1 = new Series();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeriodReport));
			SalesPeriodChart = new Chart();
			((System.ComponentModel.ISupportInitialize)(SalesPeriodChart)).BeginInit();
			SuspendLayout();

			SalesPeriodChart.BackGradientStyle = GradientStyle.TopBottom;
			SalesPeriodChart.BackSecondaryColor = Color.FromArgb(217, 217, 217);
			chartArea1.Area3DStyle.Inclination = 10;
			chartArea1.Area3DStyle.IsRightAngleAxes = false;
			chartArea1.Area3DStyle.LightStyle = LightStyle.Realistic;
			chartArea1.Area3DStyle.Perspective = 32;
			chartArea1.Area3DStyle.PointDepth = 22;
			chartArea1.Area3DStyle.PointGapDepth = 22;
			chartArea1.AxisX.IsLabelAutoFit = false;
			chartArea1.AxisX.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			chartArea1.AxisX.LabelStyle.ForeColor = SystemColors.ControlText;
            chartArea1.AxisX.MajorGrid.LineColor = Color.FromArgb(196, 197, 192);
            chartArea1.AxisX.MajorTickMark.LineColor = Color.FromArgb(196, 197, 192);
			chartArea1.AxisX.MinorGrid.Interval = Double.NaN;
			chartArea1.AxisX.MinorGrid.IntervalOffset = Double.NaN;
			chartArea1.AxisX.MinorGrid.IntervalOffsetType = DateTimeIntervalType.NotSet;
			chartArea1.AxisX.MinorGrid.IntervalType = DateTimeIntervalType.NotSet;
            chartArea1.AxisX.MinorGrid.LineColor = Color.FromArgb(196, 197, 192);
			chartArea1.AxisX2.LineColor = Color.Empty;
			chartArea1.AxisY.IsLabelAutoFit = false;
			chartArea1.AxisY.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			chartArea1.AxisY.LabelStyle.Format = "{0:#,#.}";
			chartArea1.AxisY.MajorGrid.Interval = 0D;
			chartArea1.AxisY.MajorGrid.IntervalOffset = 0D;
			chartArea1.AxisY.MajorGrid.IntervalOffsetType = DateTimeIntervalType.Auto;
			chartArea1.AxisY.MajorGrid.IntervalType = DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.LineColor = Color.FromArgb(196, 197, 192);
			chartArea1.AxisY.Title = "Sales";
			chartArea1.BackColor = Color.White;
			chartArea1.BackGradientStyle = GradientStyle.TopBottom;
			chartArea1.BackImageWrapMode = ChartImageWrapMode.Unscaled;
			chartArea1.BackSecondaryColor = Color.FromArgb(217, 217, 217);
            chartArea1.BorderColor = Color.FromArgb(196, 197, 192);
			chartArea1.BorderWidth = 0;
			chartArea1.Name = "ChartArea1";
			chartArea1.ShadowColor = Color.FromArgb(206, 224, 224);
			SalesPeriodChart.ChartAreas.Add(chartArea1);
			SalesPeriodChart.Dock = DockStyle.Fill;
			legend1.DockedToChartArea = "ChartArea1";
			legend1.IsDockedInsideChartArea = false;
			legend1.Name = "Legend1";
			SalesPeriodChart.Legends.Add(legend1);
			SalesPeriodChart.Location = new Point(0, 0);
			SalesPeriodChart.Name = "SalesPeriodChart";
			SalesPeriodChart.Palette = ChartColorPalette.None;
			SalesPeriodChart.PaletteCustomColors = new Color[3] { Color.FromArgb(134, 162, 186), Color.FromArgb(131, 163, 178), Color.FromArgb(131, 164, 183)};
            series1.BorderColor = Color.FromArgb(138, 86, 99);
			series1.ChartArea = "ChartArea1";
			series1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			series1.LabelBackColor = Color.FromArgb(252, 252, 252);
            series1.LabelBorderColor = Color.FromArgb(252, 252, 252);
			series1.LabelBorderDashStyle = ChartDashStyle.NotSet;
			series1.Legend = "Legend1";
            series1.Name = "Series1";
			series1.ShadowColor = Color.FromArgb(214, 212, 109);
			series1.SmartLabelStyle.CalloutBackColor = Color.FromArgb(252, 252, 252);
			SalesPeriodChart.Series.Add(series1);
			SalesPeriodChart.Size = new Size(931, 380);
			SalesPeriodChart.TabIndex = 2;
			SalesPeriodChart.Text = "chart1";
            
            AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(931, 380);
			Controls.Add(SalesPeriodChart);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "PeriodReport";
			Text = "PeriodReport";
			((System.ComponentModel.ISupportInitialize)(SalesPeriodChart)).EndInit();
			ResumeLayout(false);

		}
		#endregion

		#endregion

		#endregion

	}
}
