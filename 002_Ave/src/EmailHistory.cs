/*
 * Collects the e-mail scanning events from the History folder under the service's application
 * folder. EmailHistory asks the service controller for that folder and lists the files whose names
 * start with "EM". It then builds one EmailHistoryFile per file, and each of these parses its own
 * XML on construction. The resulting list holds only the files that passed the existence and lock
 * checks and parsed without an exception.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using HelperClass;
using Interop.NorveLin;

namespace Ave
{
    public class EmailHistory : OptionsHelper
    {
        public EmailHistory(ComMethods com)
        {
            Files = new List<string>();
            EmHistoryFiles = new List<EmailHistoryFile>();
            string folder = string.Empty;
            com.ServiceController.GetApplicationFolder(out folder);
            var path = Path.Combine(folder, "History");
            // A Directory.GetFiles failure, such as a missing History folder, is not caught and
            // leaves this constructor.
            GetAllHistoryFiles(path);

            // Files that vanished or are still held open by the service are skipped. They are not
            // read half-written. A file that does not parse is skipped too.
            foreach (var t in Files)
                if(File.Exists(t) && !FileIsLocked(new FileInfo(t)))
                    try { EmHistoryFiles.Add(new EmailHistoryFile(t)); }
                    catch (Exception) { }
        }

        private void GetAllHistoryFiles(string path)
        {
            var allFiles = Directory.GetFiles(path);
            foreach (var file in allFiles)
            {
                var fileName = Path.GetFileName(file);
                // StartsWith is case-sensitive here, so names beginning with "em" are not picked
                // up, and the extension is not checked.
                if (fileName != null && fileName.StartsWith("EM"))
                    Files.Add(file);
            }
        }

        private List<String> Files { get; set; }

        public List<EmailHistoryFile> EmHistoryFiles { get; set; }
    }

    public class EmailHistoryFile : OptionsHelper
    {
        private string _fileName;

        public EmailHistoryFile(string path)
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

            using (var rdr = XmlReader.Create(fileName, rdrSettings)) {
                while (rdr.Read()) {
                    if (rdr.NodeType != XmlNodeType.Element)
                        continue;

                    // Every EmailAVEvent element overwrites the properties, so a file with several
                    // of them keeps the values of the last one.
                    if (rdr.Name != @"EmailAVEvent")
                        continue;

                    EventDateTime = StrToDateTime(rdr.GetAttribute("EventDateTime"));
                    AttachmentName = rdr.GetAttribute("AttachmentName");
                    ActionEnum = StrToInt(rdr.GetAttribute("ActionEnum"));
                    ThreatId = StrToInt(rdr.GetAttribute("ThreatId"));
                    Subject = rdr.GetAttribute("Subject");
                }
            }
        }
        public string Subject { get; set; }
        public int ThreatId { get; set; }
        public int ActionEnum { get; set; }
        public string AttachmentName { get; set; }
        public DateTime EventDateTime { get; set; }
        public string FullPath { get; private set; }
        public string FileName { get { return _fileName; } }
        /// <summary>
        /// Casts the stored integer to SBActiveProtection_ActionEnum without checking that it is a
        /// defined member.
        /// </summary>
        public string ActionEnumStr { get { return EnumTranslator.Translate((SBActiveProtection_ActionEnum)ActionEnum); } }
    }
}
