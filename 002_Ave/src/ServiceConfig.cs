/*
 * Loads and saves two more service configurations the same way the scanner options do.
 * ThreatUpdates handles the definition-update document, whose nested SPURSConfig element is held
 * in a SpursConfig that renders itself back as XML; ServiceOptions handles the service document
 * and its proxy settings. Each constructor pulls the XML from its controller, reads attributes
 * from the first matching elements using ReadToFollowing, then subscribes to that controller's
 * change callback. Save clears the flag the callback sets, formats a fresh document from a
 * template, sends it with SetConfig and sleeps in 50 ms steps until the callback has fired.
 */
using System;
using System.IO;
using System.Security;
using System.Xml;
using System.Threading;

namespace Ave
{
    /// <summary>
    /// Definition-update options; the nested SPURS settings are kept in a separate SpursConfig
    /// object that Save renders through its ToString.
    /// </summary>
    public class ThreatUpdates: Options
    {
        /// <summary>
        /// Built in the constructor from the SPURSConfig element; Save formats this object as
        /// placeholder {4}, so its ToString output becomes the child element.
        /// </summary>
        public SpursConfig SpursConfiguration;

        /// <summary>
        /// Cleared by Save and set by the definitions controller's change callback; Save waits on
        /// it.
        /// </summary>
        private bool _configChanged;

        /// <summary>
        /// Reads the DefinitionUpdateConfig document in the form Save writes it; a document
        /// without it throws.
        /// </summary>
        public ThreatUpdates(ComMethods com)
            : base(com)
        {
            string config;
            com.ThreatDefsController.GetConfig(out config);
            // Default reader settings; the code jumps straight to named elements, so whitespace
            // and comments between them do not matter.
            using (var rdr = XmlReader.Create(new StringReader(config)))
            {
                // ReadToFollowing leaves the reader on the DefinitionUpdateConfig start tag, where
                // the attribute reads below apply.
                rdr.ReadToFollowing("DefinitionUpdateConfig");
                SchemaVersion = rdr.GetAttribute("SchemaVersion");
                DefaultConfig = StrToBool(rdr.GetAttribute("DefaultConfig"));
                Enabled = StrToBool(rdr.GetAttribute("Enabled"));
                // Convert.ToInt32 turns a missing UpdateInterval into 0.
                UpdateInterval = StrToInt(rdr.GetAttribute("UpdateInterval"));
                CheckDefsOnStartup = StrToBool(rdr.GetAttribute("CheckDefsOnStartup"));
                // Parsed with StrToDateTime, so any offset in the text is dropped and the clock
                // time kept.
                LastUpdateDateTime = StrToDateTime(rdr.GetAttribute("LastUpdateDateTime"));
                // Searches forward from the root's start tag, so SPURSConfig must appear after it;
                // ProductID and StageID become 0 when absent, and string attributes stay null.
                rdr.ReadToFollowing("SPURSConfig");
                SpursConfiguration = new SpursConfig
                {
                    BaseURL = rdr.GetAttribute("BaseURL"),
                    ProductID = StrToInt(rdr.GetAttribute("ProductID")),
                    StageID = StrToInt(rdr.GetAttribute("StageID")),
                    PackageType = rdr.GetAttribute("PackageType"),
                    Language = rdr.GetAttribute("Language"),
                    Vendor = rdr.GetAttribute("Vendor")
                };
            }
            // Subscribed after parsing; each notification sets _configChanged for Save's wait
            // loop.
            com.ThreatDefsController.add_ThreatDefinitionsConfigChangeCB(ThreatDefsController_ThreatDefinitionsConfigChangeCB);
        }

        public DateTime LastUpdateDateTime
        {
            get;
            set;
        }

        public bool CheckDefsOnStartup
        {
            get;
            set;
        }

        public int UpdateInterval
        {
            get;
            set;
        }

        public bool Enabled
        {
            get;
            set;
        }

        private void ThreatDefsController_ThreatDefinitionsConfigChangeCB()
        {
            _configChanged = true;
        }

        public bool DefaultConfig
        {
            get;
            set;
        }

        public string SchemaVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Only Enabled, UpdateInterval, CheckDefsOnStartup, LastUpdateDateTime and the SPURS
        /// element come from this object; SchemaVersion and DefaultConfig are written as the
        /// literals 4.0.0 and false, whatever the properties hold.
        /// </summary>
        public override void Save()
        {
            // Cleared before SetConfig, so a callback fired during the call ends the wait below.
            _configChanged = false;
            var configStr =
                "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n" +
                "<DefinitionUpdateConfig SchemaVersion=\"4.0.0\" DefaultConfig=\"false\" Enabled=\"{0}\" " +
                "UpdateInterval=\"{1}\" CheckDefsOnStartup=\"{2}\" LastUpdateDateTime=\"{3}\">\r\n" +
                "\t{4}\r\n" +
                "\t</DefinitionUpdateConfig>";

            using (var writer = new UnicodeStringWriter())
            {
                // LastUpdateDateTime is written in the round-trip o format, and after
                // StrToDateTime its kind is unspecified, so no offset is written.
                // SpursConfiguration fills {4} through its ToString; a null there would leave {4}
                // empty.
                writer.Write(configStr, 
                    BoolToStr(Enabled), 
                    UpdateInterval, 
                    BoolToStr(CheckDefsOnStartup), 
                    DateTimeToWeirdDateTime(LastUpdateDateTime),
                    SpursConfiguration);

                // Sends the whole document to the definitions controller as one string.
                Com.ThreatDefsController.SetConfig(writer.ToString());
            } 
            
            // Polls every 50 ms, with no time limit, until the change callback sets the flag.
            while(!_configChanged)
                Thread.Sleep(50);
        }
    }

