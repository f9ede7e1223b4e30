namespace Ave
    {
    /// <summary>
    /// syncronous function return opnly on expectable error.
    /// For unexpectable errors there are exceptions.
    /// </summary>
    public enum CleanerReturnValues
        {
        /// <summary>
        /// Internal error  - The cleaning failed for reason 
        /// unknown by Spybot.
        /// </summary>
        SBCS_CLEANER_FAILED = 1, 
        
        /// <summary>
        /// Cleaning successfully completed
        /// </summary>
        SBCS_CLEANER_COMPLETED = 2, 

        /// <summary>
        /// reboot needed  for finishing the cleaning process
        /// </summary>
        SBCS_CLEANER_REBOOT_NEEDED = 3, 
        
        /// <summary>
        /// Cleaning was stopped by user
        /// </summary>
        SBCS_CLEANER_ABORTED = 4
        }
    }
