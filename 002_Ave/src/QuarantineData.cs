/*
 * Builds the list of quarantine records from the Quarantine folder under the service's application
 * folder. QuarantineData picks the files named QR...xml and constructs a QuarantineFile for each.
 * QuarantineFile reads the record's attributes, then four text elements in a fixed order, and then
 * hands the markup after them to ReadFix. ReadFix creates one Fix per fix element, and each Fix
 * parses its originalAttributes and quarantineAttributes blocks into FixOriginalAttributes and
 * FixQuarantineAttributes, which read name/value pairs from n and v attributes. Each stage
 * reparses a string of inner XML with a fresh fragment reader rather than sharing one reader.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using HelperClass;
using Interop.NorveLin;

namespace Ave
{
    public class QuarantineData
    {
        /// <summary>
        /// Find all QR*.xml files in the Quarantine folder and populate QuarantineFile list with
        /// information about them.
        /// </summary>
        public QuarantineData(ComMethods com)
        {
            Files = new List<string>();
            QuarantineFiles = new List<QuarantineFile>();
            string folder = string.Empty;
            com.ServiceController.GetApplicationFolder(out folder);
            var path = Path.Combine(folder, "Quarantine");
            GetAllQuarantineFiles(path);

            // There is no lock check and no catch here, so an exception from any QuarantineFile
            // leaves this constructor.
            foreach (var t in Files)
                if (File.Exists(t))
                    QuarantineFiles.Add(new QuarantineFile(t));
        }
        /// <summary>
        /// Find all QR*.xml files in the Quarantine folder.
        /// </summary>
        private void GetAllQuarantineFiles(string path)
        {
            var allFiles = Directory.GetFiles(path);
            foreach (var file in allFiles)
            {
                var fileName = Path.GetFileName(file);
                // Both tests are case-sensitive and EndsWith needs no dot, so a name like
                // "QRabcxml" also matches.
                if (fileName != null && fileName.StartsWith("QR") && fileName.EndsWith("xml"))
                    Files.Add(file);
            }
        }

        private List<String> Files { get; set; }

        public List<QuarantineFile> QuarantineFiles { get; set; }
    }

    public class QuarantineFile : OptionsHelper
    {
        private string _fileName;
        /// <summary>
        /// Filled by ReadFix, which has each Fix read its attributes (OriginalAttr, QuarantineAttr).
        /// </summary>
        public List<Fix> Fixes = new List<Fix>();

        public QuarantineFile(string path)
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

            using (var rdr = XmlReader.Create(fileName, rdrSettings))
            {
                while (rdr.Read()) {
                    if (rdr.NodeType != XmlNodeType.Element)
                        continue;

                    // Record-level attributes; if this element appears again, its values overwrite
                    // these.
                    if (rdr.Name == @"SBCSQuarantineRecordXML") {
                        ThreatId = StrToInt(rdr.GetAttribute("threatId"));
                        Name = rdr.GetAttribute("name");
                        Level = StrToInt(rdr.GetAttribute("level"));
                        Category = rdr.GetAttribute("category");
                        CategoryID = StrToInt(rdr.GetAttribute("CategoryID"));
                        TypeS = rdr.GetAttribute("type");
                        AdviseType = rdr.GetAttribute("adviseType");
                        CanQuarantine = StrToBool(rdr.GetAttribute("canQuarantine"));
                        Author = rdr.GetAttribute("author");
                        OptionalScan = StrToInt(rdr.GetAttribute("optionalScan"));
                        IsHookThreat = StrToBool(rdr.GetAttribute("isHookThreat"));
                        QuarantineId = StrToGuid(rdr.GetAttribute("quarantineId"));
                        DateTimeStampUTC = StrToDateTime(rdr.GetAttribute("dateTimeStampUTC"));
                        ScanGUID = StrToGuid(rdr.GetAttribute("scanGUID"));
                        QuarantineLocation = rdr.GetAttribute("quarantineLocation");
                        Source = StrToInt(rdr.GetAttribute("Source"));
                        BufferOnly = StrToBool(rdr.GetAttribute("BufferOnly"));
                        ThreatDefinitionVersion = StrToInt(rdr.GetAttribute("threatDefinitionVersion"));
                    } else if (rdr.Name == @"authorURL") {
                        // ReadElementString with a name checks that the current element has that
                        // name, returns its text and moves past it. So desc, threatAdviceDetails
                        // and customData must follow authorURL as siblings in exactly this order,
                        // or an XmlException is thrown.
                        AuthorUrl = rdr.ReadElementString("authorURL");
                        Desc = rdr.ReadElementString("desc");
                        ThreatAdviceDetails = rdr.ReadElementString("threatAdviceDetails");
                        CustomData = rdr.ReadElementString("customData");
                        // ReadInnerXml returns the markup inside whichever element follows
                        // customData, without checking its name, and moves the reader past that
                        // element. ReadFix then parses the string on its own.
                        ReadFix(rdr.ReadInnerXml());
                    }
                }
            }
        }

        /// <summary>
        /// Parses the inner markup with ConformanceLevel.Fragment because it can hold several
        /// top-level elements with no single root. Elements other than fix are skipped, and fixes
        /// are added in document order.
        /// </summary>
        private void ReadFix(string inner)
        {
            var rdrSettings = new XmlReaderSettings {
                ConformanceLevel = ConformanceLevel.Fragment,
                IgnoreWhitespace = true,
                IgnoreComments = true
            };

            using (var rdr = XmlReader.Create(new StringReader(inner), rdrSettings)) {
                while (rdr.Read()) {
                    if (rdr.NodeType != XmlNodeType.Element)
                        continue;

                    if (rdr.Name != @"fix")
                        continue;

                    // Fix reads only the attributes at the current position; its attribute blocks
                    // are read through a subtree reader, which leaves this reader on the fix end
                    // tag, so the outer loop keeps moving on its own.
                    var fix = new Fix(rdr);
                    using (var sub = rdr.ReadSubtree())
                    {
                        sub.MoveToContent();
                        // MoveToContent puts the new subtree reader on the fix start tag, so
                        // ReadInnerXml yields the fix's children without the fix tag itself.
                        fix.ReadAttributes(sub.ReadInnerXml());
                    }
                    Fixes.Add(fix);
                }
            }
        }

        public string CustomData { get; set; }
        public string ThreatAdviceDetails { get; set; }
        public string Desc { get; set; }
        public string AuthorUrl { get; set; }
        public int ThreatDefinitionVersion { get; set; }
        public bool BufferOnly { get; set; }
        public int Source { get; set; }
        /// <summary>
        /// Same unchecked integer-to-enum cast, here to SBQuarantine_SourceEnum.
        /// </summary>
        public string SourceStr { get { return EnumTranslator.Translate((SBQuarantine_SourceEnum) Source); } }
        public string QuarantineLocation { get; set; }
        public Guid ScanGUID { get; set; }
        public DateTime DateTimeStampUTC { get; set; }
        public Guid QuarantineId { get; set; }
        public bool IsHookThreat { get; set; }
        public int OptionalScan { get; set; }
        public string Author { get; set; }
        public bool CanQuarantine { get; set; }
        public string AdviseType { get; set; }
        public string TypeS { get; set; }
        public int CategoryID { get; set; }
        public string Category { get; set; }
        public int Level { get; set; }
        public string Name { get; set; }
        public int ThreatId { get; set; }
        public string FullPath { get; private set; }
        public string FileName { get { return _fileName; } }
        /// <summary>
        /// Whole days from the UTC stamp to the current UTC time.
        /// </summary>
        public string AgeStr { get { return string.Format(Translation.Strings.QuarantineFile_AgeStr__0__days, (DateTime.UtcNow - DateTimeStampUTC).Days); } }
        /// <summary>
        /// Guid's default ToString gives 32 hex digits in hyphenated groups, so the result reads
        /// like {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}.
        /// </summary>
        public string QuarantineIdStr { get { return "{" + QuarantineId + "}"; } }
        /// <summary>
        /// Casts Level to SBScanControl_MaxScanThreatLevelEnum for EnumTranslator, and an undefined
        /// level is passed on as it is.
        /// </summary>
        public string LevelStr { get { return EnumTranslator.Translate((SBScanControl_MaxScanThreatLevelEnum)Level); } }
    }

    public class Fix : OptionsHelper
    {
        public FixOriginalAttributes OriginalAttr { get; set; }
        public FixQuarantineAttributes QuarantineAttr { get; set; }

        /// <summary>
        /// Reads only the attributes of the element the reader is on, so the caller must pass a
        /// reader positioned on a fix start tag. The reader is not moved.
        /// </summary>
        public Fix(XmlReader rdr)
        {
            TraceType = StrToInt(rdr.GetAttribute("traceType"));
            ActionType = StrToInt(rdr.GetAttribute("actionType"));
            IsTransient = StrToBool(rdr.GetAttribute("isTransient"));
            DispValue = rdr.GetAttribute("dispValue");
        }

        /// <summary>
        /// OriginalAttr and QuarantineAttr stay null unless their block is found and parsed. Any
        /// exception during parsing is passed to Logger.AppendLine and swallowed, which keeps
        /// whatever was set before it.
        /// </summary>
        public void ReadAttributes(string inner)
        {
            var rdrSettings = new XmlReaderSettings {
                ConformanceLevel = ConformanceLevel.Fragment,
                IgnoreWhitespace = true,
                IgnoreComments = true
            };

            using(var rdr = XmlReader.Create(new StringReader(inner), rdrSettings)) {
                try {
                    // Stops at the end of the input or at any node named fix.
                    while (rdr.Read() && rdr.Name != "fix") {
                        if(rdr.NodeType != XmlNodeType.Element)
                            continue;

                        if (rdr.Name == "originalAttributes") {
                            // ReadInnerXml consumes the whole block and leaves the reader on the
                            // node after it, so the following check already sees the next sibling
                            // in the same pass.
                            using (var rdr2 = XmlReader.Create(new StringReader(rdr.ReadInnerXml()), rdrSettings))
                                OriginalAttr = new FixOriginalAttributes(rdr2);
                        }
                        if (rdr.Name == "quarantineAttributes") {
                            // Each block gets its own reader over its inner markup, reusing the
                            // fragment settings because that markup has no single root.
                            using (var rdr2 = XmlReader.Create(new StringReader(rdr.ReadInnerXml()), rdrSettings))
                                QuarantineAttr = new FixQuarantineAttributes(rdr2);
                        }

                    }
                } catch (Exception ex) {
                    Logger.AppendLine(ex.Message, "Fix.ReadAttributes", true);
                }
            }
        }

        public string DispValue { get; set; }
        public bool IsTransient { get; set; }
        public int ActionType { get; set; }
        public int TraceType { get; set; }
    }

    public class FixOriginalAttributes : OptionsHelper
    {
        public FixOriginalAttributes(XmlReader rdr)
        {
            // The loop ends at the first node not named attr, or at the end of the input.
            // GetAttribute returns null on end tags, so an attr end tag matches none of the names.
            // Unrecognized n values are ignored, and a repeated name overwrites the earlier value.
            while (rdr.Read() && rdr.Name == "attr") {
                if (rdr.GetAttribute("n") == "path")
                    PathS = rdr.GetAttribute("v");
                else if (rdr.GetAttribute("n") == "crc8")
                    Crc8 = rdr.GetAttribute("v");
                else if (rdr.GetAttribute("n") == "md5")
                    Md5 = rdr.GetAttribute("v");
                else if (rdr.GetAttribute("n") == "detectionType")
                    DetectionType = StrToInt(rdr.GetAttribute("v"));
            }
        }

        public int DetectionType { get; set; }
        public string Md5 { get; set; }
        public string Crc8 { get; set; }
        public string PathS { get; set; }
    }

    public class FixQuarantineAttributes : OptionsHelper
    {
        public FixQuarantineAttributes(XmlReader rdr)
        {
            // Reads every node until the end of the input or a node named quarantineAttributes,
            // matching n/v pairs. A node without an n attribute matches nothing.
            while (rdr.Read()) {
                if(rdr.Name == "quarantineAttributes")
                    return;

                if (rdr.GetAttribute("n") == "quarantineName")
                    QuarantineName = rdr.GetAttribute("v");
                else if (rdr.GetAttribute("n") == "isEncrypted")
                    IsEncrypted = StrToBool(rdr.GetAttribute("v"));
                else if (rdr.GetAttribute("n") == "quarantineMethod")
                    QuarantineMethod = StrToInt(rdr.GetAttribute("v"));
            }
        }

        public int QuarantineMethod { get; set; }
        public bool IsEncrypted { get; set; }
        public string QuarantineName { get; set; }
    }
}
