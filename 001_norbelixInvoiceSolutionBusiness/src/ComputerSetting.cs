using norbelix.InvoiceSolution.Data;

namespace norbelix.InvoiceSolution.Business
{
    /// <summary>
    /// Holds computer settings
    /// </summary>
    public class ComputerSetting
    {
        /// <summary>
        /// Get machine name
        /// </summary>
        /// <returns>Machine name</returns>
        public static string GetMachineName()
        {
            // Thin wrappers; storage of the machine name lives entirely in the data layer.
            return ComputerSettingData.GetMachineName();
        }

        /// <summary>
        /// Set machine name
        /// </summary>
        /// <param name="machineName">Machinename</param>
        public static void SetMachineName(string machineName)
        {
            ComputerSettingData.SetMachineName(machineName);
        }

        /// <summary>
        /// Delete machine name
        /// </summary>
        public static void DeleteMachineName()
        {
            ComputerSettingData.DeleteMachineName();
        }
    }
}