    /// <summary>
    /// Plain holder for the SPURSConfig attributes with no parsing of its own; ThreatUpdates fills
    /// it.
    /// </summary>
    public class SpursConfig
    {
        public string Vendor
        {
            get;
            set;
        }

        public string Language
        {
            get;
            set;
        }

        public string PackageType
        {
            get;
            set;
        }

        public int ProductID
        {
            get;
            set;
        }

        public string BaseURL
        {
            get;
            set;
        }

        public int StageID
        {
            get;
            set;
        }

        /// <summary>
        /// Produces the self-closing SPURSConfig element that ThreatUpdates.Save inserts; ProductID
        /// and StageID are written as plain numbers.
        /// </summary>
        public override string ToString()
        {
            const string configStr =
                "<SPURSConfig " +
                "BaseURL=\"{0}\" " +
                "ProductID=\"{1}\" " +
                "StageID=\"{2}\" " +
                "PackageType=\"{3}\" " +
                "Language=\"{4}\" " +
                "Vendor=\"{5}\"/>";

            // String values are XML-escaped.
            return String.Format(configStr, SecurityElement.Escape(BaseURL), ProductID, StageID, SecurityElement.Escape(PackageType), SecurityElement.Escape(Language), SecurityElement.Escape(Vendor));
        }
    }

    /// <summary>
    /// Service-wide options plus proxy settings, loaded from and saved to the service controller.
    /// </summary>
    public class ServiceOptions: Options
    {
        /// <summary>
        /// The proxy fields are read as raw strings; Port stays text and is written back unparsed.
        /// </summary>
        public string Password                  { get; set; }
        public string UserName                  { get; set; }
        public string Port                      { get; set; }
        public string Address                   { get; set; }
        public string AuthType                  { get; set; }
        public bool   UseAuth                   { get; set; }
        public bool   ProxyEnabled              { get; set; }
        public string Domain                    { get; set; }
        public bool   DefaultConfig             { get; set; }
        public int    LogLevel                  { get; set; }
        public string SchemaVersion             { get; set; }
        public int    FileCount                 { get; set; }
        public int    RoloverSizeMb             { get; set; }
        public bool   OptInToThreatNet          { get; set; }
        public bool   OptInToThreatNetFiles     { get; set; }
        public bool   EmailAv                   { get; set; }
        public string LastLoggedInUser          { get; set; }
        public bool   AllowAutoNet              { get; set; }
        public bool   PowerSaveMode             { get; set; }
        public string SiteId                    { get; set; }
        public bool   LogToWindowsEvent         { get; set; }
        public bool   HasAntiSpyware            { get; set; }
        public bool   HasFirewall               { get; set; }

        /// <summary>
        /// Cleared at the start of Save and set by the service controller's change event.
        /// </summary>
        private bool _serviceConfigChanged = false;

