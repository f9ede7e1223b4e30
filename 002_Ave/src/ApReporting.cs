/*
 * Turns one active-protection event report, given as an XML string, into flat properties. The
 * constructor walks every element once and fills fields by name from four elements: APEvent for
 * the event itself, ParentProcess for the process, FileMonitor for the file, and
 * FinalDispositionInfo for the outcome. Attributes that ParentProcess and FileMonitor share by
 * name are kept apart by the Parent and File suffixes. Elements may appear at any depth and in any
 * order, and if one occurs twice its later attributes overwrite the earlier ones.
 */
using System;
using System.IO;
using System.Xml;
using Interop.NorveLin;

namespace Ave
{
    public class ApReporting : OptionsHelper
    {
        public string DescriptionFile { get; set; }
        public string ProductNameFile { get; set; }
        public string CompanyFile { get; set; }
        public int ErrorEnum { get; set; }
        public string UserName { get; set; }
        public string QID { get; set; }
        public int QuarantineStatusCode { get; set; }
        /// <summary>
        /// The stored int is cast to SBActiveProtection_QuarantineResultCodeEnum and translated on
        /// every read, so the text follows later changes to QuarantineStatusCode.
        /// </summary>
        public string QuarantineStatusCodeStr { get { return HelperClass.EnumTranslator.Translate((SBActiveProtection_QuarantineResultCodeEnum)QuarantineStatusCode); } }
        
        public int AuthorityEnum { get; set; }
        public int DispositionEnum { get; set; }
        /// <summary>
        /// Filled from the ParentProcess element, not from FinalDispositionInfo.
        /// </summary>
        public bool AddedToUserKnown { get; set; }

        public int ThreatIDParent { get; set; }
        public int ThreatIDFile { get; set; }
        public int KnownAsEnumParent { get; set; }
        public int KnownAsEnumFile { get; set; }
        public string CRC8Parent { get; set; }
        public string CRC8File { get; set; }
        public string MD5Parent { get; set; }
        public string MD5File { get; set; }

        /// <summary>
        /// FileSize and PID come from ParentProcess, so they describe the parent process and not
        /// the monitored file.
        /// </summary>
        public int FileSize { get; set; }
        public int PID { get; set; }
        public string FilePathParent { get; set; }
        public string FilePathFile { get; set; }

        public DateTime EventDateTime { get; set; }
        public int EventActorEnum { get; set; }
        public string APEventID { get; set; }
        public bool RecommendScan { get; set; }
        public int MonitorTypeEnum { get; set; }
        public string MsgID { get; set; }
        public int MonitorID { get; set; }
        public int TimeoutInSeconds { get; set; }
        public int EventTypeEnum { get; set; }


        public ApReporting(string report)
        {
            // A null report makes the StringReader constructor throw before the try block, so no
            // reader exists to dispose.
            var strReader = new StringReader(report);
            XmlReaderSettings set = new XmlReaderSettings();
            set.IgnoreWhitespace = true;
            set.IgnoreComments = true;
            XmlReader rdr = XmlReader.Create(strReader, set);
            try
            {
                // Only start elements are examined; the settings skip whitespace and comments, and
                // attributes of unmatched elements are ignored.
                while (rdr.Read())
                {
                    if (rdr.NodeType == XmlNodeType.Element)
                    {
                        if (rdr.Name == "APEvent")
                        {
                            // GetAttribute returns null for an absent attribute, and that null is
                            // what StrToInt, StrToBool and StrToDateTime receive.
                            EventTypeEnum = StrToInt(rdr.GetAttribute("EventTypeEnum"));
                            TimeoutInSeconds = StrToInt(rdr.GetAttribute("TimeoutInSeconds"));
                            MonitorID = StrToInt(rdr.GetAttribute("MonitorID"));
                            MsgID = rdr.GetAttribute("MsgID");
                            MonitorTypeEnum = StrToInt(rdr.GetAttribute("MonitorTypeEnum"));
                            RecommendScan = StrToBool(rdr.GetAttribute("RecommendScan"));
                            APEventID = rdr.GetAttribute("APEventID");
                            EventActorEnum = StrToInt(rdr.GetAttribute("EventActorEnum"));
                            EventDateTime = StrToDateTime(rdr.GetAttribute("EventDateTime"));
                        }
                        else if (rdr.Name == "ParentProcess")
                        {
                            FilePathParent = rdr.GetAttribute("FilePath");
                            PID = StrToInt((rdr.GetAttribute("PID")));
                            FileSize = StrToInt((rdr.GetAttribute("FileSize")));
                            MD5Parent = rdr.GetAttribute("MD5");
                            CRC8Parent = rdr.GetAttribute("CRC8");
                            KnownAsEnumParent = StrToInt(rdr.GetAttribute("KnownAsEnum"));
                            ThreatIDParent = StrToInt(rdr.GetAttribute("ThreatID"));
                            AddedToUserKnown = StrToBool(rdr.GetAttribute("AddedToUserKnown"));
                        }
                        else if (rdr.Name == "FileMonitor")
                        {
                            // FilePath, MD5, CRC8, KnownAsEnum and ThreatID share names with
                            // ParentProcess attributes and are stored in the File-suffixed
                            // properties.
                            FilePathFile = rdr.GetAttribute("FilePath");
                            MD5File = rdr.GetAttribute("MD5");
                            CRC8File = rdr.GetAttribute("CRC8");
                            KnownAsEnumFile = StrToInt(rdr.GetAttribute("KnownAsEnum"));
                            ThreatIDFile = StrToInt(rdr.GetAttribute("ThreatID"));
                            CompanyFile = rdr.GetAttribute("Company");
                            ProductNameFile = rdr.GetAttribute("ProductName");
                            DescriptionFile = rdr.GetAttribute("Description");
                        }
                            
                        else if (rdr.Name == "FinalDispositionInfo")
                        {
                            DispositionEnum = StrToInt(rdr.GetAttribute("DispositionEnum"));
                            AuthorityEnum = StrToInt(rdr.GetAttribute("AuthorityEnum"));
                            QuarantineStatusCode = StrToInt(rdr.GetAttribute("QuarantineStatusCode"));
                            QID = rdr.GetAttribute("QID");
                            UserName = rdr.GetAttribute("UserName");
                            ErrorEnum = StrToInt(rdr.GetAttribute("ErrorEnum"));
                        }
                    }
                }
            }
            finally
            {
                // Malformed XML is not caught here: the exception leaves the constructor after
                // this block disposes the reader.
                if (rdr != null)
                {
                    rdr.Dispose();
                }
            }

        }
    }
}
