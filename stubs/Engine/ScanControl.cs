// Part of the engine service's stand-in (see EngineObject.cs): the scanner. A scan goes through
// the folders of the stored ScanConfig's setting for its scan type, compares each file's MD5 with
// the threat data, writes its results in the engine's format to History/ and records them as the
// last results, and counts the scan in CountScans.XML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Linq;
using Interop.NorveLin;

namespace Engine
{
    public partial class ScanControl : EngineObject
    {
        private SBScanControl_StateEnum _state = SBScanControl_StateEnum.SBScanControl_StateIdle;

        public void GetConfig(out string configXml)
        {
            configXml = ReadGroup("ScanConfig");
        }

        public void SetConfig(string configXml)
        {
            WriteGroup("ScanConfig", configXml);
            Raise<_ISBScanControlEvents>(sink => sink.ScanControlConfigChangeCB());
        }

        public void GetScanState(out SBScanControl_StateEnum state, out sbyte isCustomScan)
        {
            state = _state;
            isCustomScan = 0;
        }

        public void GetLastScanResultsPath(out string path)
        {
            string record = Path.Combine(AppFolder, "LastScanResults.txt");
            path = File.Exists(record) ? File.ReadAllText(record) : "";
        }

        public void Scan(SBScanControl_ScanTypeEnum scanType)
        {
            _state = SBScanControl_StateEnum.SBScanControl_StateScanFiles;
            DateTime start = DateTime.UtcNow;
            XElement setting = XDocument.Parse(ReadGroup("ScanConfig")).Descendants("ScanSetting")
                .FirstOrDefault(s => (int)s.Attribute("ScanType") == (int)scanType);
            string[] folders = setting == null ? new string[0] : setting.Descendants("Paths").Select(p => (string)p.Attribute("Path")).Where(Directory.Exists).ToArray();
            var threats = ThreatDefinitions.Threats().ToDictionary(t => (string)t.Attribute("md5"), StringComparer.OrdinalIgnoreCase);
            var found = new List<XElement>();
            int files = 0;
            using (var md5 = MD5.Create())
                foreach (string file in folders.SelectMany(folder => Directory.EnumerateFiles(folder, "*", SearchOption.AllDirectories)))
                {
                    files++;
                    string hash;
                    using (var stream = File.OpenRead(file))
                        hash = BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
                    XElement threat;
                    if (threats.TryGetValue(hash, out threat))
                        found.Add(Result(threat, file, new FileInfo(file).Length, hash));
                }

            var results = new XElement("scanResults",
                new XElement("summary",
                    new XAttribute("scanGUID", Guid.NewGuid().ToString("B")),
                    new XAttribute("scanDescription", string.Format("Scan type {0}, Run type Manual", scanType.ToString().Replace("SBScanControl_ScanType", ""))),
                    new XAttribute("threatDefinitionVersion", ThreatDefinitions.InstalledVersion()),
                    new XAttribute("scannerAborted", "false"), new XAttribute("cleanerAborted", "false"),
                    new XElement("scannerResults",
                        new XElement("numThreats", new XAttribute("found", found.Count), new XAttribute("ignored", 0)),
                        new XElement("numTracesScanned", new XAttribute("files", files), new XAttribute("folders", folders.Length), new XAttribute("total", files + folders.Length)),
                        new XElement("numTracesFound", new XAttribute("files", found.Count), new XAttribute("total", found.Count)),
                        Stamp(start, DateTime.UtcNow)),
                    new XElement("cleanerResults",
                        new XElement("numThreats", new XAttribute("deleted", 0), new XAttribute("quarantined", 0), new XAttribute("ignored", 0), new XAttribute("reportonly", found.Count), new XAttribute("total", found.Count)),
                        Stamp(DateTime.UtcNow, DateTime.UtcNow))),
                new XElement("threats", found));

            string history = Directory.CreateDirectory(Path.Combine(AppFolder, "History")).FullName;
            string path = Path.Combine(history, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xml");
            results.Save(path);
            File.WriteAllText(Path.Combine(AppFolder, "LastScanResults.txt"), path);
            CountScan();
            _state = SBScanControl_StateEnum.SBScanControl_StateIdle;
        }

        private static XElement Stamp(DateTime start, DateTime end)
        {
            return new XElement("dateTimeStampUTC", new XAttribute("start", start.ToString("s")), new XAttribute("end", end.ToString("s")));
        }

        private static XElement Result(XElement threat, string file, long size, string md5)
        {
            return new XElement("threat",
                new XAttribute("id", threat.Attribute("id").Value), new XAttribute("name", threat.Attribute("name").Value),
                new XAttribute("level", threat.Attribute("threatLevel").Value), new XAttribute("category", threat.Attribute("categoryName").Value),
                new XAttribute("CategoryID", threat.Attribute("categoryId").Value), new XAttribute("type", threat.Attribute("typeName").Value),
                new XAttribute("quarantineId", ""), new XAttribute("adviseType", threat.Attribute("adviseType").Value),
                new XAttribute("canQuarantine", threat.Attribute("canQuarantine").Value), new XAttribute("author", threat.Attribute("author").Value),
                new XAttribute("optionalScan", 0), new XAttribute("isHookThreat", "false"),
                new XAttribute("actionRequested", -1), new XAttribute("cleanerResult", (int)SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionReportOnly),
                new XElement("authorURL", threat.Attribute("authorUrl").Value),
                new XElement("desc", (string)threat.Element("ShortDescription")),
                new XElement("advice", (string)threat.Element("AdviceDescription")),
                new XElement("customData", (string)threat.Element("CustomData")),
                new XElement("traces",
                    new XElement("trace", new XAttribute("type", (int)SBThreatDefinitions_TraceEnum.SBThreatDefinitions_TRACE_FILE_FULL_PATH), new XAttribute("dispValue", file),
                        new XElement("attr", new XAttribute("n", "path"), new XAttribute("v", file)),
                        new XElement("attr", new XAttribute("n", "fileSize"), new XAttribute("v", size)),
                        new XElement("attr", new XAttribute("n", "md5"), new XAttribute("v", md5)))));
        }

        private static void CountScan()
        {
            string file = Path.Combine(AppFolder, "CountScans.XML");
            XDocument stats = File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("Stats"));
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            XElement pair = stats.Root.Elements("NVPair").FirstOrDefault(p => (string)p.Attribute("Name") == today);
            if (pair == null)
                stats.Root.Add(pair = new XElement("NVPair", new XAttribute("Name", today), new XAttribute("Value", 0)));
            pair.SetAttributeValue("Value", (int)pair.Attribute("Value") + 1);
            stats.Save(file);
        }
    }
}
