/*
 * Holds the scanner's configuration as fetched from the scan controller: top-level scan options,
 * scan schedules, per-scan settings, ignored threats and known applications. The constructor walks
 * the XML once with a forward-only reader, dispatching on element names and handing the reader to
 * each item's constructor, then subscribes to the controller's config-change callback. Save
 * rebuilds the whole document from a template, splicing in the strings that ScheduleStr,
 * SettingStr, IgnoredStr and AppStr produce through the All* properties, sends it with SetConfig
 * and blocks until that callback fires. IgnoredThreat, KnownApp and ScanSchedule inherit
 * OptionsHelper's conversions, so booleans are written as lower-case true or false and read
 * case-insensitively.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;
using System.Xml;
using Interop.NorveLin;

namespace Ave
{
    /// <summary>
    /// Property values reflect the document read in the constructor plus any edits made by callers;
    /// the change callback only sets a flag and reloads nothing.
    /// </summary>
    public class ScannerOptions : Options
    {
        /// <summary>
        /// Filled from the KnownApps element's children; Save writes back exactly the entries in
        /// this list, in list order.
        /// </summary>
        public List<KnownApp> KnownApps;
        /// <summary>
        /// Filled from the IgnoredThreats element's children and written back by Save in list
        /// order.
        /// </summary>
        public List<IgnoredThreat> IgnoredThreats;
        /// <summary>
        /// Cleared at the start of Save and set by the scan controller's config-change callback;
        /// Save spins on it, so it is the only sign that the controller reported a change after
        /// SetConfig.
        /// </summary>
        private bool _scanConfigChanged;

        /// <summary>
        /// Reads the ScanConfig document in the form Save writes it: its attributes, the
        /// schedules, the settings with their folders, the ignored threats and the known apps. A
        /// document that does not parse throws.
        /// </summary>
        public ScannerOptions(ComMethods com)
            : base(com)
        {
            // The lists are created before parsing so the Add calls below have a target, and a
            // document without those elements leaves empty lists rather than nulls.
            _schedules = new List<ScanSchedule>();
            _settings = new List<ScanSettings>();
            IgnoredThreats = new List<IgnoredThreat>();
            KnownApps = new List<KnownApp>();
            string config;
            // GetConfig fills the XML text through an out parameter; everything below parses that
            // one string.
            com.ScanController.GetConfig(out config);
            // Whitespace and comments are dropped by the reader, so they never reach the switch.
            using (var rdr = XmlReader.Create(new StringReader(config), new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true }))
            {
                // Primes the reader onto the first node; the loop then advances with one Read per
                // pass, except where a case continues.
                rdr.Read();
                while (!rdr.EOF)
                {
                    // Only start tags are dispatched; end tags, text and the declaration fall
                    // through to the Read below. Unlisted elements such as ScanSchedules or
                    // ScanSettings are stepped into the same way, so their children are reached in
                    // document order.
                    if (rdr.NodeType == XmlNodeType.Element)
                    {
                        switch (rdr.Name)
                        {
                            case "ScanConfig":
                                // Reads only the root's attributes; the break then moves the
                                // reader into its children.
                                ReadScanConfig(rdr);
                                break;
                            case "ScanSchedule":
                                // Each ScanSchedule element yields one entry, so the list order
                                // follows the XML.
                                _schedules.Add(new ScanSchedule(rdr));
                                break;
                            case "ScanSetting":
                                // The order of the ScanSetting elements fixes which entry
                                // QuickSettings, DeepSettings, CustomSettings and
                                // RightClickSettings return.
                                _settings.Add(new ScanSettings(rdr));
                                break;
                            case "PathsToScan":
                                // PathsToScan is attached to the most recently added setting, so
                                // it must come after at least one ScanSetting; with an empty list
                                // the index is -1 and the call throws. The continue skips the Read
                                // below, so the loop resumes wherever ParseFolders leaves the
                                // reader.
                                _settings[_settings.Count - 1].ParseFolders(rdr);
                                continue;
                            case "IgnoredThreats":
                                // A missing IsDirty attribute makes StrToBool call ToLower on null
                                // and throw.
                                IgnoredThreatsDirty = StrToBool(rdr.GetAttribute("IsDirty"));
                                // ReadInnerXml returns the children as a fragment and moves the
                                // reader past the closing tag. That is why this case continues
                                // instead of reading again: an extra Read would skip the next
                                // sibling.
                                ReadIgnoredThreats(rdr.ReadInnerXml());
                                continue;
                            case "ThreatCategoryActions":
                                ThreatCategoryActionsDirty = StrToBool(rdr.GetAttribute("IsDirty"));
                                // Only the flag is kept; the break steps into the children, which
                                // match no case and are passed over.
                                break;
                            case "KnownApps":
                                KnownAppsDirty = StrToBool(rdr.GetAttribute("IsDirty"));
                                // Same pattern as IgnoredThreats: the fragment is parsed
                                // separately, and the reader already sits after the element.
                                ReadKnownApps(rdr.ReadInnerXml());
                                continue;
                        }
                    }
                    rdr.Read();
                }
            }
            // Subscribed only after parsing succeeds; from here on each change notification sets
            // the flag that Save waits for.
            com.ScanController.add_ScanControlConfigChangeCB(ScanController_ScanConfigChangeCB);
        }

        /// <summary>
        /// Called with the reader on the ScanConfig start tag. Integer attributes go through
        /// Convert.ToInt32, so a missing one becomes 0 and a non-numeric one throws. A missing
        /// boolean or date attribute throws in StrToBool or StrToDateTime, and an unparsable date
        /// becomes DateTime.MinValue.
        /// </summary>
        private void ReadScanConfig(XmlReader rdr)
        {
            DefaultConfig = StrToBool(rdr.GetAttribute("DefaultConfig"));
            DaysToKeepHistoryAndEventItems = StrToInt(rdr.GetAttribute("DaysToKeepHistoryAndEventItems"));
            DaysToKeepQuarantinedItems = StrToInt(rdr.GetAttribute("DaysToKeepQuarantinedItems"));
            MaxCheckFileLen = StrToInt(rdr.GetAttribute("MaxCheckFileLen"));
            MinCheckFileLen = StrToInt(rdr.GetAttribute("MinCheckFileLen"));
            ShowUserScanResultsScheduled = StrToBool(rdr.GetAttribute("ShowUserScanResultsScheduled"));
            ShowUserScanResultsManual = StrToBool(rdr.GetAttribute("ShowUserScanResultsManual"));
            ScanStartTimeWindowMinutes = StrToInt(rdr.GetAttribute("ScanStartTimeWindowMinutes"));
            CheckForUpdatesBeforeScan = StrToBool(rdr.GetAttribute("CheckForUpdatesBeforeScan"));
            MissedScanActionEnum = StrToInt(rdr.GetAttribute("MissedScanActionEnum"));
            MissedScanDelayIntervalMinutes = StrToInt(rdr.GetAttribute("MissedScanDelayIntervalMinutes"));
            // A value containing T is parsed with its offset and reduced to the clock time as
            // written, so the offset is dropped rather than converted; other forms go through
            // DateTime.TryParse.
            NextScheduledScanDateTime = StrToDateTime(rdr.GetAttribute("NextScheduledScanDateTime"));
            CookieDefaultAction = StrToInt(rdr.GetAttribute("CookieDefaultAction"));
            LastScanDateTime = StrToDateTime(rdr.GetAttribute("LastScanDateTime"));
            LastScanType = StrToInt(rdr.GetAttribute("LastScanType"));
            ScanDetailCBIntervalMS = StrToInt(rdr.GetAttribute("ScanDetailCBIntervalMS"));
            WakeupOnScheduledScan = StrToBool(rdr.GetAttribute("WakeupOnScheduledScan"));
            SBCS_OPT_FIND_LOW_RISK = StrToBool(rdr.GetAttribute("SBCS_OPT_FIND_LOW_RISK"));
            ScanUSBDrivesUponInsertion = StrToBool(rdr.GetAttribute("ScanUSBDrivesUponInsertion"));
            InterruptActiveScanForUSBScan = StrToBool(rdr.GetAttribute("InterruptActiveScanForUSBScan"));
            AllowUsersToRightClickScan = StrToBool(rdr.GetAttribute("AllowUsersToRightClickScan"));
            UseAdvancedDetectionEngine = StrToBool(rdr.GetAttribute("UseAdvancedDetectionEngine"));
            // Kept as given, including null when the attribute is absent.
            RemovalText = rdr.GetAttribute("RemovalText");
            UseFileCacheManual = StrToBool(rdr.GetAttribute("UseFileCacheManual"));
        }

        /// <summary>
        /// Fragment conformance lets the inner XML hold several sibling elements with no single
        /// root. Every node the reader stops on becomes one IgnoredThreat, which matches the
        /// self-closing form IgnoredStr writes; an empty fragment adds nothing.
        /// </summary>
        private void ReadIgnoredThreats(string inner)
        {
            var settings = new XmlReaderSettings
                            {
                                ConformanceLevel = ConformanceLevel.Fragment,
                                IgnoreWhitespace = true,
                                IgnoreComments = true
                            };

            using (var reader = XmlReader.Create(new StringReader(inner), settings))
            {
                while (reader.Read())
                {
                    IgnoredThreats.Add(new IgnoredThreat(reader));
                }
            }
        }

        /// <summary>
        /// Same parsing as ReadIgnoredThreats, producing one KnownApp per node of the fragment.
        /// </summary>
        private void ReadKnownApps(string inner)
        {
            var settings = new XmlReaderSettings
                            {
                                ConformanceLevel = ConformanceLevel.Fragment,
                                IgnoreWhitespace = true,
                                IgnoreComments = true
                            };
            using (var reader = XmlReader.Create(new StringReader(inner), settings))
            {
                while (reader.Read())
                {
                    KnownApps.Add(new KnownApp(reader));
                }
            }
        }

        /// <summary>
        /// Filled in document order by the constructor; the four named properties below index into
        /// it by position.
        /// </summary>
        private List<ScanSettings> _settings;
        /// <summary>
        /// Returns the live list, so changes made through it are what AllSettings and Save write.
        /// </summary>
        public List<ScanSettings> Settings
        {
            get
            {
                return _settings;
            }
        }

        /// <summary>
        /// Position 0 of the settings list; throws ArgumentOutOfRangeException if no settings were
        /// read.
        /// </summary>
        public ScanSettings QuickSettings
        {
            get
            {
                return _settings[0];
            }
        }

        /// <summary>
        /// Position 1; needs at least two settings in the document.
        /// </summary>
        public ScanSettings DeepSettings
        {
            get
            {
                return _settings[1];
            }
        }

        /// <summary>
        /// Position 2; needs at least three settings in the document.
        /// </summary>
        public ScanSettings CustomSettings
        {
            get
            {
                return _settings[2];
            }
        }

        /// <summary>
        /// Position 3; needs at least four settings in the document.
        /// </summary>
        public ScanSettings RightClickSettings
        {
            get
            {
                return _settings[3];
            }
        }

        /// <summary>
        /// This flag and the two below are set from the matching element's IsDirty attribute in the
        /// constructor; the XML that Save writes carries fixed IsDirty values instead.
        /// </summary>
        public bool KnownAppsDirty
        {
            get;
            set;
        }

        public bool ThreatCategoryActionsDirty
        {
            get;
            set;
        }

        public bool IgnoredThreatsDirty
        {
            get;
            set;
        }

        /// <summary>
        /// Read from the document; Save always writes DefaultConfig as false.
        /// </summary>
        public bool DefaultConfig
        {
            get;
            set;
        }

        public int DaysToKeepHistoryAndEventItems
        {
            get;
            set;
        }

        public int DaysToKeepQuarantinedItems
        {
            get;
            set;
        }

        public int MaxCheckFileLen
        {
            get;
            set;
        }

        public int MinCheckFileLen
        {
            get;
            set;
        }

        public bool ShowUserScanResultsScheduled
        {
            get;
            set;
        }

        public bool ShowUserScanResultsManual
        {
            get;
            set;
        }

        /// <summary>
        /// Save writes 0 for this attribute, whatever value is held here.
        /// </summary>
        public int ScanStartTimeWindowMinutes
        {
            get;
            set;
        }

        public bool CheckForUpdatesBeforeScan
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as a raw integer and written back unchanged by Save.
        /// </summary>
        public int MissedScanActionEnum
        {
            get;
            set;
        }

        public int MissedScanDelayIntervalMinutes
        {
            get;
            set;
        }

        public DateTime NextScheduledScanDateTime
        {
            get;
            set;
        }

        /// <summary>
        /// Save writes 0 for this attribute, whatever value is held here.
        /// </summary>
        public int CookieDefaultAction
        {
            get;
            set;
        }

        public DateTime LastScanDateTime
        {
            get;
            set;
        }

        /// <summary>
        /// Save writes 0 for this attribute, whatever value is held here.
        /// </summary>
        public int LastScanType
        {
            get;
            set;
        }

        /// <summary>
        /// Save writes 100 for this attribute, whatever value is held here.
        /// </summary>
        public int ScanDetailCBIntervalMS
        {
            get;
            set;
        }

        public bool WakeupOnScheduledScan
        {
            get;
            set;
        }

        public bool SBCS_OPT_FIND_LOW_RISK
        {
            get;
            set;
        }

        public bool ScanUSBDrivesUponInsertion
        {
            get;
            set;
        }

        public bool InterruptActiveScanForUSBScan
        {
            get;
            set;
        }

        public bool AllowUsersToRightClickScan
        {
            get;
            set;
        }

        public bool UseAdvancedDetectionEngine
        {
            get;
            set;
        }

        public string RemovalText
        {
            get;
            set;
        }

        public bool UseFileCacheManual
        {
            get;
            set;
        }

        /// <summary>
        /// Live list; its order is the order of the ScanSchedule elements that Save writes.
        /// </summary>
        public List<ScanSchedule> Schedules
        {
            get
            {
                return _schedules;
            }
        }

        private List<ScanSchedule> _schedules;

        /// <summary>
        /// Called by the scan controller when its configuration changes; it only flips the flag and
        /// leaves Save's polling loop to notice it.
        /// </summary>
        private void ScanController_ScanConfigChangeCB()
        {
            _scanConfigChanged = true;
        }

        #region Save/AllSchedules/AllSettings/AllIgnoredThreats/AllKnownApps
        /// <summary>
        /// Rebuilds the whole document from the current properties and lists, sends it, and returns
        /// only after the change callback has fired. Until then it blocks the calling thread,
        /// checking every 50 ms, with no time limit.
        /// </summary>
        public override void Save()
        {
            // The flag is cleared before SetConfig, so a callback fired while SetConfig runs still
            // ends the wait, and a notification from before this call does not.
            _scanConfigChanged = false;
            // Many attributes are fixed literals, such as MaxCheckFileLen 6291456, MinCheckFileLen
            // 1024, both scan dates and RemovalText, so the like-named properties are not sent.
            // The placeholders are out of order: {12} and {13} come first in the text but follow
            // {11} in the arguments.
            var configStr =
                    "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n" +
                    "<ScanConfig SchemaVersion=\"4.0.0\" DefaultConfig=\"false\" " +
                    "DaysToKeepHistoryAndEventItems=\"{12}\" DaysToKeepQuarantinedItems=\"{13}\" \r\n" +
                    "MaxCheckFileLen=\"6291456\" MinCheckFileLen=\"1024\" ShowUserScanResultsScheduled=\"{0}\" ShowUserScanResultsManual=\"{1}\" \r\n" +
                    "ScanStartTimeWindowMinutes=\"0\" CheckForUpdatesBeforeScan=\"{2}\" MissedScanActionEnum=\"{3}\" MissedScanDelayIntervalMinutes=\"{4}\" \r\n" +
                    "NextScheduledScanDateTime=\"2014-07-16T01:00:00\" CookieDefaultAction=\"0\" LastScanDateTime=\"2014-07-14T16:08:31\" LastScanType=\"0\" \r\n" +
                    "ScanDetailCBIntervalMS=\"100\" WakeupOnScheduledScan=\"{5}\" SBCS_OPT_FIND_LOW_RISK=\"{6}\" ScanUSBDrivesUponInsertion=\"{7}\" \r\n" +
                    "InterruptActiveScanForUSBScan=\"{14}\" AllowUsersToRightClickScan=\"{15}\" UseAdvancedDetectionEngine=\"{16}\" RemovalText=\"Malicious content removed\" \r\n" +
                    "UseFileCacheManual=\"{17}\">\r\n" +
                    "\t<ScanSchedules>\r\n" +
                        "{8}\r\n" +
                    "\t</ScanSchedules>\r\n" +
                    "\t<ScanSettings>\r\n" +
                        "{9}\r\n" +
                    "\t</ScanSettings>\r\n" +
                    "\t<IgnoredThreats IsDirty=\"true\">\r\n" +
                    "\t\t{10}\r\n" +
                    "\t</IgnoredThreats>\r\n" +
                    "\t<ThreatCategoryActions IsDirty=\"false\">\r\n" +
                    "\t</ThreatCategoryActions>\r\n" +
                    "\t<KnownApps IsDirty=\"true\">\r\n" +
                        "\t\t{11}\r\n" +
                    "\t</KnownApps>\r\n" +
                    "</ScanConfig>";

            // Arguments 0 to 7 are scalar options, 8 to 11 the four list strings, and 12 to 17 the
            // remaining options. Adding an attribute means adding both a new placeholder number
            // and an argument at that position.
            using (var writer = new UnicodeStringWriter())
            {
                writer.Write(configStr, 
                    BoolToStr(ShowUserScanResultsScheduled), 
                    BoolToStr(ShowUserScanResultsManual), 
                    BoolToStr(CheckForUpdatesBeforeScan), 
                    MissedScanActionEnum, 
                    MissedScanDelayIntervalMinutes,
                    BoolToStr(WakeupOnScheduledScan), 
                    BoolToStr(SBCS_OPT_FIND_LOW_RISK),
                    BoolToStr(ScanUSBDrivesUponInsertion),
                    AllSchedules, 
                    AllSettings, 
                    AllIgnoredThreats, 
                    AllKnownApps, 
                    DaysToKeepHistoryAndEventItems, 
                    DaysToKeepQuarantinedItems,
                    BoolToStr(InterruptActiveScanForUSBScan),
                    BoolToStr(AllowUsersToRightClickScan),
                    BoolToStr(UseAdvancedDetectionEngine),
                    BoolToStr(UseFileCacheManual));

                // The formatted text, declaration included, is passed to the controller as one
                // string.
                Com.ScanController.SetConfig(writer.ToString());
            } //end using
            
            // Polls every 50 ms until ScanController_ScanConfigChangeCB sets the flag; if no
            // callback arrives, the method does not return.
            while(!_scanConfigChanged)
                System.Threading.Thread.Sleep(50);
        }

        /// <summary>
        /// Joins each schedule's ScheduleStr, indented by two tabs, with line breaks between items
        /// but none after the last, because the template supplies the break after {8}. For example,
        /// two schedules give the first, a newline, then the second; an empty list gives an empty
        /// string.
        /// </summary>
        public string AllSchedules
        {
            get
            {
                var sb = new StringBuilder();
                for (var i = 0; i < _schedules.Count; i++)
                {
                    if (i == (_schedules.Count - 1))
                        sb.Append(String.Format("\t\t{0}", _schedules[i].ScheduleStr));
                    else
                        sb.AppendLine(String.Format("\t\t{0}", _schedules[i].ScheduleStr));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Same joining as AllSchedules over SettingStr, in list order, so positions 0 to 3 keep
        /// the order that the named settings rely on when read back.
        /// </summary>
        public string AllSettings
        {
            get
            {
                var sb = new StringBuilder();
                for (var i = 0; i < _settings.Count; i++)
                {
                    if (i == (_settings.Count - 1))
                        sb.Append(String.Format("\t\t{0}", _settings[i].SettingStr));
                    else
                        sb.AppendLine(String.Format("\t\t{0}", _settings[i].SettingStr));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Same joining over IgnoredStr; the template already places two tabs before {10}, so the
        /// first entry ends up with four leading tabs and the rest with two.
        /// </summary>
        public string AllIgnoredThreats
        {
            get
            {
                var sb = new StringBuilder();
                for(var i = 0; i < IgnoredThreats.Count; i++)
                {
                    if (i == (IgnoredThreats.Count - 1))
                        sb.Append(String.Format("\t\t{0}", IgnoredThreats[i].IgnoredStr));
                    else
                        sb.AppendLine(String.Format("\t\t{0}", IgnoredThreats[i].IgnoredStr));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Same joining over AppStr, for the KnownApps element.
        /// </summary>
        public string AllKnownApps
        {
            get
            {
                var sb = new StringBuilder();
                for(var i = 0; i < KnownApps.Count; i++)
                {
                    if (i == (KnownApps.Count - 1))
                        sb.Append(String.Format("\t\t{0}", KnownApps[i].AppStr));
                    else
                        sb.AppendLine(String.Format("\t\t{0}", KnownApps[i].AppStr));                        
                }
                return sb.ToString();
            }
        }
        #endregion
    }

    /// <summary>
    /// One ignored threat as stored in the IgnoredThreats element; it is written back through
    /// IgnoredStr.
    /// </summary>
    public class IgnoredThreat: OptionsHelper
    {
        /// <summary>
        /// Source and Id fall back to 0 when absent because of Convert.ToInt32; a missing
        /// DateTimeAdded throws in StrToDateTime.
        /// </summary>
        public IgnoredThreat(XmlReader rdr)
        {
            Source = StrToInt(rdr.GetAttribute("Source"));
            Id = StrToInt(rdr.GetAttribute("Id"));
            DateTimeAdded = StrToDateTime(rdr.GetAttribute("DateTimeAdded"));
        }

        /// <summary>
        /// Takes the date as text and parses it with StrToDateTime, so a value containing T keeps
        /// its clock time and loses its offset; an unparsable string yields DateTime.MinValue.
        /// </summary>
        public IgnoredThreat(int source, int id, string weirdDateTime)
        {
            Source = source;
            Id = id;
            DateTimeAdded = StrToDateTime(weirdDateTime);
        }

        public DateTime DateTimeAdded { get; set; }
        public int Id { get; set; }
        public int Source { get; set; }

        #region string representation
        /// <summary>
        /// Writes DateTimeAdded in the round-trip o format. A time read with an offset has
        /// unspecified kind after StrToDateTime, so it is written without any offset: a value
        /// ending 22:29:55-05:00 comes back ending 22:29:55.0000000.
        /// </summary>
        public string IgnoredStr
        {
            get
            {
                return String.Format("<IgnoredThreat Source=\"{0}\" Id=\"{1}\" DateTimeAdded=\"{2}\"/>",
                                        Source,
                                        Id,
                                        DateTimeToWeirdDateTime(DateTimeAdded));
            }
        }
        #endregion
    }

    /// <summary>
    /// One known-application entry; the enum-valued fields are kept as integers and only cast for
    /// display.
    /// </summary>
    public class KnownApp: OptionsHelper
    {
        /// <summary>
        /// Missing integer attributes become 0, and Signature and FilePath stay null when absent; a
        /// missing Dirty or DateTimeAdded throws.
        /// </summary>
        public KnownApp(XmlReader rdr)
        {
            KnownTypeEnum = StrToInt(rdr.GetAttribute("KnownTypeEnum"));
            Signature = rdr.GetAttribute("Signature");
            FilePath = rdr.GetAttribute("FilePath");
            FilePathType = StrToInt(rdr.GetAttribute("FilePathType"));
            Dirty = StrToBool(rdr.GetAttribute("Dirty"));
            Source = StrToInt(rdr.GetAttribute("Source"));
            DateTimeAdded = StrToDateTime(rdr.GetAttribute("DateTimeAdded"));
        }

        /// <summary>
        /// Builds an entry from values directly, taking DateTimeAdded as a DateTime with no
        /// parsing.
        /// </summary>
        public KnownApp(int knownTypeEnum, string signature, string filepath, int filePathType, bool dirty, int source, DateTime addedAt)
        {
            KnownTypeEnum = knownTypeEnum;
            Signature = signature;
            FilePath = filepath;
            FilePathType = filePathType;
            Dirty = dirty;
            Source = source;
            DateTimeAdded = addedAt;
        }

        public DateTime DateTimeAdded { get; set; }
        public int Source { get; set; }
        public bool Dirty { get; set; }
        public int FilePathType { get; set; }
        public string FilePath { get; set; }
        public int KnownTypeEnum { get; set; }
        public string Signature { get; set; }

        /// <summary>
        /// Casts the stored number to the enum type and passes it to HelperClass.EnumTranslator for
        /// a display string; a number outside the enum still casts without error.
        /// </summary>
        public string FilePathTypeStr
        {
            get
            {
                return HelperClass.EnumTranslator.Translate((SBScanControl_UserKnownEntityEnum)FilePathType);
            }
        }

        /// <summary>
        /// Same cast-and-translate step for KnownTypeEnum.
        /// </summary>
        public string KnownTypeEnumStr
        {
            get 
            {
                return HelperClass.EnumTranslator.Translate((SBThreatDefinitions_KnownTypeEnum)KnownTypeEnum);
            }
        }

        #region string representation
        /// <summary>
        /// Signature and FilePath are XML-escaped, so characters such as quotes and ampersands are
        /// written as entities. Dirty is always written as true, whatever the Dirty property holds.
        /// </summary>
        public string AppStr
        {
            get
            {
                return String.Format("<KnownApp KnownTypeEnum=\"{0}\" Signature=\"{1}\" FilePath=\"{2}\" FilePathType=\"{3}\" Dirty=\"true\" Source=\"{4}\" DateTimeAdded=\"{5}\"/>",
                    KnownTypeEnum, SecurityElement.Escape(Signature), SecurityElement.Escape(FilePath), FilePathType, Source, DateTimeToWeirdDateTime(DateTimeAdded));
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds one folder path for a scan setting; it does not derive from OptionsHelper and does no
    /// parsing.
    /// </summary>
    public class ScanFolder
    {
        private string _folder;
        public ScanFolder(string folder)
        {
            _folder = folder;
        }

        #region string representation
        public string FolderStr
        {
            get
            {
                // The folder is XML-escaped into the Path attribute.
                return String.Format("<Paths Path=\"{0}\"/>", SecurityElement.Escape(_folder));
            }
        }

        /// <summary>
        /// Returns the unescaped path, unlike FolderStr.
        /// </summary>
        public override string ToString()
        {
            return _folder;
        }
        #endregion
    }

    public class ScanSchedule: OptionsHelper
    {
        /// <summary>
        /// Integers and StartTime are converted directly with Convert, so missing ones become 0 and
        /// DateTime.MinValue, and a time-only StartTime such as 01:00 parses as that time on the
        /// current date. Missing boolean attributes throw in StrToBool.
        /// </summary>
        public ScanSchedule(XmlReader rdr)
        {
            ScheduleID = System.Convert.ToInt32(rdr.GetAttribute("ScheduleID"));
            ScanScheduleName = rdr.GetAttribute("ScanScheduleName");
            ScanType = System.Convert.ToInt32(rdr.GetAttribute("ScanType"));
            StartTime = System.Convert.ToDateTime(rdr.GetAttribute("StartTime"));

            EnableSun = StrToBool(rdr.GetAttribute("EnableSun"));
            EnableMon = StrToBool(rdr.GetAttribute("EnableMon"));
            EnableTue = StrToBool(rdr.GetAttribute("EnableTue"));
            EnableWed = StrToBool(rdr.GetAttribute("EnableWed"));
            EnableThu = StrToBool(rdr.GetAttribute("EnableThu"));
            EnableFri = StrToBool(rdr.GetAttribute("EnableFri"));
            EnableSat = StrToBool(rdr.GetAttribute("EnableSat"));
            Enabled = StrToBool(rdr.GetAttribute("Enabled"));
            UseFileCache = StrToBool(rdr.GetAttribute("UseFileCache"));
        }

        /// <summary>
        /// Builds a schedule from values; UseFileCache starts false because no parameter carries
        /// it.
        /// </summary>
        public ScanSchedule(int scheduleId, string name, int scanType, DateTime scanTime, bool sun, bool mon, bool tue, bool wed, bool thu, bool fri, bool sat, bool enabled)
        {
            ScheduleID = scheduleId;
            ScanScheduleName = name;
            ScanType = scanType;
            StartTime = scanTime;
            EnableSun = sun;
            EnableMon = mon;
            EnableTue = tue;
            EnableWed = wed;
            EnableThu = thu;
            EnableFri = fri;
            EnableSat = sat;
            Enabled = enabled;
            UseFileCache = false;
        }

        public bool UseFileCache
        {
            get;
            set;
        }

        public bool Enabled
        {
            get;
            set;
        }

        public bool EnableSat
        {
            get;
            set;
        }

        public bool EnableFri
        {
            get;
            set;
        }

        public bool EnableThu
        {
            get;
            set;
        }
        
        public bool EnableWed
        {
            get;
            set;
        }

        public bool EnableTue
        {
            get;
            set;
        }

        public bool EnableMon
        {
            get;
            set;
        }

        public bool EnableSun
        {
            get;
            set;
        }

        /// <summary>
        /// Hour and minute are zero-padded to two digits on output, so 7:05 is written as 07:05 and
        /// 13:30 as 13:30.
        /// </summary>
        public DateTime StartTime
        {
            get;
            set;
        }

        public int ScanType
        {
            get;
            set;
        }

        public string ScanScheduleName
        {
            get;
            set;
        }

        public int ScheduleID
        {
            get;
            set;
        }

        public string ScheduleStr
        {
            get
            {
                // StartTime is sent as HH:mm only, so its date part is lost. The name is XML-escaped.
                return String.Format("<ScanSchedule ScheduleID=\"{0}\" ScanScheduleName=\"{1}\" ScanType=\"{2}\" StartTime=\"{3}\" EnableSun=\"{4}\" EnableMon=\"{5}\" EnableTue=\"{6}\" EnableWed=\"{7}\" EnableThu=\"{8}\" EnableFri=\"{9}\" EnableSat=\"{10}\" Enabled=\"{11}\" UseFileCache=\"{12}\"></ScanSchedule>",
                                    ScheduleID,
                                    SecurityElement.Escape(ScanScheduleName),
                                    ScanType,
                                    DateTimeToTimeStr(StartTime),
                                    BoolToStr(EnableSun),
                                    BoolToStr(EnableMon),
                                    BoolToStr(EnableTue),
                                    BoolToStr(EnableWed),
                                    BoolToStr(EnableThu),
                                    BoolToStr(EnableFri),
                                    BoolToStr(EnableSat),
                                    BoolToStr(Enabled),
                                    BoolToStr(UseFileCache));
            }
        }

        /// <summary>
        /// Casts ScanType to the scan-type enum and translates it for display.
        /// </summary>
        public string ScanTypeStr
        {
            get
            {
                return HelperClass.EnumTranslator.Translate((SBScanControl_ScanTypeEnum)ScanType);
            }
        }

        /// <summary>
        /// Picks the localised enabled or disabled text from the Enabled flag.
        /// </summary>
        public string EnabledStr
        {
            get
            {
                return !Enabled
                        ? Ave.Translation.Strings.ScanSchedule_EnabledStr_Disabled
                        : Ave.Translation.Strings.ScanSchedule_EnabledStr_Enabled;
            }
        }

        /// <summary>
        /// Adds the localised day names in fixed Sunday-to-Saturday order, one for each flag set,
        /// and joins them with a comma and space. With Monday and Friday set, the result is the
        /// Monday text, a comma and space, then the Friday text; with no days set, it is an empty
        /// string.
        /// </summary>
        public string DaysStr
        {
            get
            {
                var arrayList = new List<string>();
                if (EnableSun)
                    arrayList.Add(Ave.Translation.Strings.ScanSchedule_DaysStr_Sunday);

                if (EnableMon)
                    arrayList.Add(Ave.Translation.Strings.ScanSchedule_DaysStr_Monday);

                if (EnableTue)
                    arrayList.Add(Ave.Translation.Strings.ScanSchedule_DaysStr_Tuesday);

                if (EnableWed)
                    arrayList.Add(Ave.Translation.Strings.ScanSchedule_DaysStr_Wednesday);

                if (EnableThu)
                    arrayList.Add(Ave.Translation.Strings.ScanSchedule_DaysStr_Thursday);

                if (EnableFri)
                    arrayList.Add(Ave.Translation.Strings.ScanSchedule_DaysStr_Friday);

                if (EnableSat)
                    arrayList.Add(Ave.Translation.Strings.ScanSchedule_DaysStr_Saturday);

                return String.Join(", ", arrayList.ToArray());
            }
        }

        /// <summary>
        /// Only changes the in-memory flag; nothing reaches the service until ScannerOptions.Save
        /// writes the schedule list.
        /// </summary>
        public void Enable()
        {
            Enabled = true;
        }

        public void Disable()
        {
            Enabled = false;
        }
    }
}
