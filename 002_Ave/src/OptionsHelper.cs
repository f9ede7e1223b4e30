using System;
using System.IO;

namespace Ave
{
    /// <summary>
    /// Shared conversions between property values and the string forms used in the service's XML
    /// attributes.
    /// </summary>
    public class OptionsHelper
    {
        /// <summary>
        /// Convert a string to a boolean value.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool StrToBool(string str)
        {
            // Case-insensitive, so "True" and "TRUE" count; any other text, such as "1" or "yes",
            // gives false. A null string throws.
            return (str.ToLower().Equals("true"));
        }

        /// <summary>
        /// Convert a booleans to string.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public string BoolToStr(bool val)
        {
            return val ? "true" : "false";
        }

        /// <summary>
        /// Convert a string to an int.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int StrToInt(string str)
        {
            // Convert.ToInt32 turns null into 0, but non-numeric text throws a FormatException.
            return Convert.ToInt32(str);
        }

        /// <summary>
        /// Convert string to date time.  Expects a time with timezone info.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public DateTime StrToDateTime(string str)
        {
            // A "T" marks an ISO 8601 value such as the "o" form written by
            // DateTimeToWeirdDateTime. Parsing it as an offset keeps the written clock time and
            // drops the offset, so "2013-09-28T22:29:55-05:00" gives 22:29:55.
            if (str.Contains("T"))
            {
                DateTimeOffset parsedDTO;
                // The TryParse result is not checked, so unparsable text gives
                // DateTimeOffset.MinValue rather than an exception.
                DateTimeOffset.TryParse(str, out parsedDTO);
                return parsedDTO.DateTime;
            }

            DateTime parsedDT;
            DateTime.TryParse(str, out parsedDT);
            return parsedDT;
        }

        public string DateTimeToTimeStr(DateTime val)
        {
            // Zero-pads to HH:mm and drops the date and seconds, so 9:05 becomes "09:05".
            return (String.Format("{0}:{1}",
                                  val.Hour >= 10 ? val.Hour.ToString() : "0" + val.Hour,
                                  val.Minute >= 10 ? val.Minute.ToString() : "0" + val.Minute));

        }

        /// <summary>
        /// Convert a string to a guid.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public Guid StrToGuid(string val)
        {
            try
            {
                // Any text that is not a GUID, including null, gives Guid.Empty instead of
                // throwing.
                return (new Guid(val));
            }
            catch (Exception)
            {
                return new Guid();
            }
        }

        /// <summary>
        /// A value read through StrToDateTime has Kind Unspecified, so "o" writes it without an
        /// offset, for example 2013-09-28T22:29:55.2624630.
        /// </summary>
        public string DateTimeToWeirdDateTime(DateTime dt)
        {
            // "o" gives us this format: 2013-09-28T22:29:55.2624630-05:00
            return dt.ToString("o");
        }

        /// <summary>
        /// check if a file is available, make sure it's not locked too.
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public bool FileIsLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                // Opening with FileShare.None fails if any other handle is open, and that failure
                // is how a lock is detected.
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (Exception)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                // Closes only the probe handle, so the check itself leaves the file unlocked.
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }
    }
}
