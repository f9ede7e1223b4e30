/*
 * Holds the options of one scan setting, read from the attributes of an XML element and from the
 * Paths nodes after it, and writes them back out as an XML string. The constructor copies each
 * attribute into a property. ParseFolders then collects folder paths, and AddFolder adds more by
 * hand. All three feed one folder list, which SettingStr renders through AllFolders. SettingStr
 * writes the same attribute names the constructor reads, so the option attributes round-trip.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Ave
{
    public class ScanSettings : OptionsHelper
    {
        /// <summary>
        /// Expects the reader on the settings element; it reads attributes only and does not move
        /// the reader. Convert.ToInt32 turns a missing attribute (null) into 0 but throws
        /// FormatException on non-numeric text.
        /// </summary>
        public ScanSettings(XmlReader rdr)
        {
            ScanType = Convert.ToInt32(rdr.GetAttribute("ScanType"));
            SBCS_OPT_SCAN_ALL_LOCAL_DRIVES = StrToBool(rdr.GetAttribute("SBCS_OPT_SCAN_ALL_LOCAL_DRIVES"));
            SBCS_OPT_EXCLUDE_REMOVABLE_DRIVES = StrToBool(rdr.GetAttribute("SBCS_OPT_EXCLUDE_REMOVABLE_DRIVES"));
            SBCS_OPT_SCAN_COOKIES = StrToBool(rdr.GetAttribute("SBCS_OPT_SCAN_COOKIES"));
            SBCS_OPT_SCAN_PROCESSES = StrToBool(rdr.GetAttribute("SBCS_OPT_SCAN_PROCESSES"));
            SBCS_OPT_SCAN_PROCESSES_DEEP = StrToBool(rdr.GetAttribute("SBCS_OPT_SCAN_PROCESSES_DEEP"));
            SBCS_OPT_SCAN_REGISTRY = StrToBool(rdr.GetAttribute("SBCS_OPT_SCAN_REGISTRY"));
            SBCS_OPT_SUSPEND_ACTIVE_THREATS = StrToBool(rdr.GetAttribute("SBCS_OPT_SUSPEND_ACTIVE_THREATS"));
            SBCS_OPT_SCAN_ALL_USERS = StrToBool(rdr.GetAttribute("SBCS_OPT_SCAN_ALL_USERS"));
            SBCS_OPT_SCAN_FILENAME_AND_CHECKSUM = StrToBool(rdr.GetAttribute("SBCS_OPT_SCAN_FILENAME_AND_CHECKSUM"));
            SBCS_OPT_SCAN_DONT_CALC_CHECKSUM = StrToBool(rdr.GetAttribute("SBCS_OPT_SCAN_DONT_CALC_CHECKSUM"));
            SBCS_OPT_SCAN_COMMON_TACTICS = StrToBool(rdr.GetAttribute("SBCS_OPT_SCAN_COMMON_TACTICS"));
            SBCS_OPT_SCAN_KNOWN_FILE_TYPES_ONLY = StrToBool(rdr.GetAttribute("SBCS_OPT_SCAN_KNOWN_FILE_TYPES_ONLY"));
            SBCS_OPT_RECURSIVE_FILE_SCAN = StrToBool(rdr.GetAttribute("SBCS_OPT_RECURSIVE_FILE_SCAN"));
            SBCS_OPT_KEEP_SCAN_RECORD = StrToBool(rdr.GetAttribute("SBCS_OPT_KEEP_SCAN_RECORD"));
            SBCS_OPT_SCAN_FILES = StrToBool(rdr.GetAttribute("SBCS_OPT_SCAN_FILES"));
            SBCS_OPT_ZENVIVIO_SUSPICIOUS = StrToBool(rdr.GetAttribute("SBCS_OPT_ZENVIVIO_SUSPICIOUS"));
            SBCS_OPT_SCAN_ARCHIVES = StrToBool(rdr.GetAttribute("SBCS_OPT_SCAN_ARCHIVES"));
            SBCS_OPT_SCAN_DERIVATIVES = StrToBool(rdr.GetAttribute("SBCS_OPT_SCAN_DERIVATIVES"));
            SBCS_OPT_SCAN_ROOTKITS = StrToBool(rdr.GetAttribute("SBCS_OPT_SCAN_ROOTKITS"));

            MaxScanThreatLevel = Convert.ToInt32(rdr.GetAttribute("MaxScanThreatLevel"));
            // The property is named ThreadPriorityS but maps to the ThreadPriority attribute, both
            // here and in SettingStr.
            ThreadPriorityS = Convert.ToInt32(rdr.GetAttribute("ThreadPriority"));
            TotalTimePreviousScanSeconds = Convert.ToInt32(rdr.GetAttribute("TotalTimePreviousScanSeconds"));

            PathsToScanEnabled = StrToBool(rdr.GetAttribute("PathsToScanEnabled"));

            ScannedWithFileCache = StrToBool(rdr.GetAttribute("ScannedWithFileCache"));
            TotalTimePreviousScanSecondsWithFileCache = Convert.ToInt32(rdr.GetAttribute("TotalTimePreviousScanSecondsWithFileCache"));
        }

        /// <summary>
        /// Shared by ParseFolders, AddFolder, SettingStr and FolderExists, and exposed as-is
        /// through ScanFolders.
        /// </summary>
        private List<ScanFolder> _folders = new List<ScanFolder>();

        /// <summary>
        /// Advances one node first, so the reader must sit just before the first Paths node. It
        /// adds a ScanFolder from the Path attribute of each consecutive node named Paths and
        /// leaves the reader on the first node with another name. The list is not cleared, so
        /// calling it twice appends the same folders again.
        /// </summary>
        public void ParseFolders(XmlReader rdr)
        {
            rdr.Read();
            while (rdr.Name == "Paths")
            {
                _folders.Add(new ScanFolder(rdr.GetAttribute("Path")));
                rdr.Read();
            }
        }

        public int TotalTimePreviousScanSecondsWithFileCache { get; set; }

        public bool ScannedWithFileCache { get; set; }

        public bool PathsToScanEnabled { get; set; }

        public int TotalTimePreviousScanSeconds { get; set; }

        public int ThreadPriorityS { get; set; }

        public int MaxScanThreatLevel { get; set; }

        public bool SBCS_OPT_SCAN_ROOTKITS { get; set; }

        public bool SBCS_OPT_SCAN_DERIVATIVES { get; set; }

        public bool SBCS_OPT_SCAN_ARCHIVES { get; set; }

        public bool SBCS_OPT_ZENVIVIO_SUSPICIOUS { get; set; }

        public bool SBCS_OPT_SCAN_FILES { get; set; }

        public bool SBCS_OPT_KEEP_SCAN_RECORD { get; set; }

        public bool SBCS_OPT_RECURSIVE_FILE_SCAN { get; set; }

        public bool SBCS_OPT_SCAN_KNOWN_FILE_TYPES_ONLY { get; set; }

        public bool SBCS_OPT_SCAN_COMMON_TACTICS { get; set; }

        public bool SBCS_OPT_SCAN_DONT_CALC_CHECKSUM { get; set; }

        public bool SBCS_OPT_SCAN_FILENAME_AND_CHECKSUM { get; set; }

        public bool SBCS_OPT_SCAN_ALL_USERS { get; set; }

        public bool SBCS_OPT_SUSPEND_ACTIVE_THREATS { get; set; }

        public bool SBCS_OPT_SCAN_REGISTRY { get; set; }

        public bool SBCS_OPT_SCAN_PROCESSES_DEEP { get; set; }

        public bool SBCS_OPT_SCAN_PROCESSES { get; set; }

        public bool SBCS_OPT_SCAN_COOKIES { get; set; }

        public bool SBCS_OPT_EXCLUDE_REMOVABLE_DRIVES { get; set; }

        public bool SBCS_OPT_SCAN_ALL_LOCAL_DRIVES { get; set; }

        public int ScanType { get; set; }

        public void AddFolder(string folder)
        {
            _folders.Add(new ScanFolder(folder));
        }

        /// <summary>
        /// Fills a fixed XML template with String.Format. Placeholders 0 to 25 take the properties
        /// in the constructor's attribute order, with booleans going through BoolToStr, and
        /// placeholder 26 takes the folder block from AllFolders. The template holds no literal
        /// braces; adding one would require writing {{ or }}.
        /// </summary>
        public string SettingStr
        {
            get
            {
                const String str = @"<ScanSetting ScanType=""{0}"" SBCS_OPT_SCAN_ALL_LOCAL_DRIVES=""{1}"" SBCS_OPT_EXCLUDE_REMOVABLE_DRIVES=""{2}"" SBCS_OPT_SCAN_COOKIES=""{3}"" SBCS_OPT_SCAN_PROCESSES=""{4}"" 
SBCS_OPT_SCAN_PROCESSES_DEEP=""{5}"" SBCS_OPT_SCAN_REGISTRY=""{6}"" SBCS_OPT_SUSPEND_ACTIVE_THREATS=""{7}"" SBCS_OPT_SCAN_ALL_USERS=""{8}"" SBCS_OPT_SCAN_FILENAME_AND_CHECKSUM=""{9}"" 
SBCS_OPT_SCAN_DONT_CALC_CHECKSUM=""{10}"" SBCS_OPT_SCAN_COMMON_TACTICS=""{11}"" SBCS_OPT_SCAN_KNOWN_FILE_TYPES_ONLY=""{12}"" SBCS_OPT_RECURSIVE_FILE_SCAN=""{13}"" SBCS_OPT_KEEP_SCAN_RECORD=""{14}"" 
SBCS_OPT_SCAN_FILES=""{15}"" SBCS_OPT_ZENVIVIO_SUSPICIOUS=""{16}"" SBCS_OPT_SCAN_ARCHIVES=""{17}"" SBCS_OPT_SCAN_DERIVATIVES=""{18}"" SBCS_OPT_SCAN_ROOTKITS=""{19}"" MaxScanThreatLevel=""{20}"" 
ThreadPriority=""{21}"" TotalTimePreviousScanSeconds=""{22}"" PathsToScanEnabled=""{23}"" ScannedWithFileCache=""{24}"" TotalTimePreviousScanSecondsWithFileCache=""{25}"">
<PathsToScan>
{26}
</PathsToScan>
</ScanSetting>";
                return String.Format(str, ScanType, BoolToStr(SBCS_OPT_SCAN_ALL_LOCAL_DRIVES), BoolToStr(SBCS_OPT_EXCLUDE_REMOVABLE_DRIVES), BoolToStr(SBCS_OPT_SCAN_COOKIES), BoolToStr(SBCS_OPT_SCAN_PROCESSES), 
                BoolToStr(SBCS_OPT_SCAN_PROCESSES_DEEP), BoolToStr(SBCS_OPT_SCAN_REGISTRY), BoolToStr(SBCS_OPT_SUSPEND_ACTIVE_THREATS), BoolToStr(SBCS_OPT_SCAN_ALL_USERS), BoolToStr(SBCS_OPT_SCAN_FILENAME_AND_CHECKSUM), 
                BoolToStr(SBCS_OPT_SCAN_DONT_CALC_CHECKSUM), BoolToStr(SBCS_OPT_SCAN_COMMON_TACTICS), BoolToStr(SBCS_OPT_SCAN_KNOWN_FILE_TYPES_ONLY), BoolToStr(SBCS_OPT_RECURSIVE_FILE_SCAN), BoolToStr(SBCS_OPT_KEEP_SCAN_RECORD), 
                BoolToStr(SBCS_OPT_SCAN_FILES), BoolToStr(SBCS_OPT_ZENVIVIO_SUSPICIOUS), BoolToStr(SBCS_OPT_SCAN_ARCHIVES), BoolToStr(SBCS_OPT_SCAN_DERIVATIVES), BoolToStr(SBCS_OPT_SCAN_ROOTKITS), MaxScanThreatLevel, 
                ThreadPriorityS, TotalTimePreviousScanSeconds, BoolToStr(PathsToScanEnabled), BoolToStr(ScannedWithFileCache), TotalTimePreviousScanSecondsWithFileCache, AllFolders);
            }
        }

        // Folder list breaking up with new lines and tabs for formatting
        public object AllFolders
        {
            // Each folder's FolderStr gets three leading tabs, and AppendLine separates the
            // entries except after the last, so no extra line break lands before the closing tag.
            // Two folders give two tab-indented lines, and an empty list gives an empty string.
            get
            {
                var sb = new StringBuilder();
                for (int i = 0; i < _folders.Count; i++)
                {
                    if (i == _folders.Count - 1)
                        sb.Append(String.Format("\t\t\t{0}", _folders[i].FolderStr));
                    else
                        sb.AppendLine(String.Format("\t\t\t{0}", _folders[i].FolderStr));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Returns the live list, so changes made by callers show up in SettingStr and
        /// FolderExists.
        /// </summary>
        public List<ScanFolder> ScanFolders
        {
            get { return _folders; }
        }

        /// <summary>
        /// Compares each ScanFolder's ToString() result to folder with String.Equals, which is
        /// ordinal and case-sensitive. AddFolder does not call this, so duplicates are avoided only
        /// if callers check first.
        /// </summary>
        public bool FolderExists(string folder)
        {
            foreach (ScanFolder sf in _folders)
                if (String.Equals(sf.ToString(), folder))
                    return true;
            return false;
        }
    }
}
