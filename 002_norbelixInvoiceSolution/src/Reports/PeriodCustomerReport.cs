/*
 * Displays a modal chart of sales values per customer block. The constructor builds the chart
 * controls, then sets the window title and a Y-axis title ending in the currency symbol of the
 * application culture. DisplayDialog stores the caller's list, turns each block into one point of
 * the first series, and only then shows the form modally.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.LocalData;

namespace norbelix.InvoiceSolution.Reports {
	public partial class PeriodCustomerReport : Form {

        private IList<CustomerBlock> list;
        private string reportName = Resources.PeriodCustomerReport.String2 + " - " + PublicGeneral.ApplicationName;

        #region *** Constructors ***
        public PeriodCustomerReport() {

            InitializeComponent();
            InitForm();
            SetResources();
        }

		#endregion

        #region *** Public Methods ***

        /// <summary>
        /// Points are added without clearing the series, so a second call on the same form appends
        /// to the earlier points.
        /// </summary>
        public void DisplayDialog(IList<CustomerBlock> list) {
            this.list = list;
            CreateChart();
            ShowDialog();
        }
		#endregion

        #region *** Private Methods ***

        private void InitForm() {
            this.Text = reportName;
        }

        private void CreateChart() {
            this.SalesPeriodChart.Series[0].Name = Resources.PeriodCustomerReport.String3;
            DataPoint point = null;
            foreach (CustomerBlock row in list) {
                point = new DataPoint(SalesPeriodChart.Series[0]);
                // The tooltip shows the block's Name and formatted value, while the visible label
                // uses its Text.
                point.ToolTip = row.Name + " (" + PublicGeneral.ToCurrencyString(row.Value) + ")";
                point.Label = row.Text;
                point.YValues[0] = (double)row.Value;
                SalesPeriodChart.Series[0].Points.Add(point);
            }
        }

        private void SetResources() {
            this.SalesPeriodChart.ChartAreas[0].AxisY.Title = Resources.PeriodCustomerReport.String1 + " " + new RegionInfo(PublicGeneral.GetCulture()).CurrencySymbol;
        }
		#endregion

    }
}
