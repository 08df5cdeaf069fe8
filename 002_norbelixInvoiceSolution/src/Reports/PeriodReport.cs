/*
 * Shows sales per time block as a bar chart. The constructor builds the chart and sets the window
 * and axis titles. DisplayDialog then stores the list, adds one data point per block to the
 * designer's single series and opens the window modally.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Reports {
	/// <summary>
	/// The sales of each time block as a bar chart, built as PeriodCustomerReport is.
	/// </summary>
	public partial class PeriodReport : Form {

        /// <summary>
        /// Set only by DisplayDialog, before CreateChart reads it.
        /// </summary>
        private IList<TimeBlock> list;

        #region *** Constructors ***
        public PeriodReport() {
            InitializeComponent();
            SetResources();
        }

		#endregion

        #region *** Public Methods ***

        public void DisplayDialog(IList<TimeBlock> list) {
            this.list = list;
            CreateChart();
            ShowDialog();
        }
		#endregion

        #region *** Private Methods ***

        /// <summary>
        /// One bar per block, labelled with the month it starts in.
        /// </summary>
        private void CreateChart() {
            // The series name is what the legend shows.
            this.SalesPeriodChart.Series[0].Name = Resources.PeriodReport.String3;
            DataPoint point = null;
            foreach (TimeBlock block in list) {
                point = new DataPoint(SalesPeriodChart.Series[0]);
                point.Label = block.StartDate.ToString("MMM yyyy");
                // The tooltip gives the block's first and last day and its value as currency.
                point.ToolTip = block.StartDate.ToShortDateString() + " - " + block.EndDate.ToShortDateString() + " (" + PublicGeneral.ToCurrencyString(block.Value) + ")";
                // Chart Y values are doubles, so the block value is cast to fit.
                point.YValues[0] = (double)block.Value;
                SalesPeriodChart.Series[0].Points.Add(point);
            }
        }

        private void SetResources() {
            this.Text = Resources.PeriodReport.String2 + " - " + PublicGeneral.ApplicationName;
            // The Y axis title ends with the currency symbol of the region for the application's
            // culture.
            this.SalesPeriodChart.ChartAreas[0].AxisY.Title = Resources.PeriodReport.String1 + " " + new RegionInfo(PublicGeneral.GetCulture()).CurrencySymbol;
        }
		#endregion

    }
}
