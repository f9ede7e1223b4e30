/*
 * Holds the active-protection settings as an object. The constructor fetches the configuration XML
 * through com.ActiveProtection.GetConfig, and ParseResults copies the APConfig attributes into
 * properties and each Monitor and UserExtension element into Monitors and Extensions. A handler is
 * hooked to APConfigChangeCB. Callers then change the properties or the list entries and call
 * Save, which rebuilds the whole document from them, using ApMonitor.ToString and
 * ApExtension.ToString for the entries, and sends it back with SetConfig.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;


namespace Ave
{
    public partial class ApConfig : Options
    {
        /// <summary>
        /// Filled in document order by ParseResults; Save writes every entry back, so adding or
        /// removing items here changes the saved configuration.
        /// </summary>
        public List<ApMonitor> Monitors;

        public List<ApExtension> Extensions;


        #region Private methods

        /// <summary>
        /// Runs when the service raises APConfigChangeCB; it only records that a change happened.
        /// </summary>
        private void ActiveProtectionOnApConfigChangeCb()
        {
            _apConfigChanged = true;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Set by the change callback and cleared at the start of Save.
        /// </summary>
        private bool _apConfigChanged;
        #endregion

        public ApConfig(ComMethods com)
            : base(com)
        {
            // The lists are created before parsing because ParseResults only appends to them; if
            // parsing fails they keep whatever entries were read before the error.
            Monitors = new List<ApMonitor>();
            Extensions = new List<ApExtension>();
            // GetConfig fills it through the out parameter.
            string config;
            com.ActiveProtection.GetConfig(out config);
            ParseResults(config);
            com.ActiveProtection.APConfigChangeCB += ActiveProtectionOnApConfigChangeCb;
        }

        /// <summary>
        /// Reads the APConfig document in the form Save writes it; SuccessfullyParsed tells
        /// whether it could be read.
        /// </summary>
        private void ParseResults(string config)
        {
            try
            {
                // Whitespace and comments are skipped, so only element nodes need handling;
                // elements are matched by name wherever they sit, so the Monitors and
                // UserExtensions wrappers fall through unmatched.
                using (var rdr = XmlReader.Create(new StringReader(config), new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true }))
                {
                    while (rdr.Read())
                    {
                        if (rdr.NodeType != XmlNodeType.Element)
                            continue;
                        // Attribute values go through StrToBool and StrToInt; GetAttribute hands
                        // them null for an absent attribute.
                        if (rdr.Name == "APConfig")
                        {
                            SchemaVersion = rdr.GetAttribute("SchemaVersion");
                            DefaultConfig = StrToBool(rdr.GetAttribute("DefaultConfig"));
                            Enabled = StrToBool(rdr.GetAttribute("Enabled"));
                            ExcludeLowRiskThreats = StrToBool(rdr.GetAttribute("ExcludeLowRiskThreats"));
                            KnownBadApplicationResponseEnum = StrToInt(rdr.GetAttribute("KnownBadApplicationResponseEnum"));
                            SuspiciousApplicationResponseEnum = StrToInt(rdr.GetAttribute("SuspiciousApplicationResponseEnum"));
                            IncludeQuarantineOption = StrToBool(rdr.GetAttribute("IncludeQuarantineOption"));
                        }
                        else if (rdr.Name == "Monitor")
                            Monitors.Add(new ApMonitor(StrToInt(rdr.GetAttribute("Type")), StrToInt(rdr.GetAttribute("ActionEnum")), StrToBool(rdr.GetAttribute("Enabled"))));
                        else if (rdr.Name == "UserExtension")
                            Extensions.Add(new ApExtension(rdr.GetAttribute("Extension"), StrToInt(rdr.GetAttribute("Source")), StrToBool(rdr.GetAttribute("Enabled"))));
                    }
                }
                SuccessfullyParsed = true;
            }
            catch (Exception)
            {
                // Any exception lands here, including the one a null config raises in the
                // StringReader constructor; properties set before it keep their values.
                SuccessfullyParsed = false;
            }
        }

        public override void Save()
        {
            // Cleared before SetConfig is called, so a change callback raised during or after this
            // save sets it again.
            _apConfigChanged = false;
            using (var str = new UnicodeStringWriter())
            {
                // The version is inserted without XML escaping, so a quote or an ampersand in it
                // produces invalid XML; each extension escapes its own text. DefaultConfig is
                // always written as false, and UserExtensions is always marked dirty.
                str.Write(
                    "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n<APConfig SchemaVersion=\"{0}\" DefaultConfig=\"{1}\" Enabled=\"{2}\" ExcludeLowRiskThreats=\"{3}\" KnownBadApplicationResponseEnum=\"{4}\" SuspiciousApplicationResponseEnum=\"{5}\" IncludeQuarantineOption=\"{6}\">\r\n\t<Monitors>\r\n\t\t{7}\r\n\t</Monitors>\r\n\t<UserExtensions IsDirty=\"true\">\r\n\t\t{8}\r\n\t</UserExtensions>\r\n</APConfig>\r\n",
                    SchemaVersion, "false", BoolToStr(Enabled), BoolToStr(ExcludeLowRiskThreats),
                    KnownBadApplicationResponseEnum, SuspiciousApplicationResponseEnum,
                    BoolToStr(IncludeQuarantineOption), AllMonitors, AllExtensions);
                // Com is the base-class member; the constructor passed com to the base, so this is
                // the same COM object that supplied the configuration.
                Com.ActiveProtection.SetConfig(str.ToString());
            }
        }

        /// <summary>
        /// Scans Monitors in order and returns the first monitor whose TypeS equals type; if
        /// several share a type the later ones are never returned, and no match gives null.
        /// </summary>
        public ApMonitor GetMonitor(int type)
        {
            foreach (ApMonitor mon in Monitors)
            {
                if (mon.TypeS == type)
                {
                    return mon;
                }
            }
            return null;
        }

        #region Properties

        public bool IncludeQuarantineOption { get; set; }
        public int SuspiciousApplicationResponseEnum { get; set; }
        public int KnownBadApplicationResponseEnum { get; set; }
        public bool ExcludeLowRiskThreats { get; set; }
        public bool Enabled { get; set; }
        public bool DefaultConfig { get; set; }
        public string SchemaVersion { get; set; }
        public bool SuccessfullyParsed { get; set; }

        /// <summary>
        /// Each monitor's element is followed by a line break, so in Save only the first entry
        /// lines up after the template's tabs; an empty list yields an empty string and an empty
        /// Monitors element.
        /// </summary>
        public object AllMonitors
        {
            get
            {
                StringBuilder str = new StringBuilder();
                foreach (ApMonitor mon in Monitors)
                {
                    str.AppendLine(mon.ToString());
                }
                return str.ToString();
            }
        }

        /// <summary>
        /// Built the same way as AllMonitors from each ApExtension.ToString, which escapes the
        /// extension text itself.
        /// </summary>
        public object AllExtensions
        {
            get
            {
                StringBuilder str = new StringBuilder();
                foreach (ApExtension ext in Extensions)
                {
                    str.AppendLine(ext.ToString());
                }
                return str.ToString();
            }
        }

        #endregion
    }
}
