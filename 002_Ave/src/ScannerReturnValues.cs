namespace Ave
    {
    /// <summary>
    /// return values of ESendResult
    /// exceptions are fired too, so this return values are
    /// only for known exceptable events
    /// </summary>
    public enum ScannerReturnValues
        {
        /// <summary>
        /// Scanning finished with error
        /// </summary>
        SBCS_SCANNING_FAILED = 0, // error
        
        /// <summary>
        /// All scan stages finished succesfully
        /// </summary>
        SBCS_SCANNING_COMPLETED = 1, // ok
        
        /// <summary>
        /// Scanning was manualy aborted
        /// </summary>
        SBCS_SCANNING_ABORTED = 2, // was stopped by user
        
        /// <summary>
        /// Scanning needs reboot
        /// </summary>
        SBCS_SCANNING_REBOOT_NEEDED = 3,
        }
    }
