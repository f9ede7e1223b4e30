namespace Ave
    {
    /// <summary>
    /// describes state of cleaning
    /// repeatedly read by ComMethods.CleaningProgress
    /// </summary>
    public enum CleanerProgress
        {
        /// <summary>
        /// Cleaning is about to start
        /// </summary>
        SBCS_CLEANER_STARTED = 7, 
        
        /// <summary>
        /// Cleaning is in progress
        /// </summary>
        SBCS_CLEANER_CLEANING = 8, 
        }
    }
