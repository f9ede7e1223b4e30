// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which NuGet does not serve
// here: KryptonWrapLabel and KryptonButton on Windows Forms' Label and Button, with the members
// that 001_part uses. A StateCommon font or text colour that is set is given to the control; a
// wrap label shows its parent's background behind its text.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonWrapLabel : Label
    {
        public KryptonWrapLabel()
        {
            StateCommon = new LabelStateCommon(this);
            BackColor = Color.Transparent;
        }

        public LabelStateCommon StateCommon { get; private set; }
    }

    public class LabelStateCommon
    {
        private readonly Control _control;
        private Font _font;

        public LabelStateCommon(Control control)
        {
            _control = control;
        }

        /// <summary>The state's own font (the default font until one is set), given to the control.</summary>
        public Font Font
        {
            get { return _font ?? Control.DefaultFont; }
            set
            {
                _font = value;
                _control.Font = value;
            }
        }

        public Color TextColor
        {
            get { return _control.ForeColor; }
            set { _control.ForeColor = value; }
        }
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            StateCommon = new ButtonStateCommon(this);
        }

        public ButtonStateCommon StateCommon { get; private set; }
    }

    public class ButtonStateCommon
    {
        public ButtonStateCommon(Control control)
        {
            Content = new ButtonContent(control);
        }

        public ButtonContent Content { get; private set; }
    }

    public class ButtonContent
    {
        public ButtonContent(Control control)
        {
            ShortText = new LabelStateCommon(control);
        }

        public LabelStateCommon ShortText { get; private set; }
    }
}
