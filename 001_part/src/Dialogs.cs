using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using Ave;
using ComponentFactory.Krypton.Toolkit;
using HelperClass;
using Interop.NorveLin;
using System.Drawing;

internal sealed class TrayIconManager : IDisposable
{
    private bool disposed;

    private NotifyIcon notifyIcon;

    private readonly ContextMenuStrip contextMenu;

    private ComMethods comMethods;

    private bool stateFlag1;

    private bool stateFlag2;

    private readonly Timer stateTimer;

    private bool stateFlag3;

    private bool stateFlag4;

    private readonly ToolStripMenuItem menuItem1;

    private readonly ToolStripMenuItem menuItem2;

    private readonly ToolStripMenuItem menuItem3;

    private readonly ToolStripMenuItem menuItem4;

    private readonly ToolStripMenuItem menuItem5;

    private readonly ToolStripMenuItem menuItem6;

    private readonly ToolStripMenuItem menuItem7;

    private readonly ToolStripMenuItem menuItem8;

    private readonly ToolStripMenuItem menuItem9;

    private readonly ToolStripMenuItem menuItem10;

    private readonly ToolStripMenuItem menuItem11;

    private readonly ToolStripMenuItem menuItem12;

    private SBActiveProtection_StateEnum protectionState;

    private bool stateFlag5;

    private static readonly TrayIconManager instance = new TrayIconManager();

    ~TrayIconManager()
    {
        this.Dispose();
    }

    public void Dispose()
    {
        try
        {
            if (!this.disposed)
            {
                this.notifyIcon.Dispose();
                this.notifyIcon = null;
                this.comMethods = null;
                this.contextMenu.Dispose();
                this.menuItem4.Dispose();
                Helper.RefreshTrayArea();
                this.disposed = true;
            }
        }
        catch (Exception exception)
        {
            Logger.AppendLine(exception.Message, j.hn(-636062579), true);
        }
    }
}

public sealed partial class RiskAlertForm : Form
{
    private Risk risk;

    private ApReporting reporting;

    private string infoText;

    private ComMethods comMethods;

    private IContainer components;

    private KryptonWrapLabel titleLabel;

    private KryptonWrapLabel messageLabel;

    private KryptonWrapLabel detailLabel;

    private PictureBox iconPictureBox;

    private KryptonWrapLabel hintLabel;

    private KryptonWrapLabel pathLabel;

    private ActionButton closeButton;

    private BackgroundWorker riskWorker;

    public RiskAlertForm(ApReporting reporting, ComMethods comMethods)
    {
        this.reporting = reporting;
        this.comMethods = comMethods;
        this.InitializeComponent();
        StringResources.SetCulture(new CultureInfo(Helper.MyCultureInfo()));
        this.titleLabel.Text = StringResources.GetRiskTitle();
        this.messageLabel.Text = StringResources.GetRiskMessage();
        this.detailLabel.Text = StringResources.GetDetailText();
        this.hintLabel.Text = StringResources.GetHintText();
        this.closeButton.Text = StringResources.GetCloseText();
        if (this.reporting.KnownAsEnumParent == (int) SBActiveProtection_KnownTypeEnum.SBActiveProtection_KnownTypeBad || this.reporting.KnownAsEnumParent == (int) SBActiveProtection_KnownTypeEnum.SBActiveProtection_KnownTypeUserBad)
        {
            this.pathLabel.Text = this.reporting.FilePathParent;
            return;
        }
        if (this.reporting.KnownAsEnumFile == (int) SBActiveProtection_KnownTypeEnum.SBActiveProtection_KnownTypeBad || this.reporting.KnownAsEnumFile == (int) SBActiveProtection_KnownTypeEnum.SBActiveProtection_KnownTypeUserBad)
        {
            this.pathLabel.Text = this.reporting.FilePathFile;
            return;
        }
        this.pathLabel.Text = j.hn(-636062538);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private delegate void RiskCallback(Risk risk, string text);
}

public sealed partial class UpdateProgressForm : Form
{
    private SBThreatDefinitions threatDefinitions;

    private bool optionFlag;

