namespace Ave
    {
    /// <summary>
    /// describes state of scanning functions
    /// read by ComMethods.ScanningProgess
    /// </summary>
    public enum ScannerProgress
        {
        /// <summary>
        /// Scanning started
        /// </summary>
        SBCS_SCANNING_STARTED = 1,

        /// <summary>
        /// Registry scan in progress
        /// </summary>
        SBCS_SCANNING_REGISTRY = 2,

        /// <summary>
        /// Cookies scan in progress
        /// </summary>
        SBCS_SCANNING_COOKIES = 3,

        /// <summary>
        /// File scan in progress
        /// </summary>
        SBCS_SCANNING_FILES = 4,

        /// <summary>
        /// Directory scan in progress
        /// </summary>
        SBCS_SCANNING_FOLDERS = 5,

        /// <summary>
        /// Process scan in progress
        /// </summary>
        SBCS_SCANNING_PROCESSES = 6,

        /// <summary>
        /// Rootkit scan in progress
        /// </summary>
        SBCS_SCANNING_ROOTKITS = 7,
        }
    }
