/*
 * Shows a modal window whose chart plots a list of ItemBlock values as points of one series. The
 * constructor builds the chart and sets its localized titles. DisplayDialog stores the list, fills
 * the series, then blocks until the window closes.
 */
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
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeriodItemReport));
			this.SalesPeriodChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			((System.ComponentModel.ISupportInitialize)this.SalesPeriodChart).BeginInit();
			this.SuspendLayout();
			//
			//SalesPeriodChart
			//
			this.SalesPeriodChart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
			this.SalesPeriodChart.BackSecondaryColor = System.Drawing.Color.FromArgb(217, 217, 217);
			chartArea1.Area3DStyle.Inclination = 10;
			chartArea1.Area3DStyle.IsRightAngleAxes = false;
			chartArea1.Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
			chartArea1.Area3DStyle.Perspective = 32;
			chartArea1.Area3DStyle.PointDepth = 22;
			chartArea1.Area3DStyle.PointGapDepth = 22;
			chartArea1.AxisX.IsLabelAutoFit = false;
			chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(196, 197, 192);
			chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.FromArgb(196, 197, 192);
			chartArea1.AxisX.MinorGrid.Interval = double.NaN;
			chartArea1.AxisX.MinorGrid.IntervalOffset = double.NaN;
			chartArea1.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.NotSet;
			chartArea1.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.NotSet;
			chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.FromArgb(196, 197, 192);
			chartArea1.AxisX2.LineColor = System.Drawing.Color.Empty;
			chartArea1.AxisY.IsLabelAutoFit = false;
			chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			chartArea1.AxisY.LabelStyle.Format = "{0:#,#.}";
			chartArea1.AxisY.MajorGrid.Interval = 0;
			chartArea1.AxisY.MajorGrid.IntervalOffset = 0;
			chartArea1.AxisY.MajorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
			chartArea1.AxisY.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
			chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(196, 197, 192);
			chartArea1.AxisY.Title = "Försäljning i kronor";
			chartArea1.BackColor = System.Drawing.Color.White;
			chartArea1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
			chartArea1.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.Unscaled;
			chartArea1.BackSecondaryColor = System.Drawing.Color.FromArgb(217, 217, 217);
			chartArea1.BorderColor = System.Drawing.Color.FromArgb(196, 197, 192);
			chartArea1.BorderWidth = 0;
			chartArea1.Name = "ChartArea1";
			chartArea1.ShadowColor = System.Drawing.Color.FromArgb(206, 224, 224);
			this.SalesPeriodChart.ChartAreas.Add(chartArea1);
			this.SalesPeriodChart.Dock = System.Windows.Forms.DockStyle.Fill;
			legend1.DockedToChartArea = "ChartArea1";
			legend1.IsDockedInsideChartArea = false;
			legend1.Name = "Legend1";
			this.SalesPeriodChart.Legends.Add(legend1);
			this.SalesPeriodChart.Location = new System.Drawing.Point(0, 0);
			this.SalesPeriodChart.Name = "SalesPeriodChart";
			this.SalesPeriodChart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
			System.Drawing.Color[] paletteColors = new System.Drawing.Color[3];
			paletteColors[0] = System.Drawing.Color.FromArgb(134, 162, 186);
			paletteColors[1] = System.Drawing.Color.FromArgb(131, 163, 178);
			paletteColors[2] = System.Drawing.Color.FromArgb(131, 164, 183);
			this.SalesPeriodChart.PaletteCustomColors = paletteColors;
			series1.BorderColor = System.Drawing.Color.FromArgb(138, 86, 99);
			series1.ChartArea = "ChartArea1";
			series1.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			series1.LabelBackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			series1.LabelBorderColor = System.Drawing.Color.FromArgb(252, 252, 252);
			series1.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
			series1.Legend = "Legend1";
			series1.Name = "Series1";
			series1.ShadowColor = System.Drawing.Color.FromArgb(214, 212, 109);
			series1.SmartLabelStyle.CalloutBackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.SalesPeriodChart.Series.Add(series1);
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
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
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

		/// <summary>
		/// Each call adds the list's points to the same series without clearing earlier ones.
		/// </summary>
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
				// The item is renamed in place, so the caller's list object is changed too.
				if (item.Name == "System Value") {
					item.Name = Resources.PeriodItemReport.String1;
				}

				point = new System.Windows.Forms.DataVisualization.Charting.DataPoint(SalesPeriodChart.Series[0]);
				point.ToolTip = item.Name + " (" + item.Value.ToCurrencyString() + ")";
				point.Label = item.Text;
				// Chart Y values are doubles, so the value is cast here. The tooltip shows the
				// same value formatted as currency.
				point.YValues [0] = (double)item.Value;
				SalesPeriodChart.Series [0].Points.Add(point);
			}
		}

		private void SetResources()
		{

			// Replaces the Y-axis title set in InitializeComponent with a localized label followed
			// by the currency symbol of PublicGeneral's culture.
			SalesPeriodChart.ChartAreas [0].AxisY.Title = Resources.PeriodItemReport.String2 + " " + new System.Globalization.RegionInfo(PublicGeneral.GetCulture()).CurrencySymbol;

			this.Text = Resources.PeriodItemReport.String3 + " - " + PublicGeneral.ApplicationName;
		}
	}
}
