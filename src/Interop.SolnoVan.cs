namespace SolnoVan {

  /// <summary>
  /// Receives the component's events and forwards each to the delegate stored in the matching
  /// field. ClassInterfaceType.None means no class interface is generated, so COM clients reach
  /// this object only through _DSolnoVanEvents.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class _DSolnoVanEvents_SinkHelper : _DSolnoVanEvents {
    /// <summary>
    /// Each delegate field is public and starts null. Each can hold a single delegate or a combined
    /// one. A null field means the matching event is received and ignored.
    /// </summary>
    public _DSolnoVanEvents_FormatCalCaptionEventHandler m_FormatCalCaptionDelegate;

    public _DSolnoVanEvents_OnValidateEventHandler m_OnValidateDelegate;

    public _DSolnoVanEvents_CloseUpEventHandler m_CloseUpDelegate;

    public _DSolnoVanEvents_DropDownEventHandler m_DropDownDelegate;

    public _DSolnoVanEvents_CalClickEventHandler m_CalClickDelegate;

    public _DSolnoVanEvents_SpinClickEventHandler m_SpinClickDelegate;

    public _DSolnoVanEvents_DataErrorEventHandler m_DataErrorDelegate;

    public _DSolnoVanEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;

    public _DSolnoVanEvents_DataReadEventHandler m_DataReadDelegate;

    public _DSolnoVanEvents_InvalidCharEventHandler m_InvalidCharDelegate;

    public _DSolnoVanEvents_StatusBarUpdateEventHandler m_StatusBarUpdateDelegate;

    public _DSolnoVanEvents_ChangeEventHandler m_ChangeDelegate;

    public _DSolnoVanEvents_BeforeLostFocusEventHandler m_BeforeLostFocusDelegate;

    public _DSolnoVanEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;

    public _DSolnoVanEvents_EllipsesClickEventHandler m_EllipsesClickDelegate;

    public _DSolnoVanEvents_ToolTipBeginEventHandler m_ToolTipBeginDelegate;

    public _DSolnoVanEvents_ToolTipEndEventHandler m_ToolTipEndDelegate;

    public _DSolnoVanEvents_MouseUpEventHandler m_MouseUpDelegate;

    public _DSolnoVanEvents_MouseMoveEventHandler m_MouseMoveDelegate;

    public _DSolnoVanEvents_MouseDownEventHandler m_MouseDownDelegate;

    public _DSolnoVanEvents_KeyUpEventHandler m_KeyUpDelegate;

    public _DSolnoVanEvents_KeyPressEventHandler m_KeyPressDelegate;

    public _DSolnoVanEvents_KeyDownEventHandler m_KeyDownDelegate;

    public _DSolnoVanEvents_ErrorEventHandler m_ErrorDelegate;

    public _DSolnoVanEvents_DblClickEventHandler m_DblClickDelegate;

    public _DSolnoVanEvents_ClickEventHandler m_ClickDelegate;

    /// <summary>
    /// Holds the connection cookie for this sink. It starts at 0, and the code that sets up the
    /// connection is expected to store the cookie here so the same connection can be removed later.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// Text is passed by reference, so any value the handler assigns goes back to the component.
    /// With no handler, Text is left as the component sent it.
    /// </summary>
    public void FormatCalCaption(System.DateTime DateValue, ref string Text) {
      if (m_FormatCalCaptionDelegate != null) {
        m_FormatCalCaptionDelegate(DateValue, ref Text);
        return;
      }
    }

    /// <summary>
    /// Valid is passed by reference, so the handler's value goes back to the component. With no
    /// handler, Valid is left as the component sent it.
    /// </summary>
    public void OnValidate(string Text, ref short Valid) {
      if (m_OnValidateDelegate != null) {
        m_OnValidateDelegate(Text, ref Valid);
        return;
      }
    }

    public void CloseUp() {
      if (m_CloseUpDelegate != null) {
        m_CloseUpDelegate();
        return;
      }
    }

    public void DropDown() {
      if (m_DropDownDelegate != null) {
        m_DropDownDelegate();
        return;
      }
    }

    public void CalClick() {
      if (m_CalClickDelegate != null) {
        m_CalClickDelegate();
        return;
      }
    }

    public void SpinClick(short Direction) {
      if (m_SpinClickDelegate != null) {
        m_SpinClickDelegate(Direction);
        return;
      }
    }

    public void DataError(short ErrorType, string ErrorText) {
      if (m_DataErrorDelegate != null) {
        m_DataErrorDelegate(ErrorType, ErrorText);
        return;
      }
    }

    /// <summary>
    /// NewValue and Cancel are both passed by reference. Whatever the handler writes to them goes back
    /// to the component. With no handler, both are left unchanged.
    /// </summary>
    public void BeforeUpdate(ref object NewValue, ref bool Cancel) {
      if (m_BeforeUpdateDelegate != null) {
        m_BeforeUpdateDelegate(ref NewValue, ref Cancel);
        return;
      }
    }

    /// <summary>
    /// This method follows the same rule as BeforeUpdate. NewValue and DataChanged are passed by reference
    /// and are left unchanged when no handler is set.
    /// </summary>
    public void DataRead(ref object NewValue, ref bool DataChanged) {
      if (m_DataReadDelegate != null) {
        m_DataReadDelegate(ref NewValue, ref DataChanged);
        return;
      }
    }

    public void InvalidChar(string Char, short Position) {
      if (m_InvalidCharDelegate != null) {
        m_InvalidCharDelegate(Char, Position);
        return;
      }
    }

    /// <summary>
    /// DisplayText and Cancel are passed by reference and go back to the component. Restore is passed in
    /// only.
    /// </summary>
    public void StatusBarUpdate(bool Restore, ref string DisplayText, ref bool Cancel) {
      if (m_StatusBarUpdateDelegate != null) {
        m_StatusBarUpdateDelegate(Restore, ref DisplayText, ref Cancel);
        return;
      }
    }

    public void Change() {
      if (m_ChangeDelegate != null) {
        m_ChangeDelegate();
        return;
      }
    }

    /// <summary>
    /// Cancel is passed by reference, so the handler's value goes back to the component. With no
    /// handler, Cancel is left unchanged.
    /// </summary>
    public void BeforeLostFocus(ref bool Cancel) {
      if (m_BeforeLostFocusDelegate != null) {
        m_BeforeLostFocusDelegate(ref Cancel);
        return;
      }
    }

    public void AfterUpdate() {
      if (m_AfterUpdateDelegate != null) {
        m_AfterUpdateDelegate();
        return;
      }
    }

    public void EllipsesClick() {
      if (m_EllipsesClickDelegate != null) {
        m_EllipsesClickDelegate();
        return;
      }
    }

    /// <summary>
    /// Cancel is passed by reference, so the handler's value goes back to the component. With no
    /// handler, Cancel is left unchanged.
    /// </summary>
    public void ToolTipBegin(ref bool Cancel) {
      if (m_ToolTipBeginDelegate != null) {
        m_ToolTipBeginDelegate(ref Cancel);
        return;
      }
    }

    public void ToolTipEnd() {
      if (m_ToolTipEndDelegate != null) {
        m_ToolTipEndDelegate();
        return;
      }
    }

    public void MouseUp(short Button, short Shift, int X, int Y) {
      if (m_MouseUpDelegate != null) {
        m_MouseUpDelegate(Button, Shift, X, Y);
        return;
      }
    }

    public void MouseMove(short Button, short Shift, int X, int Y) {
      if (m_MouseMoveDelegate != null) {
        m_MouseMoveDelegate(Button, Shift, X, Y);
        return;
      }
    }

    public void MouseDown(short Button, short Shift, int X, int Y) {
      if (m_MouseDownDelegate != null) {
        m_MouseDownDelegate(Button, Shift, X, Y);
        return;
      }
    }

    /// <summary>
    /// KeyCode is passed by reference, so the handler can replace it. Shift is passed in only.
    /// </summary>
    public void KeyUp(ref short KeyCode, short Shift) {
      if (m_KeyUpDelegate != null) {
        m_KeyUpDelegate(ref KeyCode, Shift);
        return;
      }
    }

    /// <summary>
    /// KeyAscii is passed by reference, so the handler can replace it.
    /// </summary>
    public void KeyPress(ref short KeyAscii) {
      if (m_KeyPressDelegate != null) {
        m_KeyPressDelegate(ref KeyAscii);
        return;
      }
    }

    public void KeyDown(ref short KeyCode, short Shift) {
      if (m_KeyDownDelegate != null) {
        m_KeyDownDelegate(ref KeyCode, Shift);
        return;
      }
    }

    /// <summary>
    /// Description and CancelDisplay are passed by reference and go back to the component. The
    /// other error fields are passed in only.
    /// </summary>
    public void Error(short Number, ref string Description, int sCode, string Source, string HelpFile, int HelpContext, ref bool CancelDisplay) {
      if (m_ErrorDelegate != null) {
        m_ErrorDelegate(Number, ref Description, sCode, Source, HelpFile, HelpContext, ref CancelDisplay);
        return;
      }
    }

    public void DblClick() {
      if (m_DblClickDelegate != null) {
        m_DblClickDelegate();
        return;
      }
    }

    public void Click() {
      if (m_ClickDelegate != null) {
        m_ClickDelegate();
        return;
      }
    }

    /// <summary>
    /// The constructor is internal, so only code in this assembly can create a sink. It sets the
    /// cookie to 0 and every delegate to null, so all events are ignored until handlers are
    /// assigned.
    /// </summary>
    internal _DSolnoVanEvents_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_FormatCalCaptionDelegate = null;
      this.m_OnValidateDelegate = null;
      this.m_CloseUpDelegate = null;
      this.m_DropDownDelegate = null;
      this.m_CalClickDelegate = null;
      this.m_SpinClickDelegate = null;
      this.m_DataErrorDelegate = null;
      this.m_BeforeUpdateDelegate = null;
      this.m_DataReadDelegate = null;
      this.m_InvalidCharDelegate = null;
      this.m_StatusBarUpdateDelegate = null;
      this.m_ChangeDelegate = null;
      this.m_BeforeLostFocusDelegate = null;
      this.m_AfterUpdateDelegate = null;
      this.m_EllipsesClickDelegate = null;
      this.m_ToolTipBeginDelegate = null;
      this.m_ToolTipEndDelegate = null;
      this.m_MouseUpDelegate = null;
      this.m_MouseMoveDelegate = null;
      this.m_MouseDownDelegate = null;
      this.m_KeyUpDelegate = null;
      this.m_KeyPressDelegate = null;
      this.m_KeyDownDelegate = null;
      this.m_ErrorDelegate = null;
      this.m_DblClickDelegate = null;
      this.m_ClickDelegate = null;
    }
  }
}
