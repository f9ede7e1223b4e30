// Part of the engine service's stand-in (see EngineObject.cs): the threat definitions. The threat
// data is threats.xml (the application folder's, else the shipped default). An update fetches
// threats.xml from the folder that the stored DefinitionUpdateConfig's SPURSConfig BaseURL names
// (a path, relative to this assembly's folder, or a file: URL), raising ThreatDefMergeCB with its
// real sizes and states.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Interop.NorveLin;

namespace Engine
{
    public partial class ThreatDefinitions : EngineObject
    {
        private const int ChunkSize = 1024;
        private int _running;

        internal static IEnumerable<XElement> Threats()
        {
            return XDocument.Load(StoredOrDefault("threats.xml")).Root.Elements("Threat");
        }

        internal static uint InstalledVersion()
        {
            return Version(StoredOrDefault("threats.xml"));
        }

        private static uint Version(string file)
        {
            using (var reader = XmlReader.Create(file))
            {
                reader.MoveToContent();
                return uint.Parse(reader.GetAttribute("version"));
            }
        }

        public void GetConfig(out string configXml)
        {
            configXml = ReadGroup("DefinitionUpdateConfig");
        }

        public void SetConfig(string configXml)
        {
            WriteGroup("DefinitionUpdateConfig", configXml);
            Raise<_ISBThreatDefinitionsEvents>(sink => sink.ThreatDefinitionsConfigChangeCB());
        }

        /// <summary>An id the threat data does not hold is answered with found 0 and empty data.</summary>
        public void QueryThreatData(uint threatId, out sbyte found, out string adviceDescription, out string shortDescription, out string categoryName, out string customData, out string threatData,
            out string authorUrl, out string typeName, out string author, out sbyte canQuarantine, out sbyte optionLevel, out byte threatLevel, out byte categoryId, out uint adviseType)
        {
            XElement threat = Threats().FirstOrDefault(t => (uint)t.Attribute("id") == threatId);
            Func<string, string> text = name => threat == null ? "" : (string)threat.Element(name) ?? (string)threat.Attribute(name) ?? "";
            Func<string, uint> number = name => threat == null ? 0 : (uint)threat.Attribute(name);
            found = (sbyte)(threat == null ? 0 : 1);
            adviceDescription = text("AdviceDescription");
            shortDescription = text("ShortDescription");
            categoryName = text("categoryName");
            customData = text("CustomData");
            threatData = text("ThreatData");
            authorUrl = text("authorUrl");
            typeName = text("typeName");
            author = text("author");
            canQuarantine = (sbyte)(text("canQuarantine") == "true" ? 1 : 0);
            optionLevel = (sbyte)number("optionLevel");
            threatLevel = (byte)number("threatLevel");
            categoryId = (byte)number("categoryId");
            adviseType = number("adviseType");
        }

        /// <summary>Starts an update, unless one is running.</summary>
        public void SPURSCheckForUpdate()
        {
            if (Interlocked.CompareExchange(ref _running, 1, 0) != 0)
                return;
            new Thread(() =>
            {
                try
                {
                    Update();
                }
                finally
                {
                    _running = 0;
                }
            }) { IsBackground = true }.Start();
        }

        private void Merge(uint version, SBThreatDefinitions_StatusEnum status, uint size, uint downloaded)
        {
            Raise<_ISBThreatDefinitionsEvents>(sink => sink.ThreatDefMergeCB(version, status, size, downloaded));
        }

        private void Update()
        {
            uint installed = InstalledVersion();
            Merge(installed, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Starting_Manual, 0, 0);
            string baseUrl = (string)XDocument.Parse(ReadGroup("DefinitionUpdateConfig")).Descendants("SPURSConfig").First().Attribute("BaseURL");
            string folder = Uri.IsWellFormedUriString(baseUrl, UriKind.Absolute) ? new Uri(baseUrl).LocalPath : Path.Combine(EngineFolder, baseUrl);
            string source = Path.Combine(folder, "threats.xml");
            uint version;
            try
            {
                version = Version(source);
            }
            catch (Exception)
            {
                Merge(installed, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Failed, 0, 0);
                return;
            }
            if (version <= installed)
            {
                Merge(installed, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_NoUpdateNeeded, 0, 0);
                return;
            }

            var downloaded = new MemoryStream();
            using (var stream = File.OpenRead(source))
            {
                uint size = (uint)stream.Length;
                var chunk = new byte[ChunkSize];
                int read;
                while ((read = stream.Read(chunk, 0, chunk.Length)) > 0)
                {
                    downloaded.Write(chunk, 0, read);
                    Merge(version, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Downloading, size, (uint)downloaded.Length);
                }
                Merge(version, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Applying, size, size);
                File.WriteAllBytes(Path.Combine(AppFolder, "threats.xml"), downloaded.ToArray());
                Merge(version, SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Done, size, size);
            }
        }
    }
}
