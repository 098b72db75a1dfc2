// STAND-IN, not the real control. The date/time masked-edit ActiveX control (SolnoVanClass) needs
// Windows and COM, which this machine lacks, so this plain class takes its place in the example
// and the tests. It edits, masks and draws nothing: it keeps the sinks advised on its one
// connection point, raises events to them from its methods, and records the calls that raise none.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace SolnoVan {

  public sealed class SolnoVanStandIn : SolnoVan, IConnectionPointContainer, IConnectionPoint {
    private readonly Dictionary<int, _DSolnoVanEvents> m_Sinks = new Dictionary<int, _DSolnoVanEvents>();

    private int m_LastCookie;

    private _DSolnoVanEvents_Event m_Events;

    /// <summary>
    /// The text that Validate hands to OnValidate.
    /// </summary>
    public string Text = "";

    /// <summary>
    /// The names of the methods called that raise no event.
    /// </summary>
    public readonly List<string> Calls = new List<string>();

    /// <summary>
    /// The sinks advised now, so that a caller can raise any event from the control's side.
    /// </summary>
    public IEnumerable<_DSolnoVanEvents> Sinks {
      get { return m_Sinks.Values.ToList(); }
    }

    /// <summary>
    /// What the runtime does for the real control: one provider, made from the type that
    /// ComEventInterface on _DSolnoVanEvents_Event names, over this control.
    /// </summary>
    private _DSolnoVanEvents_Event Events {
      get {
        if (m_Events == null) {
          var attribute = typeof(_DSolnoVanEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
          m_Events = (_DSolnoVanEvents_Event)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { this }, null);
        }
        return m_Events;
      }
    }

    private void Raise(Action<_DSolnoVanEvents> raise) {
      foreach (var sink in Sinks) {
        raise(sink);
      }
    }

    public void DoEllipsesClick() { Raise(s => s.EllipsesClick()); }
    public void Undo() { Raise(s => s.Change()); }
    public void Cut() { Raise(s => s.Change()); }
    public void Copy() { Calls.Add("Copy"); }
    public void Paste() { Raise(s => s.Change()); }
    public void Delete() { Raise(s => s.Change()); }
    public void DoSpinClick(DirectionConstants Direction) { Raise(s => s.SpinClick((short)Direction)); }
    public void DoMonthClick(DirectionConstants Direction) { Calls.Add("DoMonthClick " + Direction); }
    public void AboutBox() { Calls.Add("AboutBox"); }

    /// <summary>
    /// Raises OnValidate with Valid at -1: NoError when the handlers leave it non-zero, else UserError.
    /// </summary>
    public ErrorTypeConstants Validate() {
      short valid = -1;
      Raise(s => s.OnValidate(Text, ref valid));
      return (valid != 0) ? ErrorTypeConstants.NoError : ErrorTypeConstants.UserError;
    }

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
      if (riid != typeof(_DSolnoVanEvents).GUID) {
        throw new COMException("No connection point for " + riid, unchecked((int)0x80040200)); // CONNECT_E_NOCONNECTION
      }
      ppCP = this;
    }

    public void Advise(object pUnkSink, out int pdwCookie) {
      pdwCookie = ++m_LastCookie;
      m_Sinks.Add(pdwCookie, (_DSolnoVanEvents)pUnkSink);
    }

    public void Unadvise(int dwCookie) { m_Sinks.Remove(dwCookie); }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
    public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
    public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }

    public event _DSolnoVanEvents_ClickEventHandler Click { add { Events.Click += value; } remove { Events.Click -= value; } }
    public event _DSolnoVanEvents_DblClickEventHandler DblClick { add { Events.DblClick += value; } remove { Events.DblClick -= value; } }
    public event _DSolnoVanEvents_ErrorEventHandler Error { add { Events.Error += value; } remove { Events.Error -= value; } }
    public event _DSolnoVanEvents_KeyDownEventHandler KeyDown { add { Events.KeyDown += value; } remove { Events.KeyDown -= value; } }
    public event _DSolnoVanEvents_KeyPressEventHandler KeyPress { add { Events.KeyPress += value; } remove { Events.KeyPress -= value; } }
    public event _DSolnoVanEvents_KeyUpEventHandler KeyUp { add { Events.KeyUp += value; } remove { Events.KeyUp -= value; } }
    public event _DSolnoVanEvents_MouseDownEventHandler MouseDown { add { Events.MouseDown += value; } remove { Events.MouseDown -= value; } }
    public event _DSolnoVanEvents_MouseMoveEventHandler MouseMove { add { Events.MouseMove += value; } remove { Events.MouseMove -= value; } }
    public event _DSolnoVanEvents_MouseUpEventHandler MouseUp { add { Events.MouseUp += value; } remove { Events.MouseUp -= value; } }
    public event _DSolnoVanEvents_ToolTipEndEventHandler ToolTipEnd { add { Events.ToolTipEnd += value; } remove { Events.ToolTipEnd -= value; } }
    public event _DSolnoVanEvents_ToolTipBeginEventHandler ToolTipBegin { add { Events.ToolTipBegin += value; } remove { Events.ToolTipBegin -= value; } }
    public event _DSolnoVanEvents_EllipsesClickEventHandler EllipsesClick { add { Events.EllipsesClick += value; } remove { Events.EllipsesClick -= value; } }
    public event _DSolnoVanEvents_AfterUpdateEventHandler AfterUpdate { add { Events.AfterUpdate += value; } remove { Events.AfterUpdate -= value; } }
    public event _DSolnoVanEvents_BeforeLostFocusEventHandler BeforeLostFocus { add { Events.BeforeLostFocus += value; } remove { Events.BeforeLostFocus -= value; } }
    public event _DSolnoVanEvents_ChangeEventHandler Change { add { Events.Change += value; } remove { Events.Change -= value; } }
    public event _DSolnoVanEvents_StatusBarUpdateEventHandler StatusBarUpdate { add { Events.StatusBarUpdate += value; } remove { Events.StatusBarUpdate -= value; } }
    public event _DSolnoVanEvents_InvalidCharEventHandler InvalidChar { add { Events.InvalidChar += value; } remove { Events.InvalidChar -= value; } }
    public event _DSolnoVanEvents_DataReadEventHandler DataRead { add { Events.DataRead += value; } remove { Events.DataRead -= value; } }
    public event _DSolnoVanEvents_BeforeUpdateEventHandler BeforeUpdate { add { Events.BeforeUpdate += value; } remove { Events.BeforeUpdate -= value; } }
    public event _DSolnoVanEvents_DataErrorEventHandler DataError { add { Events.DataError += value; } remove { Events.DataError -= value; } }
    public event _DSolnoVanEvents_SpinClickEventHandler SpinClick { add { Events.SpinClick += value; } remove { Events.SpinClick -= value; } }
    public event _DSolnoVanEvents_CalClickEventHandler CalClick { add { Events.CalClick += value; } remove { Events.CalClick -= value; } }
    public event _DSolnoVanEvents_DropDownEventHandler DropDown { add { Events.DropDown += value; } remove { Events.DropDown -= value; } }
    public event _DSolnoVanEvents_CloseUpEventHandler CloseUp { add { Events.CloseUp += value; } remove { Events.CloseUp -= value; } }
    public event _DSolnoVanEvents_OnValidateEventHandler OnValidate { add { Events.OnValidate += value; } remove { Events.OnValidate -= value; } }
    public event _DSolnoVanEvents_FormatCalCaptionEventHandler FormatCalCaption { add { Events.FormatCalCaption += value; } remove { Events.FormatCalCaption -= value; } }
  }
}
