/*
 * Represents one Monitor entry of the active-protection configuration, read by
 * ApConfig.ParseResults and written back through ToString by ApConfig.Save.
 */
using Interop.NorveLin;


namespace Ave
{
    public class ApMonitor : OptionsHelper
    {
        #region Properties

        public bool Enabled { get; set; }
        public int ActionEnum { get; set; }

        public string ActionEnumStr
        {
            get
            {
                // ActionEnum is cast to SBActiveProtection_ActionEnum before translation, so any
                // stored int is accepted, including one the enum does not define.
                return HelperClass.EnumTranslator.Translate((SBActiveProtection_ActionEnum)ActionEnum);
            }
        }
        public int TypeS { get; set; }

        #endregion

        public ApMonitor(int type, int action, bool enabled)
        {
            TypeS = type;
            ActionEnum = action;
            Enabled = enabled;
        }


        #region Overrides of OptionsHelper

        public override string ToString()
        {
            return string.Format("<Monitor Type=\"{0}\" ActionEnum=\"{1}\" Enabled=\"{2}\"/>", TypeS, ActionEnum, BoolToStr(Enabled));
        }

        #endregion

    }
}