    private SBThreatDefinitions_StatusEnum currentStatus;

    private IContainer components;

    private Timer refreshTimer;

    private ActionButton cancelButton;

    private KryptonWrapLabel headerLabel;

    private KryptonWrapLabel statusLabel;

    private KryptonWrapLabel detailLabel;

    private ProgressBar progressBar;

    private KryptonWrapLabel progressLabel;

    public UpdateProgressForm(SBThreatDefinitions threatDefinitions, bool optionFlag)
    {
        this.optionFlag = optionFlag;
        this.threatDefinitions = threatDefinitions;
        this.InitializeComponent();
        StringResources.SetCulture(new CultureInfo(Helper.MyCultureInfo()));
        this.cancelButton.Text = StringResources.GetCancelText();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private delegate void ProgressCallback(uint value, SBThreatDefinitions_StatusEnum status, uint current, uint total);
}

[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed partial class ImageResources
{
    private static ResourceManager resourceManager;

    private static CultureInfo resourceCulture;

    internal ImageResources()
    {
    }
}

public sealed partial class ThreatDetailsForm : Form
{
    private IContainer components;

    private ActionButton dismissButton;

    private KryptonWrapLabel detailLabel;

    private KryptonWrapLabel nameCaptionLabel;

    private KryptonWrapLabel footerLabel;

    private KryptonWrapLabel threatDataLabel;

    private KryptonWrapLabel categoryCaptionLabel;

    private KryptonWrapLabel levelCaptionLabel;

    private KryptonWrapLabel adviceDetailLabel;

    private KryptonWrapLabel adviceLabel;

    private KryptonWrapLabel categoryLabel;

    private KryptonWrapLabel threatLevelLabel;

    private KryptonWrapLabel sourceLabel;

    private KryptonWrapLabel adviceCaptionLabel;

    private KryptonWrapLabel sourceCaptionLabel;

    private KryptonWrapLabel dateCaptionLabel;

    private KryptonWrapLabel infoLabel;

    private KryptonWrapLabel pathCaptionLabel;

    private KryptonWrapLabel typeNameLabel;

    private KryptonWrapLabel sizeCaptionLabel;

    public ThreatDetailsForm(Risk risk, string source, string detail)
    {
        this.InitializeComponent();
        StringResources.SetCulture(new CultureInfo(Helper.MyCultureInfo()));
        this.dismissButton.Text = StringResources.GetTitleText();
        this.nameCaptionLabel.Text = StringResources.GetNameCaption();
        this.categoryCaptionLabel.Text = StringResources.GetCategoryCaption();
        this.levelCaptionLabel.Text = StringResources.GetLevelCaption();
        this.adviceCaptionLabel.Text = StringResources.GetAdviceCaption();
        this.sourceCaptionLabel.Text = StringResources.GetSourceCaption();
        this.dateCaptionLabel.Text = StringResources.GetDateCaption();
        this.pathCaptionLabel.Text = StringResources.GetPathCaption();
        this.sizeCaptionLabel.Text = StringResources.GetSizeCaption();
        if (risk == null)
        {
            this.typeNameLabel.Text = j.hn(-636062538);
            this.sourceLabel.Text = j.hn(-636062538);
            this.threatDataLabel.Text = j.hn(-636062538);
            this.threatLevelLabel.Text = j.hn(-636062538);
            this.categoryLabel.Text = j.hn(-636062538);
            this.adviceLabel.Text = j.hn(-636062538);
            this.adviceDetailLabel.Text = j.hn(-636062538);
        }
        else
        {
            this.typeNameLabel.Text = risk.TypeName;
            this.sourceLabel.Text = source;
            this.threatDataLabel.Text = risk.ThreatData;
            this.threatLevelLabel.Text = risk.ThreatLevelStr.Trim();
            this.categoryLabel.Text = risk.CategoryName;
            this.adviceLabel.Text = risk.AdviceDescription;
            this.adviceDetailLabel.Text = risk.AdviceDescription;
        }
        this.sourceLabel.Text = (source ?? j.hn(-636062538));
        this.detailLabel.Text = (detail ?? j.hn(-636062538));
        this.footerLabel.Text = StringResources.GetFooterText();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}

[DefaultEvent("BtnClick")]
public sealed partial class ActionButton : UserControl
{
    private EventHandler btnClick;

    private IContainer components;

    private KryptonButton button;

    public override string Text
    {
        get
        {
            return this.button.Text;
        }
        set
        {
            this.button.Text = value;
        }
    }

    public override Font Font
    {
        get
        {
            return this.button.StateCommon.Content.ShortText.Font;
        }
        set
        {
            this.button.StateCommon.Content.ShortText.Font = value;
            base.Font = value;
        }
    }

    public ActionButton()
    {
        this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}

[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class StringResources
{
    private static ResourceManager resourceManager;

    private static CultureInfo resourceCulture;

    internal StringResources()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (ReferenceEquals(StringResources.resourceManager, null))
        {
            ResourceManager manager = new ResourceManager(j.hn(-636060213), typeof(StringResources).Assembly);
            StringResources.resourceManager = manager;
        }
        return StringResources.resourceManager;
    }

    internal static CultureInfo GetCulture()
    {
        return StringResources.resourceCulture;
    }

    internal static void SetCulture(CultureInfo culture)
    {
        StringResources.resourceCulture = culture;
    }

    internal static string GetFooterText()
    {
        return GetResourceManager().GetString(j.hn(-636060177), resourceCulture);
    }

    internal static string GetResourceText01()
    {
        return GetResourceManager().GetString(j.hn(-636060265), resourceCulture);
    }

    internal static string GetCancelText()
    {
        return GetResourceManager().GetString(j.hn(-636060242), resourceCulture);
    }

    internal static string GetResourceText02()
    {
        return GetResourceManager().GetString(j.hn(-636060323), resourceCulture);
    }

    internal static string GetResourceText03()
    {
        return GetResourceManager().GetString(j.hn(-636060337), resourceCulture);
    }

    internal static string GetTitleText()
    {
        return GetResourceManager().GetString(j.hn(-636060297), resourceCulture);
    }

    internal static string GetResourceText04()
    {
        return GetResourceManager().GetString(j.hn(-636060317), resourceCulture);
    }

    internal static string GetResourceText05()
    {
        return GetResourceManager().GetString(j.hn(-636060397), resourceCulture);
    }

    internal static string GetResourceText06()
    {
        return GetResourceManager().GetString(j.hn(-636060365), resourceCulture);
    }

    internal static string GetResourceText07()
    {
        return GetResourceManager().GetString(j.hn(-636060372), resourceCulture);
    }

    internal static string GetResourceText08()
    {
        return GetResourceManager().GetString(j.hn(-636060424), resourceCulture);
    }

    internal static string GetResourceText09()
    {
        return GetResourceManager().GetString(j.hn(-636060519), resourceCulture);
    }

    internal static string GetResourceText10()
    {
        return GetResourceManager().GetString(j.hn(-636060492), resourceCulture);
    }

    internal static string GetResourceText11()
    {
        return GetResourceManager().GetString(j.hn(-636060557), resourceCulture);
    }

    internal static string GetResourceText12()
    {
        return GetResourceManager().GetString(j.hn(-636060667), resourceCulture);
    }

    internal static string GetResourceText13()
    {
        return GetResourceManager().GetString(j.hn(-636059659), resourceCulture);
    }

    internal static string GetResourceText14()
    {
        return GetResourceManager().GetString(j.hn(-636059741), resourceCulture);
    }

    internal static string GetResourceText15()
    {
        return GetResourceManager().GetString(j.hn(-636059888), resourceCulture);
    }

    internal static string GetResourceText16()
    {
        return GetResourceManager().GetString(j.hn(-636059965), resourceCulture);
    }

    internal static string GetResourceText17()
    {
        return GetResourceManager().GetString(j.hn(-636059971), resourceCulture);
    }

    internal static string GetNoButtonText()
    {
        return GetResourceManager().GetString(j.hn(-636060136), resourceCulture);
    }

    internal static string GetResourceText18()
    {
        return GetResourceManager().GetString(j.hn(-636060141), resourceCulture);
    }

    internal static string GetCloseText()
    {
        return GetResourceManager().GetString(j.hn(-636060104), resourceCulture);
    }

    internal static string GetResourceText19()
    {
        return GetResourceManager().GetString(j.hn(-636060109), resourceCulture);
    }

    internal static string GetResourceText20()
    {
        return GetResourceManager().GetString(j.hn(-636061217), resourceCulture);
    }

    internal static string GetRiskMessage()
    {
        return GetResourceManager().GetString(j.hn(-636061234), resourceCulture);
    }

    internal static string GetRiskTitle()
    {
        return GetResourceManager().GetString(j.hn(-636061251), resourceCulture);
    }

    internal static string GetHintText()
    {
        return GetResourceManager().GetString(j.hn(-636061368), resourceCulture);
    }

    internal static string GetDetailText()
    {
        return GetResourceManager().GetString(j.hn(-636061340), resourceCulture);
    }

    internal static string GetResourceText21()
    {
        return GetResourceManager().GetString(j.hn(-636061388), resourceCulture);
    }

    internal static string GetResourceText22()
    {
        return GetResourceManager().GetString(j.hn(-636061500), resourceCulture);
    }

    internal static string GetResourceText23()
    {
        return GetResourceManager().GetString(j.hn(-636061461), resourceCulture);
    }

    internal static string GetResourceText24()
    {
        return GetResourceManager().GetString(j.hn(-636061525), resourceCulture);
    }

    internal static string GetResourceText25()
    {
        return GetResourceManager().GetString(j.hn(-636061572), resourceCulture);
    }

    internal static string GetResourceText26()
    {
        return GetResourceManager().GetString(j.hn(-636061585), resourceCulture);
    }

    internal static string GetAdviceCaption()
    {
        return GetResourceManager().GetString(j.hn(-636061679), resourceCulture);
    }

    internal static string GetSourceCaption()
    {
        return GetResourceManager().GetString(j.hn(-636061650), resourceCulture);
    }

    internal static string GetPathCaption()
    {
        return GetResourceManager().GetString(j.hn(-636060686), resourceCulture);
    }

    internal static string GetNameCaption()
    {
        return GetResourceManager().GetString(j.hn(-636060794), resourceCulture);
    }

    internal static string GetDateCaption()
    {
        return GetResourceManager().GetString(j.hn(-636060864), resourceCulture);
    }

    internal static string GetResourceText27()
    {
        return GetResourceManager().GetString(j.hn(-636060906), resourceCulture);
    }

    internal static string GetLevelCaption()
    {
        return GetResourceManager().GetString(j.hn(-636060968), resourceCulture);
    }

    internal static string GetCategoryCaption()
    {
        return GetResourceManager().GetString(j.hn(-636060949), resourceCulture);
    }

    internal static string GetSizeCaption()
    {
        return GetResourceManager().GetString(j.hn(-636061000), resourceCulture);
    }

    internal static string GetResourceText28()
    {
        return GetResourceManager().GetString(j.hn(-636061097), resourceCulture);
    }

    internal static string GetResourceText29()
    {
        return GetResourceManager().GetString(j.hn(-636061120), resourceCulture);
    }

    internal static string GetResourceText30()
    {
        return GetResourceManager().GetString(j.hn(-636061088), resourceCulture);
    }

    internal static string GetResourceText31()
    {
        return GetResourceManager().GetString(j.hn(-636061178), resourceCulture);
    }

    internal static string GetDefaultMessageText()
    {
        return GetResourceManager().GetString(j.hn(-636066351), resourceCulture);
    }

    internal static string GetMessageFormat()
    {
        return GetResourceManager().GetString(j.hn(-636066330), resourceCulture);
    }

    internal static string GetYesButtonText()
    {
        return GetResourceManager().GetString(j.hn(-636066471), resourceCulture);
    }
}

public sealed class ConfirmPromptForm : Form
{
    private IContainer components;

    private ActionButton noButton;

    private ActionButton yesButton;

    private KryptonWrapLabel messageLabel;

    public ConfirmPromptForm(string updateName)
    {
        this.InitializeComponent();
        StringResources.SetCulture(new CultureInfo(Helper.MyCultureInfo()));
        this.noButton.Text = StringResources.GetNoButtonText();
        this.yesButton.Text = StringResources.GetYesButtonText();
        if (string.IsNullOrEmpty(updateName))
        {
            this.messageLabel.Text = string.Format(StringResources.GetDefaultMessageText());
            return;
        }
        this.messageLabel.Text = string.Format(StringResources.GetMessageFormat(), updateName);
    }

    private void ConfirmPromptForm_Shown(object sender, EventArgs e)
    {
    }

    private void ConfirmPromptForm_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void noButton_BtnClick(object sender, EventArgs e)
    {
        base.DialogResult = DialogResult.No;
    }

    private void ConfirmPromptForm_Load(object sender, EventArgs e)
    {
        int taskbarHeight = Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height;
        this.DesktopLocation = new Point(Screen.PrimaryScreen.Bounds.Width - base.Width - 10, Screen.PrimaryScreen.Bounds.Height - taskbarHeight - base.Height - 10);
    }

    private void yesButton_BtnClick(object sender, EventArgs e)
    {
        base.DialogResult = DialogResult.Yes;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ConfirmPromptForm));
        this.yesButton = new ActionButton();
        this.noButton = new ActionButton();
        this.messageLabel = new KryptonWrapLabel();
        base.SuspendLayout();
        this.yesButton.BackColor = Color.Black;
        this.yesButton.Font = new Font(j.hn(-636062546), 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
        this.yesButton.Image = ImageResources.GetButtonImage();
        this.yesButton.ImageSelected = ImageResources.GetButtonSelectedImage();
        this.yesButton.ImageSource = ImageResources.GetButtonSourceImage();
        this.yesButton.Location = new Point(155, 110);
        this.yesButton.Name = j.hn(-636066477);
        this.yesButton.Size = new Size(110, 25);
        this.yesButton.TabIndex = 19;
        this.yesButton.BtnClick += new EventHandler(this.yesButton_BtnClick);
        this.noButton.BackColor = Color.Black;
        this.noButton.Font = new Font(j.hn(-636062546), 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
        this.noButton.Image = ImageResources.GetButtonImage();
        this.noButton.ImageSelected = ImageResources.GetButtonSelectedImage();
        this.noButton.ImageSource = ImageResources.GetButtonSourceImage();
        this.noButton.Location = new Point(275, 110);
        this.noButton.Name = j.hn(-636062003);
        this.noButton.Size = new Size(110, 25);
        this.noButton.TabIndex = 12;
        this.noButton.BtnClick += new EventHandler(this.noButton_BtnClick);
        this.messageLabel.AutoSize = false;
        this.messageLabel.Font = new Font(j.hn(-636062546), 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        this.messageLabel.ForeColor = Color.White;
        this.messageLabel.Location = new Point(25, 48);
        this.messageLabel.Name = j.hn(-636061958);
        this.messageLabel.Size = new Size(350, 54);
        this.messageLabel.StateCommon.Font = new Font(j.hn(-636062546), 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        this.messageLabel.StateCommon.TextColor = Color.White;
        this.messageLabel.Text = j.hn(-636066481);
        this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackgroundImage = ImageResources.GetPromptBackground();
        this.BackgroundImageLayout = ImageLayout.Stretch;
        base.ClientSize = new Size(400, 150);
        base.Controls.Add(this.messageLabel);
        base.Controls.Add(this.yesButton);
        base.Controls.Add(this.noButton);
        this.DoubleBuffered = true;
        base.FormBorderStyle = FormBorderStyle.None;
        base.Icon = (Icon) componentResourceManager.GetObject(j.hn(-636061823));
        this.Name = j.hn(-636066559);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.Manual;
        this.Text = j.hn(-636062031);
        base.FormClosing += new FormClosingEventHandler(this.ConfirmPromptForm_FormClosing);
        base.Load += new EventHandler(this.ConfirmPromptForm_Load);
        base.Shown += new EventHandler(this.ConfirmPromptForm_Shown);
        base.ResumeLayout(false);
    }
}
