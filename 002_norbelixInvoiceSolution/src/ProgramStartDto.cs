/*
 * Holds the results of start-up checks as plain mutable properties: database version match,
 * latest-version flag, licence status, the MultiCompany flag and the active computer name. Setters
 * store values as given, with no validation, and nothing else happens when a value changes.
 */
using norbelix.InvoiceSolution.LocalData;

namespace norbelix.InvoiceSolution
{
    public class ProgramStartDto
    {
        private bool isCorrectDBVersion;
        /// <summary>
        /// Starts true, unlike the other flags, so a caller that never sets it reads the program as
        /// up to date.
        /// </summary>
        private bool isLatestVersion = true;
        /// <summary>
        /// Holds the enum's default value until a status is assigned.
        /// </summary>
        private Licence.LicenceStatus licenceStatus;
        private bool multiCompany;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string activeComputerName;

        public bool IsCorrectDBVersion
        {
            get
            {
                return isCorrectDBVersion;
            }
            set
            {
                isCorrectDBVersion = value;
            }
        }

        public Licence.LicenceStatus LicenceStatus
        {
            get
            {
                return licenceStatus;
            }
            set
            {
                licenceStatus = value;
            }
        }

        public bool IsLatestVersion
        {
            get
            {
                return isLatestVersion;
            }
            set
            {
                isLatestVersion = value;
            }
        }
        public bool MultiCompany
        {
            get
            {
                return multiCompany;
            }
            set
            {
                multiCompany = value;
            }
        }

        public string ActiveComputerName
        {
            get
            {
                return activeComputerName;
            }
            set
            {
                activeComputerName = value;
            }
        }
     }
}
