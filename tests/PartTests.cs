using System.Linq;
using System.Windows.Forms;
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
        form.Show();

        var button = Assert.IsAssignableFrom<Button>( Assert.Single( actionButton.Controls.Cast<Control>() ) );
        Assert.Equal( "Press me", button.Text );
        Assert.Equal( actionButton.ClientSize, button.Size );
        button.PerformClick();
        Assert.Equal( 1, clicks );
      }
    }
  }
}
