/*
 * Loads a scan results XML file into properties. The whole text is kept in OriginalContent, then
 * one XmlReader pass fills the summary fields, the scanner counts and times, the cleaner counts
 * and times, and a Threat list. One constructor asks the COM scan controller for the last results
 * path; the other takes a path directly. Both leave SuccessfullyParsed false when the file is
 * absent and otherwise let ParseResults set it. Sections are read in document order, and the
 * threat list is read only if the numTracesFound total seen earlier is above zero. Derived
 * properties count traces and format the scanner run time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Ave
{
    public class ScanResults : OptionsHelper
    {
        public ScanResults(ComMethods com)
        {
            Threats = new List<Threat>();
            string path = "";
            // The path comes back through the out parameter and is then checked on disk before any
            // parsing.
            com.ScanController.GetLastScanResultsPath(out path);
            // A missing file returns early with Threats empty, OriginalContent null and every
            // count left at zero.
            if(!File.Exists(path))
            {
                SuccessfullyParsed = false;
                return;
            }
            ParseResults(path);
        }

        /// <summary>
        /// Filled by ParseResults from the threats section, one Threat per entry. It stays empty
        /// when no file is found, when parsing fails before that section, or when FoundTotal is
        /// zero.
        /// </summary>
        public List<Threat> Threats = new List<Threat>();
        /// <summary>
        /// Constructor for selecting another file
        /// </summary>
        /// <param name="path"></param>
        public ScanResults(string path)
        {
            if(!File.Exists(path))
            {
                SuccessfullyParsed = false;
                return;
            }
            ParseResults(path);
        }

        /// <summary>
        /// Walks the document with one forward-only reader. Inner loops consume whole sections, and
        /// the outer loop then continues from wherever they stopped, so the section order in the
        /// file matters.
        /// </summary>
        void ParseResults(string path)
        {
            try
            {
                // The file is opened twice: here to keep its raw text, and again below by
                // XmlReader for parsing. A failure in either lands in the catch.
                using(TextReader tr = new StreamReader(path))
                    OriginalContent = tr.ReadToEnd();

                // Skipping whitespace and comments keeps those nodes out of the node-by-node Name
                // checks in the section loops below.
                var settings = new XmlReaderSettings();
                settings.IgnoreWhitespace = true;
                settings.IgnoreComments = true;
                using(XmlReader rdr = XmlReader.Create(path, settings))
                {
                    while(rdr.Read())
                    {
                        if(rdr.NodeType == XmlNodeType.Element)
                        {
                            if(rdr.Name == "summary")
                            {
                                ScanGuid = rdr.GetAttribute("scanGUID");
                                ScanDescription = rdr.GetAttribute("scanDescription");
                                // Both are derived from ScanDescription, so they must be assigned
                                // after it.
                                ScanType = ScanTypeFromDesc;
                                RunType = RunTypeFromDesc;
                                ThreatDefinitionVersion = rdr.GetAttribute("threatDefinitionVersion");
                                ScannerAborted = StrToBool(rdr.GetAttribute("scannerAborted"));
                                CleanerAborted = StrToBool(rdr.GetAttribute("cleanerAborted"));
                            }
                            else if(rdr.Name == "scannerResults")
                            {
                                // Reads node by node inside scannerResults and copies the
                                // attributes of each recognised child, passing over anything else.
                                // The file must contain a cleanerResults node after scannerResults
                                // for this loop to stop.
                                while(rdr.Name != "cleanerResults")
                                {
                                    rdr.Read();
                                    if(rdr.Name == "numThreats")
                                    {
                                        ScannerThreatsFound = StrToInt(rdr.GetAttribute("found"));
                                        ScannerThreatsIgnored = StrToInt(rdr.GetAttribute("ignored"));
                                    }
                                    else if(rdr.Name == "numTracesScanned")
                                    {
                                        ScannedCookies = StrToInt(rdr.GetAttribute("cookies"));
                                        ScannedRegistry = StrToInt(rdr.GetAttribute("registry"));
                                        ScannedFiles = StrToInt(rdr.GetAttribute("files"));
                                        ScannedFolders = StrToInt(rdr.GetAttribute("folders"));
                                        ScannedProcesses = StrToInt(rdr.GetAttribute("processes"));
                                        ScannedArchives = StrToInt(rdr.GetAttribute("archives"));
                                        ScannedProcModule = StrToInt(rdr.GetAttribute("procModule"));
                                        ScannedProcMemory = StrToInt(rdr.GetAttribute("procMemory"));
                                        ScannedThreads = StrToInt(rdr.GetAttribute("threads"));
                                        ScannedSysModules = StrToInt(rdr.GetAttribute("sysModules"));
                                        ScannedSsdt = StrToInt(rdr.GetAttribute("ssdt"));
                                        ScannedNtdllExport = StrToInt(rdr.GetAttribute("ntdllExport"));
                                        ScannedTosExport = StrToInt(rdr.GetAttribute("ntosExport"));
                                        ScannedHookIat = StrToInt(rdr.GetAttribute("hookIAT"));
                                        ScannedHookIdt = StrToInt(rdr.GetAttribute("hookIDT"));
                                        ScannedScanSysEnter = StrToInt(rdr.GetAttribute("scanSysEnter"));
                                        ScannedHookDevice = StrToInt(rdr.GetAttribute("hookDevice"));
                                        ScannedHookCodeSectionRing0 = StrToInt(rdr.GetAttribute("hookCodeSectionRing0"));
                                        ScannedHookCodeSectionRing3 = StrToInt(rdr.GetAttribute("hookCodeSectionRing3"));
                                        ScannedRootkit = StrToInt(rdr.GetAttribute("rootkit"));
                                        ScannedMbr = StrToInt(rdr.GetAttribute("MBR"));
                                        ScannedTotal = StrToInt(rdr.GetAttribute("total"));
                                    }
                                    else if(rdr.Name == "numTracesFound")
                                    {
                                        FoundCookies = StrToInt(rdr.GetAttribute("cookies"));
                                        FoundRegistry = StrToInt(rdr.GetAttribute("registry"));
                                        FoundFiles = StrToInt(rdr.GetAttribute("files"));
                                        FoundFolders = StrToInt(rdr.GetAttribute("folders"));
                                        FoundProcesses = StrToInt(rdr.GetAttribute("processes"));
                                        FoundArchives = StrToInt(rdr.GetAttribute("archives"));
                                        FoundProcModule = StrToInt(rdr.GetAttribute("procModule"));
                                        FoundProcMemory = StrToInt(rdr.GetAttribute("procMemory"));
                                        FoundThreads = StrToInt(rdr.GetAttribute("threads"));
                                        FoundSysModules = StrToInt(rdr.GetAttribute("sysModules"));
                                        FoundSsdt = StrToInt(rdr.GetAttribute("ssdt"));
                                        FoundNtdllExport = StrToInt(rdr.GetAttribute("ntdllExport"));
                                        FoundnTosExport = StrToInt(rdr.GetAttribute("ntosExport"));
                                        FoundHookIat = StrToInt(rdr.GetAttribute("hookIAT"));
                                        FoundHookIdt = StrToInt(rdr.GetAttribute("hookIDT"));
                                        FoundScanSysEnter = StrToInt(rdr.GetAttribute("scanSysEnter"));
                                        FoundHookDevice = StrToInt(rdr.GetAttribute("hookDevice"));
                                        FoundHookCodeSectionRing0 = StrToInt(rdr.GetAttribute("hookCodeSectionRing0"));
                                        FoundHookCodeSectionRing3 = StrToInt(rdr.GetAttribute("hookCodeSectionRing3"));
                                        FoundRootkit = StrToInt(rdr.GetAttribute("rootkit"));
                                        FoundMbr = StrToInt(rdr.GetAttribute("MBR"));
                                        // FoundTotal is used below to decide whether threats are
                                        // read, so numTracesFound must appear before the threats
                                        // element.
                                        FoundTotal = StrToInt(rdr.GetAttribute("total"));
                                    }
                                    else if(rdr.Name == "dateTimeStampUTC")
                                    {
                                        ScannerStart = StrToDateTime(rdr.GetAttribute("start"));
                                        ScannerEnd = StrToDateTime(rdr.GetAttribute("end"));
                                    }
                                }
                            }
                            // This is a separate if rather than else-if. When the scanner loop
                            // stops on cleanerResults, this branch picks it up in the same pass
                            // without another outer Read.
                            if(rdr.Name == "cleanerResults")
                            {
                                // Reads until a node named summary, so one must follow
                                // cleanerResults. The reader is left on that node, the threats
                                // check below sees a different name, and the outer Read then moves
                                // past it.
                                while(rdr.Name != "summary")
                                {
                                    rdr.Read();
                                    if(rdr.Name == "numThreats")
                                    {
                                        CleanerDeleted = StrToInt(rdr.GetAttribute("deleted"));
                                        CleanerQuarantined = StrToInt(rdr.GetAttribute("quarantined"));
                                        CleanerThreatsIgnored = StrToInt(rdr.GetAttribute("ignored"));
                                        CleanerReportonly = StrToInt(rdr.GetAttribute("reportonly"));
                                        CleanerTotal = StrToInt(rdr.GetAttribute("total"));
                                    }
                                    else if(rdr.Name == "dateTimeStampUTC")
                                    {
                                        CleanerStart = StrToDateTime(rdr.GetAttribute("start"));
                                        CleanerEnd = StrToDateTime(rdr.GetAttribute("end"));
                                    }
                                }
                            }
                            // Threats are read only when the scanner reported at least one found
                            // trace.
                            if(rdr.Name == "threats" && FoundTotal > 0)
                            {
                                // Steps from the opening threats tag to its first child, then
                                // hands the reader to each new Threat. The loop stops when the
                                // current node is named threats again, the closing tag, so each
                                // Threat construction has to advance the reader.
                                rdr.Read();
                                while(rdr.Name != "threats")
                                {
                                    Threats.Add(new Threat(rdr));
                                }
                            }
                        }
                    }
                    // Reached only if the whole document was read without an exception.
                    SuccessfullyParsed = true;
                }
            }
            catch(Exception)
            {
                // Any exception marks the result unparsed, whether from file access, malformed XML
                // or the description parsing. Fields already set keep their values, and Threats
                // may be partly filled.
                SuccessfullyParsed = false;
            }
        }

        /// <summary>
        /// Returns the last space-separated word of the text before the first comma in
        /// ScanDescription. Example: "Full scan, scheduled" gives arr[0] "Full scan", which splits
        /// into "Full" and "scan", so the result is "scan". A null description throws here, and
        /// ParseResults catches it.
        /// </summary>
        string ScanTypeFromDesc
        {
            get
            {
                string desc = ScanDescription;
                string[] arr = desc.Split(',');
                if(arr.Length == 0)
                    return "";
                string first = arr[0];
                string[] arr2 = first.Split(' ');
                if(arr2.Length == 0)
                    return "";
                return arr2[arr2.Length - 1];
            }
        }

        /// <summary>
        /// Returns the last word of the second comma-separated part, or empty when there is no
        /// comma. Example: "Full scan, scheduled" gives arr[1] " scheduled", which splits into ""
        /// and "scheduled", so the result is "scheduled". A trailing space would instead return the
        /// empty last piece.
        /// </summary>
        string RunTypeFromDesc
        {
            get
            {
                string desc = ScanDescription;
                string[] arr = desc.Split(',');
                if(arr.Length < 2)
                    return "";
                string second = arr[1];
                string[] arr2 = second.Split(' ');
                if(arr2.Length == 0)
                    return "";
                return arr2[arr2.Length - 1];
            }
        }

        public string RunType { get; set; }

        public string ScanType { get; set; }

        public DateTime CleanerEnd { get; set; }

        public DateTime CleanerStart { get; set; }

        public int CleanerTotal { get; set; }

        public int CleanerReportonly { get; set; }

        public int CleanerThreatsIgnored { get; set; }

        public int CleanerQuarantined { get; set; }

        public int CleanerDeleted { get; set; }

        public DateTime ScannerEnd { get; set; }

        public DateTime ScannerStart { get; set; }

        public int FoundTotal { get; set; }

        public int FoundMbr { get; set; }

        public int FoundRootkit { get; set; }

        public int FoundHookCodeSectionRing3 { get; set; }

        public int FoundHookCodeSectionRing0 { get; set; }

        public int FoundHookDevice { get; set; }

        public int FoundScanSysEnter { get; set; }

        public int FoundHookIdt { get; set; }

        public int FoundHookIat { get; set; }

        public int FoundnTosExport { get; set; }

        public int FoundNtdllExport { get; set; }

        public int FoundSsdt { get; set; }

        public int FoundSysModules { get; set; }

        public int FoundThreads { get; set; }

        public int FoundProcMemory { get; set; }

        public int FoundProcModule { get; set; }

        public int FoundArchives { get; set; }

        public int FoundProcesses { get; set; }

        public int FoundFolders { get; set; }

        public int FoundFiles { get; set; }

        public int FoundRegistry { get; set; }

        public int FoundCookies { get; set; }

        public int ScannedTotal { get; set; }

        public int ScannedMbr { get; set; }

        public int ScannedRootkit { get; set; }

        public int ScannedHookCodeSectionRing3 { get; set; }

        public int ScannedHookCodeSectionRing0 { get; set; }

        public int ScannedHookDevice { get; set; }

        public int ScannedScanSysEnter { get; set; }

        public int ScannedHookIdt { get; set; }

        public int ScannedHookIat { get; set; }

        public int ScannedTosExport { get; set; }

        public int ScannedNtdllExport { get; set; }

        public int ScannedSsdt { get; set; }

        public int ScannedSysModules { get; set; }

        public int ScannedThreads { get; set; }

        public int ScannedProcMemory { get; set; }

        public int ScannedProcModule { get; set; }

        public int ScannedArchives { get; set; }

        public int ScannedProcesses { get; set; }

        public int ScannedFolders { get; set; }

        public int ScannedFiles { get; set; }

        public int ScannedRegistry { get; set; }

        public int ScannedCookies { get; set; }

        public int ScannerThreatsIgnored { get; set; }

        public int ScannerThreatsFound { get; set; }

        public bool CleanerAborted { get; set; }

        public bool ScannerAborted { get; set; }

        public string ThreatDefinitionVersion { get; set; }

        public string ScanDescription { get; set; }

        public string ScanGuid { get; set; }

        /// <summary>
        /// False when the file was missing or ParseResults threw; true only after a complete parse.
        /// </summary>
        public bool SuccessfullyParsed { get; set; }

        /// <summary>
        /// Total number of Trace entries across all threats, counted one by one through each
        /// Threat's Traces. It is zero when Threats is empty.
        /// </summary>
        public int SumThreatsTraces
        {
            get
            {
                int sum = 0;
                foreach(Threat t in Threats)
                    foreach(Trace tr in t.Traces)
                        sum++;
                return sum;
            }
        }

        /// <summary>
        /// Formats the scanner run time as hh:mm:ss from the Hours, Minutes and Seconds components
        /// only, so whole days drop out. Example: a span of 1 day 2 h 3 min 4 s gives "02:03:04".
        /// </summary>
        public string ShortDurationStr
        {
            get
            {
                TimeSpan dur = ScannerEnd - ScannerStart;
                return String.Format("{0:D2}:{1:D2}:{2:D2}", dur.Hours, dur.Minutes, dur.Seconds);
            }
        }

        /// <summary>
        /// Includes days, hours and minutes only when non-zero, each followed by its unit and a
        /// space, then always appends the seconds as a bare number. Example: 1 h 0 min 5 s gives "1
        /// hours 5", and 2 min 30 s gives "2 minutes 30".
        /// </summary>
        public string LongDurationStr
        {
            get
            {
                var span = (ScannerEnd - ScannerStart);
                string str = "{0}{1}{2}{3}";
                string resultStr = String.Format(str, span.Days > 0 ? String.Concat(span.Days, " days ") : "", span.Hours > 0 ? String.Concat(span.Hours, " hours ") : "", span.Minutes > 0 ? String.Concat(span.Minutes, " minutes ") : "", span.Seconds);
                return resultStr;
            }
        }

        /// <summary>
        /// Raw file text read before XML parsing; it stays null when the file was not found.
        /// </summary>
        public string OriginalContent { get; private set; }
    }
}
