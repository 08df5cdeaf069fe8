/*
 * Holds the licence states that IsoStoreLicence assigns and LicenceDto carries.
 */
using norbelix.InvoiceSolution.LocalData;

namespace norbelix.InvoiceSolution.LocalData
{
    public class Licence
    {
        public enum LicenceStatus
        {
            Active,
            Expiring,
            Expired,
            None
        }
    }
}
