/*
 * Builds one scan threat from an XmlReader and exposes it in display forms. The constructor reads
 * from the current node up to the threat end tag, taking the attributes of the threat start tag,
 * four consecutive text elements beginning at authorURL, and a Trace for each child of traces. It
 * then steps past the end tag, so the caller's reader sits after this threat. Integer codes become
 * text through HelperClass.EnumTranslator, and StrHeader rebuilds the opening threat tag from the
 * properties.
 */
namespace Ave
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Interop.NorveLin;

    public class Threat : OptionsHelper
    {
        /// <summary>
        /// The reader is shared with the caller and advanced in place; the loop stops at the first
        /// node named threat after the start, normally the end tag.
        /// </summary>
        public Threat(XmlReader rdr)
        {
            _traces = new List<Trace>();
            do
            {
                if (rdr.Name == "threat" && rdr.IsStartElement())
                {
                    try
                    {
                        Id = StrToInt(rdr.GetAttribute("id"));
                        Name = rdr.GetAttribute("name");
                        Level = StrToInt(rdr.GetAttribute("level"));
                        Category = rdr.GetAttribute("category");
                        CategoryID = StrToInt(rdr.GetAttribute("CategoryID"));
                        TypeS = rdr.GetAttribute("type");
                        QuarantineId = rdr.GetAttribute("quarantineId");
                        AdviseType = StrToInt(rdr.GetAttribute("adviseType"));
                        CanQuarantine = StrToBool(rdr.GetAttribute("canQuarantine"));
                        Author = rdr.GetAttribute("author");
                        OptionalScan = StrToInt(rdr.GetAttribute("optionalScan"));
                        IsHookThreat = StrToBool(rdr.GetAttribute("isHookThreat"));
                        ActionRequested = StrToInt(rdr.GetAttribute("actionRequested"));
                        CleanerResult = StrToInt(rdr.GetAttribute("cleanerResult"));
                    }
                    catch (Exception e)
                    {
                        // Attribute errors are logged and swallowed, so properties assigned before
                        // the failing one keep their values and the rest stay at defaults.
                        HelperClass.Logger.AppendLine(e.Message, "Threat.Threat", true);
                    }
                }
                else if (rdr.Name == "authorURL" && rdr.IsStartElement())
                {
                    // ReadElementString returns an element's text and moves past its end tag, so
                    // these four calls take authorURL and the next three sibling elements in order
                    // as the author URL, description, advice details and custom data.
                    AuthorUrl = rdr.ReadElementString();
                    Desc = rdr.ReadElementString();
                    ThreatAdviceDetails = rdr.ReadElementString();
                    CustomData = rdr.ReadElementString();
                }

                // A plain if rather than else-if, so the traces element is checked even when the
                // node was matched above. An empty traces element has no end tag and holds no
                // traces, so it is passed over.
                if (rdr.Name == "traces" && rdr.IsStartElement() && !rdr.IsEmptyElement)
                {
                    rdr.Read();
                    // Each new Trace has to move the reader forward or this loop never ends; it
                    // stops at the traces end tag.
                    while (rdr.Name != "traces")
                    {
                        _traces.Add(new Trace(rdr));
                    }

                }

                // Advances to the next node for the next pass; after the traces loop this steps
                // past the traces end tag.
                rdr.Read();
            } while (rdr.Name != "threat");
            // Steps past the threat end tag.
            rdr.Read();
        }

        public string CustomData { get; set; }
        public string ThreatAdviceDetails { get; set; }
        public string Desc { get; set; }
        public string AuthorUrl { get; set; }
        public int CleanerResult { get; set; }
        public int ActionRequested { get; set; }
        public bool IsHookThreat { get; set; }
        public int OptionalScan { get; set; }
        public string Author { get; set; }
        public bool CanQuarantine { get; set; }
        public int AdviseType { get; set; }

        public string AdviseTypeStr
        {
            get
            {
                // When ActionRequested is -1 the advised action's text is returned; any other
                // value returns the requested action's text instead.
                if (ActionRequested != -1)
                {
                    return ActionRequestedStr;
                }
                return HelperClass.EnumTranslator.Translate((SBScanControl_CleanerActionEnum)AdviseType);
            }
        }

        public string ActionRequestedStr
        {
            get
            {
                return HelperClass.EnumTranslator.Translate((SBScanControl_CleanerActionEnum)ActionRequested);
            }
        }

        public string QuarantineId { get; set; }
        public string TypeS { get; set; }
        public int CategoryID { get; set; }
        public string Category { get; set; }
        public int Level { get; set; }

        public string LevelStr
        {
            get
            {
                return HelperClass.EnumTranslator.Translate((SBScanControl_MaxScanThreatLevelEnum)Level);
            }
        }

        public string Name { get; set; }
        public int Id { get; set; }


        public List<Trace> Traces
        {
            get { return _traces; }
        }

        public string[] ThreatListDetails
        {
            get
            {
                // Five display columns: name, category, number of traces, the level with its text
                // (Level 3 gives "3 - " followed by LevelStr), and the cleaner result.
                return new[]
                           {
                               Name, Category, Traces.Count.ToString(), string.Format("{0} - {1}", Level, LevelStr),
                               CleanerResultStr
                           };
            }
        }

        public string StrHeader
        {
            get
            {
                // Values are inserted without XML escaping, and the string ends after the last
                // attribute, without > or />.
                return string.Format(
                    "<threat id=\"{0}\" name=\"{1}\" level=\"{2}\" category=\"{3}\" CategoryID=\"{4}\" type=\"{5}\" quarantineId=\"{6}\" adviseType=\"{7}\" canQuarantine=\"{8}\" author=\"{9}\" optionalScan=\"{10}\" isHookThreat=\"{11}\" actionRequested=\"{12}\" cleanerResult=\"{13}\"",
                    Id, Name, Level, Category, CategoryID, TypeS, QuarantineId, AdviseType, BoolToStr(CanQuarantine),
                    Author, OptionalScan, BoolToStr(IsHookThreat), ActionRequested, CleanerResult);
            }
        }
        public string CleanerResultStr
        {
            get
            {
                // -1 is shown as None; other codes use TranslateHuman rather than Translate.
                if (CleanerResult == -1)
                {
                    return "None";
                }
                return HelperClass.EnumTranslator.TranslateHuman((SBScanControl_CleanerActionEnum)CleanerResult);
            }
        }

        #region Fields

        List<Trace> _traces;

        #endregion

    }
}
