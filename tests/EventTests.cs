using System.Linq;
using Xunit;

namespace SolnoVan.Tests {

  /// <summary>
  /// The events run through _DSolnoVanEvents_EventProvider and _DSolnoVanEvents_SinkHelper as the
  /// library joins them, with the stand-in in place of the control.
  /// </summary>
  public class EventTests {
    [Fact]
    public void HandlerGetsTheEventsValuesAndItsByRefValueGoesBackToTheControl() {
      var standIn = new SolnoVanStandIn { Text = "31/02" };
      SolnoVan control = standIn;
      short direction = -1;
      string validated = null;
      control.SpinClick += d => direction = d;
      control.OnValidate += (string Text, ref short Valid) => {
        validated = Text;
        Valid = 0;
      };

      control.DoSpinClick(DirectionConstants.Up);

      Assert.Equal(Constants_SpinDirection.gtSpinDirectionUp, direction);
      // The handler set Valid to 0, so Validate, which starts it at -1, returns UserError.
      Assert.Equal(ErrorTypeConstants.UserError, control.Validate());
      Assert.Equal("31/02", validated);
    }

    [Fact]
    public void RemovingOneOfTwoHandlersUnadvisesOnlyItsOwnConnection() {
      var standIn = new SolnoVanStandIn();
      SolnoVan control = standIn;
      int second = 0, first = 0;
      _DSolnoVanEvents_ChangeEventHandler onFirst = () => first++;
      control.Change += () => second++;
      control.Change += onFirst;

      control.Change -= onFirst;
      control.Undo();

      Assert.Equal((0, 1), (first, second));
      // Two handlers made two sinks; removing one leaves only the other advised.
      Assert.Single(standIn.Sinks);
    }

    [Fact]
    public void RemovingAHandlerNeverAddedChangesNothing() {
      var standIn = new SolnoVanStandIn();
      SolnoVan control = standIn;
      int changes = 0;
      _DSolnoVanEvents_ChangeEventHandler onChange = () => changes++;
      control.Change -= onChange;
      control.Change += onChange;

      // A new lambda is a different delegate from onChange, and null matches no sink, so neither
      // removal unadvises anything.
      control.Change -= () => changes++;
      control.Click -= null;
      control.Delete();

      Assert.Equal(1, changes);
      Assert.Single(standIn.Sinks);
    }
  }
}
