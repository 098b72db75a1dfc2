using System;
using System.Linq;
using SolnoVan;

namespace SolnoVanExample {

  /// <summary>
  /// Drives the control through the interop library, with the stand-in in place of the ActiveX
  /// control: adds handlers, calls the methods, validates each command-line text, raises a
  /// KeyPress from the control's side and removes a handler again.
  /// </summary>
  public static class Program {
    public static void Main(string[] args) {
      var standIn = new SolnoVanStandIn();
      SolnoVan.SolnoVan control = standIn;

      int spins = 0;
      _DSolnoVanEvents_SpinClickEventHandler onSpin = direction => {
        spins++;
        Console.WriteLine($"SpinClick: direction {direction}");
      };
      control.SpinClick += onSpin;
      control.Change += () => Console.WriteLine("Change");
      control.EllipsesClick += () => Console.WriteLine("EllipsesClick");
      control.KeyPress += (ref short KeyAscii) => KeyAscii = (short)char.ToUpperInvariant((char)KeyAscii);
      control.OnValidate += (string Text, ref short Valid) => {
        if (Text.Length == 0) {
          Valid = 0;
        }
      };

      control.DoSpinClick(DirectionConstants.Up);
      control.DoEllipsesClick();
      control.Paste();
      control.Undo();

      foreach (string text in args) {
        standIn.Text = text;
        short result = (short)control.Validate();
        string name = typeof(Constants_ErrType).GetFields().First(f => (short)f.GetValue(null) == result).Name;
        Console.WriteLine($"Validate \"{text}\": {name}");
      }

      short key = (short)'a';
      foreach (var sink in standIn.Sinks) {
        sink.KeyPress(ref key);
      }
      Console.WriteLine($"KeyPress 'a' came back as '{(char)key}'");

      control.SpinClick -= onSpin;
      control.DoSpinClick(DirectionConstants.Down);
      Console.WriteLine($"SpinClick handler removed; it ran {spins} time(s) in all");
    }
  }
}
