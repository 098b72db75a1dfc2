/*
 * Turns adding and removing handlers on _DSolnoVanEvents_Event into connection-point calls on the
 * control. Every event accessor goes through Add or Remove, and the two differ only in the lambda
 * that writes or reads one delegate field of a _DSolnoVanEvents_SinkHelper. Add finds the
 * connection point on first use, advises one new sink per handler and keeps it in a list. Remove
 * finds the handler in that list, unadvises its sink by cookie and drops it. Both methods touch
 * the list and the cached connection point only inside a lock on the list.
 */
namespace SolnoVan {

  /// <summary>
  /// Connects the handlers of _DSolnoVanEvents_Event to the control. The runtime creates it from
  /// the control object, as ComEventInterface on _DSolnoVanEvents_Event names it. Each handler
  /// added gets its own sink, advised on the control's connection point for _DSolnoVanEvents;
  /// removing the handler unadvises that sink alone.
  /// </summary>
  internal sealed class _DSolnoVanEvents_EventProvider : _DSolnoVanEvents_Event {
    private readonly System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

    /// <summary>
    /// Null until the first Add, then kept even after every sink is removed.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// One sink per added handler, in the order added, each holding its cookie and a single event's
    /// delegate. The list is also the lock for every change to it and to the connection point.
    /// </summary>
    private readonly System.Collections.Generic.List<_DSolnoVanEvents_SinkHelper> m_aEventSinkHelpers = new System.Collections.Generic.List<_DSolnoVanEvents_SinkHelper>();

    internal _DSolnoVanEvents_EventProvider(object control) {
      // The cast throws when the object is not a connection point container, so such a control
      // fails here rather than at the first added handler.
      this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)control;
    }

    /// <summary>
    /// Finds the connection point once, then advises a new sink, keeps its cookie in m_dwCookie
    /// and lets setDelegate store the handler in the sink's field for the event.
    /// </summary>
    private void Add(System.Action<_DSolnoVanEvents_SinkHelper> setDelegate) {
      lock (m_aEventSinkHelpers) {
        if (m_ConnectionPoint == null) {
          System.Guid iid = typeof(_DSolnoVanEvents).GUID;
          m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
        }
        _DSolnoVanEvents_SinkHelper sink = new _DSolnoVanEvents_SinkHelper();
        m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
        // Fills exactly one field, so adding the same handler twice makes two sinks and two
        // connections.
        setDelegate(sink);
        m_aEventSinkHelpers.Add(sink);
      }
    }

    /// <summary>
    /// Unadvises and drops the kept sink whose field for the event, read by getDelegate, equals
    /// handler. A handler that was never added matches no sink and changes nothing.
    /// </summary>
    private void Remove(System.Delegate handler, System.Func<_DSolnoVanEvents_SinkHelper, System.Delegate> getDelegate) {
      lock (m_aEventSinkHelpers) {
        // Find returns the earliest match, so each removal of a handler that was added twice
        // unadvises one connection, oldest first. Delegate Equals compares target and method, so a
        // fresh lambda with the same body matches nothing. The null check skips sinks of other
        // events, and Equals(null) is false, so removing null changes nothing.
        _DSolnoVanEvents_SinkHelper sink = m_aEventSinkHelpers.Find(s => (getDelegate(s) != null) && getDelegate(s).Equals(handler));
        // A miss returns before m_ConnectionPoint is read, which matters when nothing was ever
        // added and it is still null.
        if (sink == null) {
          return;
        }
        // Unadvise runs before the sink leaves the list, so if it throws, the sink stays listed.
        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
        m_aEventSinkHelpers.Remove(sink);
      }
    }

    /// <summary>
    /// Each event's setter and getter must name the same sink field, or Remove never finds what Add
    /// stored.
    /// </summary>
    public event _DSolnoVanEvents_ClickEventHandler Click {
      add { Add(s => s.m_ClickDelegate = value); }
      remove { Remove(value, s => s.m_ClickDelegate); }
    }

    public event _DSolnoVanEvents_DblClickEventHandler DblClick {
      add { Add(s => s.m_DblClickDelegate = value); }
      remove { Remove(value, s => s.m_DblClickDelegate); }
    }

    public event _DSolnoVanEvents_ErrorEventHandler Error {
      add { Add(s => s.m_ErrorDelegate = value); }
      remove { Remove(value, s => s.m_ErrorDelegate); }
    }

    public event _DSolnoVanEvents_KeyDownEventHandler KeyDown {
      add { Add(s => s.m_KeyDownDelegate = value); }
      remove { Remove(value, s => s.m_KeyDownDelegate); }
    }

    public event _DSolnoVanEvents_KeyPressEventHandler KeyPress {
      add { Add(s => s.m_KeyPressDelegate = value); }
      remove { Remove(value, s => s.m_KeyPressDelegate); }
    }

