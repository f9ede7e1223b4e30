/*
 * Builds one trace from an XmlReader positioned on a trace element. It takes type and dispValue
 * from that element, and path, file size, checksums and detection type from the attr children that
 * follow as n/v pairs. It then leaves the reader past the closing trace tag.
 */
using System.Xml;
using Interop.NorveLin;

namespace Ave
{
    public class Trace : OptionsHelper
    {
        public Trace(XmlReader rdr)
        {
            // Repeats until the reader reaches a node named trace, which after the attr children
            // is the closing tag, and the final Read steps past it. Unrecognised attr names are
            // skipped, and values absent from the file leave their properties at their defaults.
            do
            {
                TypeS = StrToInt(rdr.GetAttribute("type"));
                DispValue = rdr.GetAttribute("dispValue");
                rdr.Read();
                while (rdr.Name == "attr")
                {
                    if (rdr.GetAttribute("n") == "path")
                        PathS = rdr.GetAttribute("v");
                    if (rdr.GetAttribute("n") == "fileSize")
                        FileSize = StrToInt(rdr.GetAttribute("v"));
                    if (rdr.GetAttribute("n") == "crc8")
                        Crc8 = rdr.GetAttribute("v");
                    if (rdr.GetAttribute("n") == "md5")
                        Md5 = rdr.GetAttribute("v");
                    if (rdr.GetAttribute("n") == "detectionType")
                        DetectionType = StrToInt(rdr.GetAttribute("v"));
                    rdr.Read();
                }
            } while (rdr.Name != "trace");
            rdr.Read();
        }

        public int DetectionType { get; set; }

        public string Md5 { get; set; }

        public string Crc8 { get; set; }

        public int FileSize { get; set; }

        public string PathS { get; set; }

        public string DispValue { get; set; }

        public int TypeS { get; set; }

        public string TypeStr
        {
            // Casts the stored int to SBThreatDefinitions_TraceEnum and passes it to
            // HelperClass.EnumTranslator for display text.
            get { return HelperClass.EnumTranslator.Translate((SBThreatDefinitions_TraceEnum)TypeS); }
        }
    }
}
