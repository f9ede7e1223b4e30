/*
 * Builds the look shared by three borderless dialog forms. ActionButton is a picture button that
 * swaps its image on hover and raises its own BtnClick. ImageResources copies embedded PNGs into
 * bitmaps. DialogLayout holds the helpers each form's InitializeComponent uses: it positions every
 * label and button with Place, then passes all of them to Finish, which sizes and styles the
 * window and adds the controls. All of this runs between SuspendLayout and ResumeLayout, so the
 * form lays out once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public sealed partial class ActionButton
{
    private Image image;

    /// <summary>
    /// Subscribers attach to the btnClick delegate; button_Click raises it with this control as
    /// sender, not the inner KryptonButton.
    /// </summary>
    public event EventHandler BtnClick
    {
        add { this.btnClick += value; }
        remove { this.btnClick -= value; }
    }

    /// <summary>The button's picture; ImageSelected stands in for it while the mouse is over the button.</summary>
    public Image Image
    {
        get { return this.image; }
        set
        {
            this.image = value;
            this.button.BackgroundImage = value;
        }
    }

    public Image ImageSelected { get; set; }

    public Image ImageSource { get; set; }

    private void InitializeComponent()
    {
        this.button = new KryptonButton();
        base.SuspendLayout();
        this.button.BackgroundImageLayout = ImageLayout.Stretch;
        this.button.Dock = DockStyle.Fill;
        this.button.Click += new EventHandler(this.button_Click);
        this.button.MouseEnter += new EventHandler(this.button_MouseEnter);
        this.button.MouseLeave += new EventHandler(this.button_MouseLeave);
        base.Controls.Add(this.button);
        base.Size = new Size(110, 25);
        base.ResumeLayout(false);
    }

    private void button_Click(object sender, EventArgs e)
    {
        // With no subscribers btnClick is null, so the guard skips the call rather than invoking a
        // null delegate.
        if (this.btnClick != null)
        {
            this.btnClick(this, e);
        }
    }

    private void button_MouseEnter(object sender, EventArgs e)
    {
        // If ImageSelected is unset, hovering keeps the normal picture instead of blanking the
        // button.
        this.button.BackgroundImage = this.ImageSelected ?? this.image;
    }

    private void button_MouseLeave(object sender, EventArgs e)
    {
        this.button.BackgroundImage = this.image;
    }
}

/// <summary>
/// The part's images. The art is not in the source: each resource is a blank placeholder.
/// </summary>
internal sealed partial class ImageResources
{
    private static Bitmap GetImage(string name)
    {
        // The short name sets the resource name, so "Button" reads Part.Resources.Button.png. A
        // name with no matching resource yields a null stream.
        using (Stream stream = typeof(ImageResources).Assembly.GetManifestResourceStream("Part.Resources." + name + ".png"))
        using (Image image = Image.FromStream(stream))
        {
            // An image from Image.FromStream needs its stream open for its whole life. Copying it
            // into a new Bitmap lets both the stream and the decoded image be disposed here.
            return new Bitmap(image);
        }
    }

    internal static Bitmap GetButtonImage()
    {
        return GetImage("Button");
    }

    internal static Bitmap GetButtonSelectedImage()
    {
        return GetImage("ButtonSelected");
    }

    internal static Bitmap GetButtonSourceImage()
    {
        return GetImage("ButtonSource");
    }

    internal static Bitmap GetPromptBackground()
    {
        return GetImage("PromptBackground");
    }
}

/// <summary>What the dialogs' InitializeComponent share: a label or a button placed as ConfirmPromptForm places its own.</summary>
internal static class DialogLayout
{
    internal static void Place(KryptonWrapLabel label, int x, int y, int width, int height, float fontSize, FontStyle style)
    {
        // With AutoSize off, the given width and height hold instead of being recomputed from the
        // text.
        label.AutoSize = false;
        label.Location = new Point(x, y);
        label.Size = new Size(width, height);
        label.StateCommon.Font = new Font(j.hn(-636062546), fontSize, style, GraphicsUnit.Point, 238);
        label.StateCommon.TextColor = Color.White;
    }

    internal static void Place(ActionButton button, int x, int y, EventHandler click)
    {
        button.BackColor = Color.Black;
        button.Font = new Font(j.hn(-636062546), 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
        button.Image = ImageResources.GetButtonImage();
        button.ImageSelected = ImageResources.GetButtonSelectedImage();
        button.ImageSource = ImageResources.GetButtonSourceImage();
        button.Location = new Point(x, y);
        // 110 by 25 is the size ActionButton.InitializeComponent gives itself, so placing the
        // button does not resize it.
        button.Size = new Size(110, 25);
        // This adds to BtnClick, so calling Place twice on one button attaches the handler twice
        // and each click runs it twice.
        button.BtnClick += click;
    }

    internal static void Finish(Form form, int width, int height, params Control[] controls)
    {
        form.AutoScaleDimensions = new SizeF(6f, 13f);
        form.AutoScaleMode = AutoScaleMode.Font;
        form.BackgroundImage = ImageResources.GetPromptBackground();
        form.BackgroundImageLayout = ImageLayout.Stretch;
        form.ClientSize = new Size(width, height);
        form.Controls.AddRange(controls);
        form.FormBorderStyle = FormBorderStyle.None;
        form.ShowInTaskbar = false;
        form.StartPosition = FormStartPosition.CenterScreen;
    }
}

public sealed partial class RiskAlertForm
{
    /// <summary>
    /// The title and message start at x 80, just right of the 48-pixel picture box at x 20 (20 + 48
    /// = 68).
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.titleLabel = new KryptonWrapLabel();
        this.messageLabel = new KryptonWrapLabel();
        this.detailLabel = new KryptonWrapLabel();
        this.iconPictureBox = new PictureBox();
        this.hintLabel = new KryptonWrapLabel();
        this.pathLabel = new KryptonWrapLabel();
        this.closeButton = new ActionButton();
        this.riskWorker = new BackgroundWorker();
        base.SuspendLayout();
        this.iconPictureBox.Location = new Point(20, 20);
        this.iconPictureBox.Size = new Size(48, 48);
        this.iconPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
        DialogLayout.Place(this.titleLabel, 80, 20, 300, 24, 12f, FontStyle.Bold);
        DialogLayout.Place(this.messageLabel, 80, 48, 300, 40, 10f, FontStyle.Regular);
        DialogLayout.Place(this.pathLabel, 20, 96, 360, 36, 9f, FontStyle.Regular);
        DialogLayout.Place(this.detailLabel, 20, 136, 360, 36, 9f, FontStyle.Regular);
        DialogLayout.Place(this.hintLabel, 20, 176, 250, 36, 8f, FontStyle.Italic);
        DialogLayout.Place(this.closeButton, 275, 185, new EventHandler(this.closeButton_BtnClick));
        DialogLayout.Finish(this, 400, 225, this.iconPictureBox, this.titleLabel, this.messageLabel, this.pathLabel, this.detailLabel, this.hintLabel, this.closeButton);
        base.ResumeLayout(false);
    }

    private void closeButton_BtnClick(object sender, EventArgs e)
    {
        base.Close();
    }
}

public sealed partial class UpdateProgressForm
{
    /// <summary>
    /// Creating refreshTimer with this.components puts it in that container, so it is disposed
    /// along with it.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.refreshTimer = new Timer(this.components);
        this.cancelButton = new ActionButton();
        this.headerLabel = new KryptonWrapLabel();
        this.statusLabel = new KryptonWrapLabel();
        this.detailLabel = new KryptonWrapLabel();
        this.progressBar = new ProgressBar();
        this.progressLabel = new KryptonWrapLabel();
        base.SuspendLayout();
        DialogLayout.Place(this.headerLabel, 20, 15, 360, 24, 12f, FontStyle.Bold);
        DialogLayout.Place(this.statusLabel, 20, 45, 360, 20, 10f, FontStyle.Regular);
        DialogLayout.Place(this.detailLabel, 20, 68, 360, 20, 9f, FontStyle.Regular);
        this.progressBar.Location = new Point(20, 95);
        this.progressBar.Size = new Size(300, 18);
        DialogLayout.Place(this.progressLabel, 325, 95, 55, 18, 9f, FontStyle.Regular);
        DialogLayout.Place(this.cancelButton, 270, 120, new EventHandler(this.cancelButton_BtnClick));
        DialogLayout.Finish(this, 400, 155, this.headerLabel, this.statusLabel, this.detailLabel, this.progressBar, this.progressLabel, this.cancelButton);
        base.ResumeLayout(false);
    }

    private void cancelButton_BtnClick(object sender, EventArgs e)
    {
        base.Close();
    }
}

public sealed partial class ThreatDetailsForm
{
    /// <summary>
    /// Eight caption rows sit 24 pixels apart from y 85. Row 7 (advice) sits at 253 and ends at
    /// 273, just above adviceDetailLabel at 280. The date and size rows have null in values, so
    /// they get a caption only.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.dismissButton = new ActionButton();
        this.infoLabel = new KryptonWrapLabel();
        this.detailLabel = new KryptonWrapLabel();
        this.nameCaptionLabel = new KryptonWrapLabel();
        this.typeNameLabel = new KryptonWrapLabel();
        this.categoryCaptionLabel = new KryptonWrapLabel();
        this.categoryLabel = new KryptonWrapLabel();
        this.levelCaptionLabel = new KryptonWrapLabel();
        this.threatLevelLabel = new KryptonWrapLabel();
        this.sourceCaptionLabel = new KryptonWrapLabel();
        this.sourceLabel = new KryptonWrapLabel();
        this.dateCaptionLabel = new KryptonWrapLabel();
        this.pathCaptionLabel = new KryptonWrapLabel();
        this.sizeCaptionLabel = new KryptonWrapLabel();
        this.threatDataLabel = new KryptonWrapLabel();
        this.adviceCaptionLabel = new KryptonWrapLabel();
        this.adviceLabel = new KryptonWrapLabel();
        this.adviceDetailLabel = new KryptonWrapLabel();
        this.footerLabel = new KryptonWrapLabel();
        base.SuspendLayout();
        DialogLayout.Place(this.infoLabel, 20, 15, 460, 24, 12f, FontStyle.Bold);
        DialogLayout.Place(this.detailLabel, 20, 42, 460, 36, 9f, FontStyle.Regular);
        KryptonWrapLabel[] captions = { this.nameCaptionLabel, this.categoryCaptionLabel, this.levelCaptionLabel, this.sourceCaptionLabel, this.dateCaptionLabel, this.pathCaptionLabel, this.sizeCaptionLabel, this.adviceCaptionLabel };
        KryptonWrapLabel[] values = { this.typeNameLabel, this.categoryLabel, this.threatLevelLabel, this.sourceLabel, null, this.threatDataLabel, null, this.adviceLabel };
        for (int row = 0; row < captions.Length; row++)
        {
            DialogLayout.Place(captions[row], 20, 85 + row * 24, 120, 20, 9f, FontStyle.Bold);
            if (values[row] != null)
            {
                DialogLayout.Place(values[row], 145, 85 + row * 24, 335, 20, 9f, FontStyle.Regular);
            }
        }
        DialogLayout.Place(this.adviceDetailLabel, 20, 280, 460, 48, 9f, FontStyle.Regular);
        DialogLayout.Place(this.footerLabel, 20, 335, 330, 30, 8f, FontStyle.Italic);
        DialogLayout.Place(this.dismissButton, 370, 340, new EventHandler(this.dismissButton_BtnClick));
        DialogLayout.Finish(this, 500, 380, this.infoLabel, this.detailLabel, this.nameCaptionLabel, this.typeNameLabel, this.categoryCaptionLabel, this.categoryLabel,
            this.levelCaptionLabel, this.threatLevelLabel, this.sourceCaptionLabel, this.sourceLabel, this.dateCaptionLabel, this.pathCaptionLabel, this.sizeCaptionLabel,
            this.threatDataLabel, this.adviceCaptionLabel, this.adviceLabel, this.adviceDetailLabel, this.footerLabel, this.dismissButton);
        base.ResumeLayout(false);
    }

    private void dismissButton_BtnClick(object sender, EventArgs e)
    {
        base.Close();
    }
}