        /// <summary>
        /// Reads the ServiceConfig document and its ProxySettings in the form Save writes them; a
        /// document without them throws.
        /// </summary>
        public ServiceOptions(ComMethods com)
            : base(com)
        {
            string config;
            com.ServiceController.GetConfig(out config);
            // Default reader settings; ReadToFollowing finds each element by name.
            using (var rdr = XmlReader.Create(new StringReader(config)))
            {
                rdr.ReadToFollowing("ServiceConfig");
                SchemaVersion = rdr.GetAttribute("SchemaVersion");
                DefaultConfig = StrToBool(rdr.GetAttribute("DefaultConfig"));
                // Integer attributes become 0 when missing, because Convert.ToInt32 maps null to
                // 0; boolean ones throw in StrToBool.
                LogLevel = StrToInt(rdr.GetAttribute("LogLevel"));
                FileCount = StrToInt(rdr.GetAttribute("FileCount"));
                RoloverSizeMb = StrToInt(rdr.GetAttribute("RollOverSizeMB"));
                OptInToThreatNet = StrToBool(rdr.GetAttribute("OptInToThreatNet"));
                OptInToThreatNetFiles = StrToBool(rdr.GetAttribute("OptInToThreatNetUploadFiles"));
                EmailAv = StrToBool(rdr.GetAttribute("EmailAV"));
                LastLoggedInUser = rdr.GetAttribute("LastLoggedInUser");
                AllowAutoNet = StrToBool(rdr.GetAttribute("AllowAutomaticInternetAccess"));
                PowerSaveMode = StrToBool(rdr.GetAttribute("PowerSaveMode"));
                SiteId = rdr.GetAttribute("SiteID");
                LogToWindowsEvent = StrToBool(rdr.GetAttribute("LogToWindowsEventLog"));
                HasAntiSpyware = StrToBool(rdr.GetAttribute("HasAntiSpyware"));
                HasFirewall = StrToBool(rdr.GetAttribute("HasFirewall"));
                // Searched from ServiceConfig's start tag onward, so ProxySettings must come after
                // it; its Enabled attribute fills ProxyEnabled.
                rdr.ReadToFollowing("ProxySettings");
                ProxyEnabled = StrToBool(rdr.GetAttribute("Enabled"));
                UseAuth = StrToBool(rdr.GetAttribute("UseAuth"));
                AuthType = rdr.GetAttribute("AuthType");
                Address = rdr.GetAttribute("Address");
                Port = rdr.GetAttribute("Port");
                UserName = rdr.GetAttribute("UserName");
                Password = rdr.GetAttribute("Password");
                Domain = rdr.GetAttribute("Domain");
            }
            // Subscribed after parsing; each raise sets the flag that Save waits for.
            com.ServiceController.ServiceConfigChangeCB += ServiceController_ServiceConfigChangeCB;
        }

        private void ServiceController_ServiceConfigChangeCB()
        {
            _serviceConfigChanged = true;
        }

        #region Save
        /// <summary>
        /// Unlike ThreatUpdates.Save, SchemaVersion and DefaultConfig come from the properties, so
        /// the values read in the constructor are written back.
        /// </summary>
        public override void Save()
        {
            // Cleared before SetConfig, so only a notification after this point ends the wait.
            _serviceConfigChanged = false;
            // The logged-in user and the proxy's address, user name, password and domain are
            // XML-escaped. RoloverSizeMb is written as RollOverSizeMB.
            var configStr =
                "<?xml version=\"1.0\" encoding=\"UTF-16\"?>" +
                "<ServiceConfig " +
                "SchemaVersion=\"{0}\" " +
                "DefaultConfig=\"{1}\" " +
                "LogLevel=\"{2}\" " +
                "FileCount=\"{3}\" " +
                "RollOverSizeMB=\"{4}\" " +
                "OptInToThreatNet=\"{5}\" " +
                "OptInToThreatNetUploadFiles=\"{6}\" " +
                "EmailAV=\"{7}\" " +
                "LastLoggedInUser=\"{8}\" " +
                "AllowAutomaticInternetAccess=\"{9}\" " +
                "PowerSaveMode=\"{10}\" " +
                "SiteID=\"{11}\" " +
                "LogToWindowsEventLog=\"{12}\" " +
                "HasAntiSpyware=\"{13}\" " +
                "HasFirewall=\"{14}\">" +
                "\t<ProxySettings " +
                "Enabled=\"{15}\" " +
                "UseAuth=\"{16}\" " +
                "AuthType=\"{17}\" " +
                "Address=\"{18}\" " +
                "Port=\"{19}\" " +
                "UserName=\"{20}\" " +
                "Password=\"{21}\" " +
                "Domain=\"{22}\"/>" +
                "</ServiceConfig>";

            using (var writer = new UnicodeStringWriter())
            {
                // Arguments match placeholders {0} to {22} one by one; inserting an attribute
                // means renumbering every placeholder after it and adding the argument at the same
                // position.
                writer.Write(configStr,
                    SchemaVersion,
                    BoolToStr(DefaultConfig),
                    LogLevel,
                    FileCount,
                    RoloverSizeMb,
                    BoolToStr(OptInToThreatNet),
                    BoolToStr(OptInToThreatNetFiles),
                    BoolToStr(EmailAv),
                    SecurityElement.Escape(LastLoggedInUser),
                    BoolToStr(AllowAutoNet),
                    BoolToStr(PowerSaveMode),
                    SiteId,
                    BoolToStr(LogToWindowsEvent),
                    BoolToStr(HasAntiSpyware),
                    BoolToStr(HasFirewall),
                    BoolToStr(ProxyEnabled),
                    BoolToStr(UseAuth),
                    AuthType, 
                    SecurityElement.Escape(Address), 
                    Port, 
                    SecurityElement.Escape(UserName), 
                    SecurityElement.Escape(Password), 
                    SecurityElement.Escape(Domain));

                // Sends the document to the service controller as one string.
                Com.ServiceController.SetConfig(writer.ToString());
            } //end using
            
            // Polls every 50 ms, with no time limit, until ServiceController_ServiceConfigChangeCB
            // sets the flag.
            while(!_serviceConfigChanged)
                Thread.Sleep(50);
        }
        #endregion Save
    }
}
