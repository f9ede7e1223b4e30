/*
 * Represents one Monitor entry of the email-protection configuration, rendered by ToString into
 * the element that EmailConfig.Save places inside Monitors.
 */
namespace Ave
{
    public class EmailMonitor : OptionsHelper
    {
        #region Properties

        public int ProtocolEnum { get; set; }
        public int Port { get; set; }
        public bool Enabled { get; set; }
        #endregion

        #region Overrides of OptionsHelper
        public override string ToString()
        {
            return string.Format("<Monitor ProtocolEnum=\"{0}\" Port=\"{1}\" Enabled=\"{2}\"/>", ProtocolEnum, Port, BoolToStr(Enabled));
        }
        #endregion
    }
}
