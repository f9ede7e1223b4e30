/*
 * Represents one UserExtension entry of the active-protection configuration and renders it back as
 * the self-closing element that ApConfig.Save places inside UserExtensions.
 */
using System.Security;

namespace Ave
{
    public class ApExtension : OptionsHelper
    {
        #region Properties

        public bool Enabled { get; set; }
        public int Source { get; set; }
        public string Extension { get; set; }
        #endregion

        public ApExtension(string extension, int source, bool enabled)
        {
            Extension = extension;
            Source = source;
            Enabled = enabled;
        }

        #region Overrides

        /// <summary>
        /// Only Extension is escaped; Source is an int and Enabled goes through BoolToStr.
        /// </summary>
        public override string ToString()
        {
            return string.Format("<UserExtension Extension=\"{0}\" Source=\"{1}\" Enabled=\"{2}\"/>", SecurityElement.Escape(Extension), Source, BoolToStr(Enabled));
        }
        #endregion
    }
}
