/*
 * Collects the service history records from the History subfolder of the application folder: every
 * file directly in it whose name does not begin with "AP", the complement of what ApHistory picks.
 * Each existing, unlocked file becomes a ServiceHistFile, which loads its ScanResults at once and
 * derives its creation time from the first fourteen characters of its name.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ave
{
    public class ServiceHistory : OptionsHelper
    {
        public ServiceHistory(ComMethods com)
        {
            Files = new List<string>();
            ServiceHistoryFiles = new List<ServiceHistFile>();
            string folder = string.Empty;
            com.ServiceController.GetApplicationFolder(out folder);
            string finalDir = Path.Combine(folder, "History");
            GetAllHistoryFiles(finalDir);
            foreach (string file in Files)
            {
                if (File.Exists(file) && !FileIsLocked(new FileInfo(file)))
                {
                    // There is no try/catch here, unlike ApHistory, so an exception from
                    // ServiceHistFile or ScanResults leaves the constructor and no list is
                    // returned.
                    ServiceHistoryFiles.Add(new ServiceHistFile(file));
                }
            }
        }

        private void GetAllHistoryFiles(string path)
        {
            string[] files = Directory.GetFiles(path);
            foreach (string f in files)
            {
                string file = Path.GetFileName(f);
                if (file != null && !file.StartsWith("AP"))
                {
                    Files.Add(f);
                }
            }
        }

        #region Properties

        private List<string> Files { get; set; }

        public List<ServiceHistFile> ServiceHistoryFiles { get; set; }

        /// <summary>
        /// Sums ScannedTotal over every loaded history file; an empty folder gives 0.
        /// </summary>
        public int CountAllFilesScaned
        {
            get
            {
                int count = 0;
                foreach (ServiceHistFile hist in ServiceHistoryFiles)
                {
                    count += hist.ScanResult.ScannedTotal;
                }
                return count;
            }
        }
        #endregion
    }

    public class ServiceHistFile
    {
        private string _fileName;
        public ServiceHistFile(string path)
        {
            _fileName = Path.GetFileName(path);
            FullPath = path;
            ScanResult = new ScanResults(path);
        }

        public DateTime DateCreated
        {
            get
            {
                // Expects the name to start with fourteen digits in the form YYYYMMDDhhmmss; the
                // inserts at 4, 7, 10, 13 and 16 turn it into YYYY-MM-DD hh:mm:ss. A name shorter
                // than 14 characters throws, and text that TryParse rejects yields
                // DateTime.MinValue.
                string date = _fileName.Substring(0, 14);
                date = date.Insert(4, "-");
                date = date.Insert(7, "-");
                date = date.Insert(10, " ");
                date = date.Insert(13, ":");
                date = date.Insert(16, ":");
                DateTime res;
                DateTime.TryParse(date, out res);
                return res;
            }
        }

        public ScanResults ScanResult { get; private set; }

        public string FullPath { get; private set; }

        public string FileName { get { return _fileName; } }
    }
}
