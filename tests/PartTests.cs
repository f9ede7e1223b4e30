/*
 * Windows Forms tests for Ave's UI parts. Each form or control is shown before checking, so
 * handles and layout exist, and then its direct child controls are found by type. ActionButton
 * holds one inner Button that carries its text and click. The other tests check which texts
 * RiskAlertForm and ThreatDetailsForm show in their labels and which dialog results
 * ConfirmPromptForm's buttons set.
 */
using System.Linq;
using System.Windows.Forms;
using Ave;
using Xunit;

namespace Tests
{
  public class PartTests
  {
    [Fact]
    public void ActionButtonRaisesBtnClickWhenItsButtonIsClickedAndShowsItsText()
    {
      using ( var form = new Form() )
      {
        var actionButton = new ActionButton { Text = "Press me" };
        int clicks = 0;
        actionButton.BtnClick += ( sender, e ) => clicks++;
        form.Controls.Add( actionButton );
        // Showing the form creates handles and runs layout, so the inner button's size has been
        // set when it is checked.
        form.Show();

        // The ActionButton must have exactly one child, a Button, that fills its client area and
        // shows its Text.
        var button = Assert.IsAssignableFrom<Button>( Assert.Single( actionButton.Controls.Cast<Control>() ) );
        Assert.Equal( "Press me", button.Text );
        Assert.Equal( actionButton.ClientSize, button.Size );
        // A click on the inner button is passed on as one BtnClick.
        button.PerformClick();
        Assert.Equal( 1, clicks );
      }
    }

    [Theory]
    [InlineData( 5, 1, "/usr/bin/parent" )]
    [InlineData( 1, 2, "/tmp/file.exe" )]
    public void RiskAlertFormShowsTheParentsPathWhenTheParentIsKnownAsAThreatElseTheFiles( int parentKnownAs, int fileKnownAs, string shownPath )
    {
      // Only the KnownAsEnum values change between cases; with parent 5 the parent's path is
      // shown, and with parent 1 and file 2 the file's path is.
      var reporting = new ApReporting( "<APEvent EventTypeEnum=\"2\" RecommendScan=\"false\" EventDateTime=\"2026-12-13T10:00:00\"><ParentProcess FilePath=\"/usr/bin/parent\" AddedToUserKnown=\"false\" KnownAsEnum=\"" + parentKnownAs + "\"/>"
        + "<FileMonitor FilePath=\"/tmp/file.exe\" KnownAsEnum=\"" + fileKnownAs + "\"/></APEvent>" );
      using ( var form = new RiskAlertForm( reporting, null ) )
      {
        form.Show();
        string[] texts = LabelTexts( form );
        Assert.Contains( shownPath, texts );
        // Exactly one of the two paths is shown, never both.
        Assert.DoesNotContain( shownPath == "/tmp/file.exe" ? "/usr/bin/parent" : "/tmp/file.exe", texts );
      }
    }

    [Fact]
    public void ThreatDetailsFormShowsTheSourceAndTheDetailItIsGiven()
    {
      using ( var form = new ThreatDetailsForm( null, "scan", "detail text" ) )
      {
        form.Show();
        string[] texts = LabelTexts( form );
        Assert.Contains( "scan", texts );
        Assert.Contains( "detail text", texts );
      }
    }

    [Fact]
    public void ConfirmPromptFormsYesAndNoButtonsSetTheDialogResult()
    {
      using ( var form = new ConfirmPromptForm( "definitions 2" ) )
      {
        form.Show();
        // Yes stands left of No.
        Button[] buttons = form.Controls.OfType<ActionButton>().OrderBy( button => button.Left ).Select( button => button.Controls.OfType<Button>().Single() ).ToArray();
        Assert.Equal( 2, buttons.Length );
        // The buttons are pressed in turn, so each DialogResult comes from the click just made.
        buttons[ 0 ].PerformClick();
        Assert.Equal( DialogResult.Yes, form.DialogResult );
        buttons[ 1 ].PerformClick();
        Assert.Equal( DialogResult.No, form.DialogResult );
      }
    }

    private static string[] LabelTexts( Form form )
    {
      // Only labels placed directly on the form are collected; labels inside nested containers are
      // not.
      return form.Controls.OfType<Label>().Select( label => label.Text ).ToArray();
    }
  }
}
