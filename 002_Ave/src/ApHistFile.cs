/*
 * Parses one history XML file into flat properties when the object is constructed. It reads
 * attributes from four element kinds: the event itself, its parent process, the monitored file and
 * the final disposition. The constructor records the file name and path and then runs a single
 * forward pass over the XML, so every property read from the file is filled before the object is
 * returned. The remaining members derive values: a Guid cut from the file name, and display
 * strings made by casting stored integers to SBActiveProtection enums for EnumTranslator.
 */
using System;
using System.Xml;
using System.IO;
using HelperClass;
using Interop.NorveLin;

namespace Ave
{
    public class ApHistFile : OptionsHelper
    {
        /// <summary>
        /// Bare file name without its directory, read by FileGuid and FileName.
        /// </summary>
        private string _fileName;

        public ApHistFile(string path)
        {
            _fileName = Path.GetFileName(path);
            FullPath = path;
            // Must run after FullPath is set, because ReadContents opens the file through
            // FullPath. A missing file or malformed XML throws out of the constructor.
            ReadContents();
        }

        private void ReadContents()
        {
            var fileName = FullPath;
            var rdrSettings = new XmlReaderSettings {
                IgnoreWhitespace = true,
                IgnoreComments = true
            };

            // The settings drop whitespace and comment nodes, and the using block closes the file
            // even when parsing throws.
            using (var rdr = XmlReader.Create(fileName, rdrSettings)) {
                while (rdr.Read()) {
                    if (rdr.NodeType != XmlNodeType.Element)
                        continue;

                    // Element names are compared exactly and case-sensitively, and other elements
                    // are ignored. If an element kind appears more than once, each occurrence
                    // overwrites the earlier values, so the last one wins.
                    if (rdr.Name == @"APEvent") {
                        EventTypeEnum = StrToInt(rdr.GetAttribute("EventTypeEnum"));
                        MonitorID = StrToInt(rdr.GetAttribute("MonitorID"));
                        MonitorTypeEnum = StrToInt(rdr.GetAttribute("MonitorTypeEnum"));
                        EventActorEnum = StrToInt(rdr.GetAttribute("EventActorEnum"));
                        EventDateTime = StrToDateTime(rdr.GetAttribute("EventDateTime"));
                    } else if(rdr.Name == @"ParentProcess") {
                        // GetAttribute returns null for an absent attribute, so a missing string
                        // attribute leaves its property null.
                        FilePathParent = rdr.GetAttribute("FilePath");
                        KnownAsEnumParent = StrToInt(rdr.GetAttribute("KnownAsEnum"));
                        CompanyParent = rdr.GetAttribute("Company");
                        FileVersionParent = rdr.GetAttribute("FileVersion");
                        ProductNameParent = rdr.GetAttribute("ProductName");
                        ProductVersionParent = rdr.GetAttribute("ProductVersion");
                        DescriptionParent = rdr.GetAttribute("Description");
                    } else if(rdr.Name == @"FileMonitor") {
                        FilePath = rdr.GetAttribute("FilePath");
                        MD5 = rdr.GetAttribute("MD5");
                        CRC8 = rdr.GetAttribute("CRC8");
                        KnownAsEnum = StrToInt(rdr.GetAttribute("KnownAsEnum"));
                        ThreatID = StrToInt(rdr.GetAttribute("ThreatID"));
                        Company = rdr.GetAttribute("Company");
                        FileVersion = rdr.GetAttribute("FileVersion");
                        ProductName = rdr.GetAttribute("ProductName");
                        ProductVersion = rdr.GetAttribute("ProductVersion");
                        Description = rdr.GetAttribute("Description");
                    } else if(rdr.Name == @"FinalDispositionInfo") {
                        DispositionEnum = StrToInt(rdr.GetAttribute("DispositionEnum"));
                        AuthorityEnum = StrToInt(rdr.GetAttribute("AuthorityEnum"));
                        QuarantineStatusCode = StrToInt(rdr.GetAttribute("QuarantineStatusCode"));
                        Qid = StrToGuid(rdr.GetAttribute("QID"));
                        UserName = rdr.GetAttribute("UserName");
                        ErrorEnum = StrToInt(rdr.GetAttribute("ErrorEnum"));
                    }
                }
            }
        }

        public int ErrorEnum { get; set; }
        public string UserName { get; set; }
        public Guid Qid { get; set; }
        public int QuarantineStatusCode { get; set; }
        public int AuthorityEnum { get; set; }
        public int DispositionEnum { get; set; }
        public string Description { get; set; }
        public string ProductVersion { get; set; }
        public string ProductName { get; set; }
        public string FileVersion { get; set; }
        public string Company { get; set; }
        public int ThreatID { get; set; }
        public int KnownAsEnum { get; set; }
        public string CRC8 { get; set; }
        public string MD5 { get; set; }
        public string FilePath { get; set; }
        public string DescriptionParent { get; set; }
        public string ProductVersionParent { get; set; }
        public string ProductNameParent { get; set; }
        public string FileVersionParent { get; set; }
        public string CompanyParent { get; set; }
        public int KnownAsEnumParent { get; set; }
        public string FilePathParent { get; set; }
        public DateTime EventDateTime { get; set; }
        public int EventActorEnum { get; set; }
        public int MonitorTypeEnum { get; set; }
        public int MonitorID { get; set; }
        public int EventTypeEnum { get; set; }
        // files are named like "AP". Remove the first 2 to get the guid
        public Guid FileGuid {
            get {
                // Drops the first two characters, for example turning "AP" followed by 32 hex
                // digits into just those digits. A name shorter than two characters throws here,
                // outside the try block.
                var idName = _fileName.Remove(0, 2);
                var retVal = new Guid();

                // The Guid constructor throws on text that is not in a Guid format, for instance
                // when an extension is still attached after the digits, and the catch then returns
                // the default Guid.
                try {
                    var result = new Guid(idName);
                    retVal = result;
                    return result;
                } catch (Exception){
                    return retVal;
                }
            }
        }
        // Full path to the History file
        public string FullPath { get; private set; }
        // File name of History file
        public string FileName { get { return _fileName; } }
        public string EventTypeStr
        {
            get
            {
                // The cast does not check that the integer is a defined member, so an unknown
                // value is passed to EnumTranslator as it is.
                return EnumTranslator.Translate((SBActiveProtection_EventTypeEnum)EventTypeEnum);
            }
        }
        public string MonitorTypeStr
        {
            get
            {
                // Same unchecked cast as EventTypeStr, applied to MonitorTypeEnum.
                return EnumTranslator.Translate((SBActiveProtection_MonitorTypeEnum)MonitorTypeEnum);
            }
        }
    }
}
