/*
 * Mirrors the email-protection configuration held by the service. The constructor fetches the XML
 * through com.EmailAv.GetConfig, ParseResults copies the EmailConfig attributes into properties
 * and the Monitor entries into Monitors, and a handler is registered for EmailAVConfigChangeCB.
 * Save rebuilds the full document from the current properties and monitors and sends it with
 * SetConfig. It then blocks until that handler has run, polling a flag the two share, and it
 * reaches the service through the ComMethods instance kept by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Threading;
using System.IO;
using System.Security;

namespace Ave
{
    public class EmailConfig : OptionsHelper
    {
        /// <summary>
        /// Replaced with a new list on each ParseResults call; Save writes every entry through
        /// EmailMonitor.ToString.
        /// </summary>
        public List<EmailMonitor> Monitors;

        /// <summary>
        /// Each monitor's element ends with a line break; an empty list gives an empty string, so
        /// Save writes an empty Monitors element.
        /// </summary>
        public string AllMonitors
        {
            get
            {
                StringBuilder str = new StringBuilder();
                foreach (EmailMonitor mon in Monitors)
                {
                    str.AppendLine(mon.ToString());
                }
                return str.ToString();
            }
        }

        public EmailConfig(ComMethods com)
        {
            _com = com;
            string config;
            com.EmailAv.GetConfig(out config);
            ParseResults(config);
            // The handler is registered through the event's add accessor; it is the only code
            // shown that sets _configSaved to true, and Save depends on it.
            com.EmailAv.add_EmailAVConfigChangeCB(EmailAv_EmailAVConfigChangeCB);
        }

        /// <summary>
        /// Sets the flag that ends Save's wait; it does not check what caused the change, so any
        /// change the service reports ends the wait.
        /// </summary>
        private void EmailAv_EmailAVConfigChangeCB()
        {
            _configSaved = true;
        }

        private void ParseResults(string config)
        {
            // A fresh list on every call, so parsing never appends to entries from an earlier
            // parse.
            Monitors = new List<EmailMonitor>();
            // Any exception during parsing is swallowed, and unlike ApConfig there is no success
            // flag, so a failed parse leaves the values read so far and defaults for the rest.
            try
            {
                // A null config throws in the StringReader constructor inside the outer try, so it
                // ends in the empty catch with no properties set.
                StringReader strReader = new StringReader(config);
                XmlReaderSettings set = new XmlReaderSettings();
                set.IgnoreWhitespace = true;
                set.IgnoreComments = true;
                XmlReader rdr = XmlReader.Create(strReader, set);
                try
                {
                    while (rdr.Read())
                    {
                        if (rdr.NodeType == XmlNodeType.Element)
                        {
                            // All settings come from attributes of the EmailConfig element; an
                            // absent attribute reaches StrToBool or StrToInt as null.
                            if (rdr.Name == "EmailConfig")
                            {
                                SchemaVersion = rdr.GetAttribute("SchemaVersion");
                                DefaultConfig = StrToBool(rdr.GetAttribute("DefaultConfig"));
                                MaxAttachmentSizeMB = StrToInt(rdr.GetAttribute("MaxAttachmentSizeMB"));
                                Action = StrToInt(rdr.GetAttribute("Action"));
                                AttachmentCleanedText =
                                    rdr.GetAttribute("AttachmentCleanedText");
                                AttachmentQuarantinedText =
                                    rdr.GetAttribute("AttachmentQuarantinedText");
                                AttachmentDeletedText =
                                    rdr.GetAttribute("AttachmentDeletedText");
                                AppendedTextInboundEnabled =
                                    StrToBool(rdr.GetAttribute("AppendedTextInboundEnabled"));
                                AppendedTextOutboundEnabled =
                                    StrToBool(
                                        rdr.GetAttribute("AppendedTextOutboundEnabled"));
                                AppendedTextInbound =
                                    rdr.GetAttribute("AppendedTextInbound");
                                AppendedTextOutbound =
                                    rdr.GetAttribute("AppendedTextOutbound");
                                UndeliveredSubjectPrefix =
                                    rdr.GetAttribute("UndeliveredSubjectPrefix");
                                UndeliveredBodyText =
                                    rdr.GetAttribute("UndeliveredBodyText");
                                SMTPErrorString =
                                    rdr.GetAttribute("SMTPErrorString");
                                Enabled =
                                    StrToBool(rdr.GetAttribute("Enabled"));
                                OutlookClientEnabled =
                                    StrToBool(rdr.GetAttribute("OutlookClientEnabled"));
                                OutlookExpressClientEnabled =
                                    StrToBool(
                                        rdr.GetAttribute("OutlookExpressClientEnabled"));
                                OtherClientEnabled =
                                    StrToBool(rdr.GetAttribute("OtherClientEnabled"));
                                CloseEmailWindowMsg =
                                    rdr.GetAttribute("CloseEmailWindowMsg");
                                BadUrlReplacementText =
                                    rdr.GetAttribute("BadUrlReplacementText");
                                BadUrlCheckingEnabled =
                                    StrToBool(rdr.GetAttribute("BadUrlCheckingEnabled"));
                                BadUrlActionEnum =
                                    StrToInt(rdr.GetAttribute("BadUrlActionEnum"));
                                WindowsLiveMailClientEnabled =
                                    StrToBool(rdr.GetAttribute("WindowsLiveMailClientEnabled"));
                                SpamFilteringEnabled =
                                    StrToBool(rdr.GetAttribute("SpamFilteringEnabled"));
                            }
                            else if (rdr.Name == "Monitors")
                            {
                                // Moves from the Monitors start tag to its first child. The loop
                                // reads consecutive Monitor siblings and stops at the first node
                                // with another name, normally the Monitors end tag, which the
                                // outer Read then passes over.
                                rdr.Read();

                                while (rdr.Name == "Monitor")
                                {
                                    Monitors.Add(new EmailMonitor()
                                    {
                                        ProtocolEnum = StrToInt(rdr.GetAttribute("ProtocolEnum")),
                                        Port = StrToInt(rdr.GetAttribute("Port")),
                                        Enabled = StrToBool(rdr.GetAttribute("Enabled"))
                                    });
                                    // With whitespace ignored, this Read lands directly on the
                                    // next Monitor when the elements are self-closing siblings, as
                                    // Save writes them.
                                    rdr.Read();
                                }
                            }

                        }
                    }
                }
                finally
                {
                    // Disposes the reader on success or failure before the outer catch sees any
                    // exception.
                    if (rdr != null)
                    {
                        rdr.Dispose();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void Save()
        {
            // Cleared before SetConfig so that a change reported earlier cannot end the wait
            // below; only a callback after this point sets it again.
            _configSaved = false;
            using (var str = new UnicodeStringWriter())
            {
                // SchemaVersion is fixed at 4.0.0 and DefaultConfig at false, whatever was parsed.
                // Text values are XML-escaped.
                str.Write("<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n<EmailConfig SchemaVersion=\"4.0.0\" DefaultConfig=\"false\" MaxAttachmentSizeMB=\"{0}\" Action=\"{1}\" AttachmentCleanedText=\"{2}\" AttachmentQuarantinedText=\"{3}\" AttachmentDeletedText=\"{4}\" \r\nAppendedTextInboundEnabled=\"{5}\" AppendedTextOutboundEnabled=\"{6}\" AppendedTextInbound=\"{7}\" AppendedTextOutbound=\"{8}\" UndeliveredSubjectPrefix=\"{9}\" UndeliveredBodyText=\"{10}\" SMTPErrorString=\"{11}\" \r\nEnabled=\"{12}\" OutlookClientEnabled=\"{13}\" OutlookExpressClientEnabled=\"{14}\" OtherClientEnabled=\"{15}\" CloseEmailWindowMsg=\"{16}\" BadUrlReplacementText=\"{17}\" BadUrlCheckingEnabled=\"{18}\" BadUrlActionEnum=\"{19}\" \r\nWindowsLiveMailClientEnabled=\"{20}\" SpamFilteringEnabled=\"{21}\">\r\n\t<Monitors>\r\n\t\t{22}\r\n\t</Monitors>\r\n\t</EmailConfig>",
                    MaxAttachmentSizeMB, Action, SecurityElement.Escape(AttachmentCleanedText), SecurityElement.Escape(AttachmentQuarantinedText), SecurityElement.Escape(AttachmentDeletedText),
                    BoolToStr(AppendedTextInboundEnabled), BoolToStr(AppendedTextOutboundEnabled), SecurityElement.Escape(AppendedTextInbound), SecurityElement.Escape(AppendedTextOutbound), SecurityElement.Escape(UndeliveredSubjectPrefix), SecurityElement.Escape(UndeliveredBodyText),
                    SecurityElement.Escape(SMTPErrorString), BoolToStr(Enabled), BoolToStr(OutlookClientEnabled), BoolToStr(OutlookExpressClientEnabled),
                    BoolToStr(OtherClientEnabled), SecurityElement.Escape(CloseEmailWindowMsg), SecurityElement.Escape(BadUrlReplacementText), BoolToStr(BadUrlCheckingEnabled), BadUrlActionEnum,
                    BoolToStr(WindowsLiveMailClientEnabled), BoolToStr(SpamFilteringEnabled), AllMonitors);
                _com.EmailAv.SetConfig(str.ToString());
            }
            // Blocks the calling thread until EmailAv_EmailAVConfigChangeCB sets the flag,
            // checking it every 50 ms; there is no timeout, so Save returns only after the service
            // reports a configuration change.
            while (!_configSaved)
            {
                Thread.Sleep(50);
            }
        }

        #region Properties

        public bool SpamFilteringEnabled { get; set; }
        public bool WindowsLiveMailClientEnabled { get; set; }
        public int BadUrlActionEnum { get; set; }
        public bool BadUrlCheckingEnabled { get; set; }
        public string BadUrlReplacementText { get; set; }
        public string CloseEmailWindowMsg { get; set; }
        public bool OtherClientEnabled { get; set; }
        public bool OutlookExpressClientEnabled { get; set; }
        public bool OutlookClientEnabled { get; set; }
        public bool Enabled { get; set; }
        public string SMTPErrorString { get; set; }
        public string UndeliveredBodyText { get; set; }
        public string UndeliveredSubjectPrefix { get; set; }
        public string AppendedTextOutbound { get; set; }
        public string AppendedTextInbound { get; set; }
        public bool AppendedTextOutboundEnabled { get; set; }
        public bool AppendedTextInboundEnabled { get; set; }
        public string AttachmentDeletedText { get; set; }
        public string AttachmentQuarantinedText { get; set; }
        public string AttachmentCleanedText { get; set; }
        public int Action { get; set; }
        public int MaxAttachmentSizeMB { get; set; }
        public bool DefaultConfig { get; set; }
        public string SchemaVersion { get; set; }


        #endregion

        #region Fields

        /// <summary>
        /// Kept from the constructor so Save can reach EmailAv.
        /// </summary>
        private ComMethods _com;
        /// <summary>
        /// Shared between Save, which clears it and waits on it, and the change handler, which sets
        /// it.
        /// </summary>
        private bool _configSaved;

        #endregion
    }
}
