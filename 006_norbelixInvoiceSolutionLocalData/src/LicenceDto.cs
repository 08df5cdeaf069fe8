/*
 * Carries one licence's status, customer number and end date out of
 * IsoStoreLicence.GetLicenceStatus.
 */
using System;

namespace norbelix.InvoiceSolution.LocalData
{
    public class LicenceDto
    {
        private Licence.LicenceStatus licenceStatus;
        private string customerNumber;
        /// <summary>
        /// GetDto never sets this, so it keeps DateTime's default value.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;    

        public Licence.LicenceStatus LicenceStatus
        {
            get { return licenceStatus; }
            set { licenceStatus = value; }
        }

        public string CustomerNumber
        {
            get { return customerNumber; }
            set { customerNumber = value; }
        }

        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }   
    }
}
