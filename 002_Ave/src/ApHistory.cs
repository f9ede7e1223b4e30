/*
 * Gathers the active-protection history records. It asks the service for the application folder,
 * lists the files directly in its History subfolder whose names begin with "AP", and wraps each
 * readable one in an ApHistFile. ServiceHistory reads the same folder and takes the other files.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ave
{
    public class ApHistory: OptionsHelper
    {
        public ApHistory(ComMethods com)
        {
            Files = new List<string>();
            ApHistoryFiles = new List<ApHistFile>();
            string folder = string.Empty;
            com.ServiceController.GetApplicationFolder(out folder);
            string finalDir = Path.Combine(folder, "History");
            GetAllHistoryFiles(finalDir);
            foreach (string file in Files)
            {
                // Missing or locked files are left out instead of being opened, and a file that
                // does not parse is left out too.
                if (File.Exists(file) && !FileIsLocked(new FileInfo(file)))
                {
                    try { ApHistoryFiles.Add(new ApHistFile(file)); }
                    catch (Exception) { }
                }
            }
        }

        private void GetAllHistoryFiles(string path)
        {
            // Directory.GetFiles throws if the History folder does not exist, and that exception
            // leaves the constructor; subfolders are not searched.
            string[] files = Directory.GetFiles(path);
            foreach (string f in files)
            {
                string file = Path.GetFileName(f);
                if (file != null && file.StartsWith("AP"))
                {
                    Files.Add(f);
                }
            }
        }

        #region Properties

        private List<string> Files { get; set; }

        public List<ApHistFile> ApHistoryFiles { get; set; }


        #endregion
    }
}