    public event _DSolnoVanEvents_KeyUpEventHandler KeyUp {
      add { Add(s => s.m_KeyUpDelegate = value); }
      remove { Remove(value, s => s.m_KeyUpDelegate); }
    }

    public event _DSolnoVanEvents_MouseDownEventHandler MouseDown {
      add { Add(s => s.m_MouseDownDelegate = value); }
      remove { Remove(value, s => s.m_MouseDownDelegate); }
    }

    public event _DSolnoVanEvents_MouseMoveEventHandler MouseMove {
      add { Add(s => s.m_MouseMoveDelegate = value); }
      remove { Remove(value, s => s.m_MouseMoveDelegate); }
    }

    public event _DSolnoVanEvents_MouseUpEventHandler MouseUp {
      add { Add(s => s.m_MouseUpDelegate = value); }
      remove { Remove(value, s => s.m_MouseUpDelegate); }
    }

    public event _DSolnoVanEvents_ToolTipEndEventHandler ToolTipEnd {
      add { Add(s => s.m_ToolTipEndDelegate = value); }
      remove { Remove(value, s => s.m_ToolTipEndDelegate); }
    }

    public event _DSolnoVanEvents_ToolTipBeginEventHandler ToolTipBegin {
      add { Add(s => s.m_ToolTipBeginDelegate = value); }
      remove { Remove(value, s => s.m_ToolTipBeginDelegate); }
    }

    public event _DSolnoVanEvents_EllipsesClickEventHandler EllipsesClick {
      add { Add(s => s.m_EllipsesClickDelegate = value); }
      remove { Remove(value, s => s.m_EllipsesClickDelegate); }
    }

    public event _DSolnoVanEvents_AfterUpdateEventHandler AfterUpdate {
      add { Add(s => s.m_AfterUpdateDelegate = value); }
      remove { Remove(value, s => s.m_AfterUpdateDelegate); }
    }

    public event _DSolnoVanEvents_BeforeLostFocusEventHandler BeforeLostFocus {
      add { Add(s => s.m_BeforeLostFocusDelegate = value); }
      remove { Remove(value, s => s.m_BeforeLostFocusDelegate); }
    }

    public event _DSolnoVanEvents_ChangeEventHandler Change {
      add { Add(s => s.m_ChangeDelegate = value); }
      remove { Remove(value, s => s.m_ChangeDelegate); }
    }

    public event _DSolnoVanEvents_StatusBarUpdateEventHandler StatusBarUpdate {
      add { Add(s => s.m_StatusBarUpdateDelegate = value); }
      remove { Remove(value, s => s.m_StatusBarUpdateDelegate); }
    }

    public event _DSolnoVanEvents_InvalidCharEventHandler InvalidChar {
      add { Add(s => s.m_InvalidCharDelegate = value); }
      remove { Remove(value, s => s.m_InvalidCharDelegate); }
    }

    public event _DSolnoVanEvents_DataReadEventHandler DataRead {
      add { Add(s => s.m_DataReadDelegate = value); }
      remove { Remove(value, s => s.m_DataReadDelegate); }
    }

    public event _DSolnoVanEvents_BeforeUpdateEventHandler BeforeUpdate {
      add { Add(s => s.m_BeforeUpdateDelegate = value); }
      remove { Remove(value, s => s.m_BeforeUpdateDelegate); }
    }

    public event _DSolnoVanEvents_DataErrorEventHandler DataError {
      add { Add(s => s.m_DataErrorDelegate = value); }
      remove { Remove(value, s => s.m_DataErrorDelegate); }
    }

    public event _DSolnoVanEvents_SpinClickEventHandler SpinClick {
      add { Add(s => s.m_SpinClickDelegate = value); }
      remove { Remove(value, s => s.m_SpinClickDelegate); }
    }

    public event _DSolnoVanEvents_CalClickEventHandler CalClick {
      add { Add(s => s.m_CalClickDelegate = value); }
      remove { Remove(value, s => s.m_CalClickDelegate); }
    }

    public event _DSolnoVanEvents_DropDownEventHandler DropDown {
      add { Add(s => s.m_DropDownDelegate = value); }
      remove { Remove(value, s => s.m_DropDownDelegate); }
    }

    public event _DSolnoVanEvents_CloseUpEventHandler CloseUp {
      add { Add(s => s.m_CloseUpDelegate = value); }
      remove { Remove(value, s => s.m_CloseUpDelegate); }
    }

    public event _DSolnoVanEvents_OnValidateEventHandler OnValidate {
      add { Add(s => s.m_OnValidateDelegate = value); }
      remove { Remove(value, s => s.m_OnValidateDelegate); }
    }

    public event _DSolnoVanEvents_FormatCalCaptionEventHandler FormatCalCaption {
      add { Add(s => s.m_FormatCalCaptionDelegate = value); }
      remove { Remove(value, s => s.m_FormatCalCaptionDelegate); }
    }
  }
}
