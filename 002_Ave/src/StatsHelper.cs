/*
 * Reads a per-date count file from the application folder into a date-to-count dictionary and
 * offers the total and the latest entry. The constructor asks the COM service controller for the
 * folder and builds the file name from a StatsFiles value. It parses the file only if it exists
 * and otherwise leaves Stats empty. Each subclass only fixes which StatsFiles value is used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Ave
{
    /// <summary>
    /// abstract class for all count statistics classes
    /// </summary>
    public abstract class StatsHelper
    {
        public enum StatsFiles
        {
            CountScans,
            CountCleanedScans,
            CountCleanedAP,
            CountCleanedEmailAV,
            CountBlockedByFirewall
        }

        public ComMethods Com;
        public bool FileExists { get; set; }

        public string ConfFile;
        public StatsHelper(ComMethods com, StatsFiles file)
        {
            Stats = new Dictionary<DateTime, int>();
            Com = com;
            string dir = string.Empty;
            Com.ServiceController.GetApplicationFolder(out dir);
            // The enum value formats as its name, and dir is joined without a separator, so dir
            // must end with one. For CountScans the path is dir followed by "CountScans.XML".
            ConfFile = string.Format(@"{0}{1}.XML", dir, file);
            if (!File.Exists(ConfFile))
            {
                FileExists = false;
                return;
            }
            FileExists = true;
            ReadStatsFile();
        }

        public Dictionary<DateTime, int> Stats;
        /// <summary>
        /// Each NVPair element adds one entry, with Name parsed as a date and Value as a count. A
        /// repeated date makes Dictionary.Add throw, and parse errors throw too. Nothing is caught
        /// here, so these exceptions leave the constructor.
        /// </summary>
        void ReadStatsFile()
        {
            string path = ConfFile;
            var settings = new XmlReaderSettings();
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;
            using (XmlReader rdr = XmlReader.Create(path, settings))
            {
                while (rdr.Read())
                {
                    if (rdr.NodeType == XmlNodeType.Element)
                        if (rdr.Name == "NVPair")
                        {
                            var dt = Convert.ToDateTime(rdr.GetAttribute("Name"));
                            var count = Convert.ToInt32(rdr.GetAttribute("Value"));
                            Stats.Add(dt, count);
                        }
                }
            }
        }

        /// <summary>
        /// Returns the sum of all occurences in the stats
        /// </summary>
        public int CountAll
        {
            get
            {
                var sum = 0;
                foreach (var kvPair in Stats)
                    sum += kvPair.Value;
                return sum;
            }
        }

        /// <summary>
        /// Returns the latest date from the stats
        /// </summary>
        public DateTime LastDate
        {
            get
            {
                // Starting from MinValue means an empty Stats returns MinValue.
                DateTime lastDate = DateTime.MinValue;
                foreach (var kvPair in Stats)
                    if (kvPair.Key > lastDate)
                        lastDate = kvPair.Key;
                return lastDate;
            }
        }

        /// <summary>
        /// returns the count to the latest date in the stats
        /// </summary>
        public int LastDateCount
        {
            get
            {
                var last = LastDate;
                // An empty Stats yields MinValue, which returns 0 instead of a lookup that would
                // throw KeyNotFoundException.
                if (last == DateTime.MinValue)
                    return 0;
                return Stats[last];
            }
        }
    }

    public class StatsScans : StatsHelper
    {
        public StatsScans(ComMethods com)
            : base(com, StatsFiles.CountScans)
        {
        }
    }

    public class CountCleanedScans : StatsHelper
    {
        public CountCleanedScans(ComMethods com)
            : base(com, StatsFiles.CountCleanedScans)
        {
        }
    }

    public class ApCleaned : StatsHelper
    {
        public ApCleaned(ComMethods com)
            : base(com, StatsFiles.CountCleanedAP)
        {
        }
    }

    public class EmailCleaned : StatsHelper
    {
        public EmailCleaned(ComMethods com)
            : base(com, StatsFiles.CountCleanedEmailAV)
        {
        }
    }

    public class FirewallBlocked : StatsHelper
    {
        public FirewallBlocked(ComMethods com)
            : base(com, StatsFiles.CountBlockedByFirewall)
        {
        }
    }
}
