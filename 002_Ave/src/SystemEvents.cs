using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using HelperClass;
using Interop.NorveLin;

namespace Ave
{
    /// <summary>
    /// Loads every system event file ("EV" prefix) from the Events folder, using the same skip
    /// rules as EmailHistory.
    /// </summary>
    public class SystemEvents : OptionsHelper
    {
        public SystemEvents(ComMethods com)
        {
            Files = new List<string>();
            EventFiles = new List<EventFile>();
            string folder = string.Empty;
            com.ServiceController.GetApplicationFolder(out folder);
            var path = Path.Combine(folder, "Events");
            GetAllEventFiles(path);

            foreach (var t in Files)
                if(File.Exists(t) && !FileIsLocked(new FileInfo(t)))
                    try { EventFiles.Add(new EventFile(t)); }
                    catch (Exception) { }
        }

        private void GetAllEventFiles(string path)
        {
            var allFiles = Directory.GetFiles(path);
            foreach (var file in allFiles)
            {
                var fileName = Path.GetFileName(file);
                if (fileName != null && fileName.StartsWith("EV"))
                    Files.Add(file);
            }
        }

        private List<String> Files { get; set; }

        public List<EventFile> EventFiles { get; set; }
    }

    public class EventFile : OptionsHelper
    {
        private string _fileName;

        public EventFile(string path)
        {
            _fileName = Path.GetFileName(path);
            FullPath = path;
            ReadContents();
        }

        private void ReadContents()
        {
            var fileName = FullPath;
            var rdrSettings = new XmlReaderSettings {
                IgnoreWhitespace = true,
                IgnoreComments = true
            };

            using(var rdr = XmlReader.Create(fileName, rdrSettings)) {
                // As with email events, only the last SystemEvent element in a file is kept.
                while (rdr.Read()) {
                    if (rdr.NodeType != XmlNodeType.Element)
                        continue;

                    if (rdr.Name != @"SystemEvent")
                        continue;

                    SchemaVersion = rdr.GetAttribute("SchemaVersion");
                    EventDateTime = StrToDateTime(rdr.GetAttribute("EventDateTime"));
                    ErrorMessage = rdr.GetAttribute("ErrorMessage");
                    TypeEnum = StrToInt(rdr.GetAttribute("TypeEnum"));
                    SubsystemEnum = StrToInt(rdr.GetAttribute("SubsystemEnum"));
                    DescriptionEnum = StrToInt(rdr.GetAttribute("DescriptionEnum"));
                }
            }
        }

        public int DescriptionEnum { get; set; }
        public int SubsystemEnum { get; set; }
        public int TypeEnum { get; set; }
        public string ErrorMessage { get; set; }
        public DateTime EventDateTime { get; set; }
        public string SchemaVersion { get; set; }
        /// <summary>
        /// The timestamp is read from the file name rather than the XML. The name must be a
        /// two-letter prefix followed by the digits yyyyMMddHHmmss; any digits after them are
        /// not part of the time.
        /// </summary>
        public DateTime DateCreated
        {
            get
            {
                // For the name "EV2013052114302599", the 14 characters from index 2 are
                // "20130521143025". The inserts below turn them into "2013-05-21 14:30:25".
                var dateTime = _fileName.Substring(2, 14);
                // Each index counts the characters already inserted, so the order of these inserts
                // matters.
                dateTime = dateTime.Insert(4, "-");
                dateTime = dateTime.Insert(7, "-");
                dateTime = dateTime.Insert(10, " ");
                // A name shorter than 16 characters makes Substring throw
                // ArgumentOutOfRangeException.
                dateTime = dateTime.Insert(13, ":");
                dateTime = dateTime.Insert(16, ":");

                DateTime result;
                // If parsing fails, the result is DateTime.MinValue and no exception is thrown.
                // Parsing follows the current culture.
                DateTime.TryParse(dateTime, out result);
                return result;
            }
        }
        /// <summary>
        /// Full path to the Event file
        /// </summary>
        public string FullPath { get; private set; }
        /// <summary>
        /// File name of Event file
        /// </summary>
        public string FileName { get { return _fileName; } }
        /// <summary>
        /// DescriptionEnum as string 
        /// </summary>
        public string DescriptionEnumStr { get { return EnumTranslator.Translate((SBSystemEventDescriptionEnum)DescriptionEnum); } }
        /// <summary>
        /// SubsystemEnum as string
        /// </summary>
        public string SubsystemEnumStr { get { return EnumTranslator.Translate((SBService_SubsystemEnum)SubsystemEnum); } }
        /// <summary>
        /// TypeEnum as string
        /// </summary>
        public string TypeEnumStr { get { return EnumTranslator.Translate((SBSystemEventTypeEnum)TypeEnum); } }
    }
}
