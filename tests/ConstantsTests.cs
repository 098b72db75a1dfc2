/*
 * Checks that each xxxConstants enum member and the Int16 field of the matching Constants_ class
 * hold the same number, by walking a fixed table of pairs. Each pair puts the enum, boxed as
 * System.Enum, next to the short constant. One loop converts the enum to Int16 and compares the
 * two. Only pairs written into the table are checked: a member added to an enum or a constant
 * class goes untested until a pair for it is added here.
 */
using Xunit;

namespace SolnoVan.Tests {

  /// <summary>
  /// Holds a single Fact, so xUnit reports the whole table as one pass or one failure.
  /// </summary>
  public class ConstantsTests {
    /// <summary>
    /// Each enum and its Int16 constant class describe one property, so each named value must
    /// cross the COM boundary as the same number under both names.
    /// </summary>
    [Fact]
    public void EachEnumValueEqualsItsInt16Constant() {
      // Boxing every enum as System.Enum lets enums of different types share one array. The second
      // element must be a short, so a constant that is not an Int16, or an int constant outside
      // the Int16 range, stops this from compiling. DirectionConstants appears twice per member,
      // paired with both Constants_SpinDirection and Constants_MonthDirection, so the one enum
      // must agree with both classes. An enum value may appear in as many pairs as needed.
      var pairs = new (System.Enum, short)[] {
        (AlignmentConstants.LeftAlign, Constants_Alignment.gtAlignmentLeft),
        (AlignmentConstants.RightAlign, Constants_Alignment.gtAlignmentRight),
        (AppearanceConstants.gtFlat, Constants_Appearance.gtAppearanceFlat),
        (AppearanceConstants.gt3D, Constants_Appearance.gtAppearance3D),
        (BorderStyleConstants.None, Constants_BorderStyle.gtTextBorderStyleNone),
        (BorderStyleConstants.SingleLine, Constants_BorderStyle.gtTextBorderStyleSingle),
        (CalCaptionAlignmentConstants.LeftAlign, Constants_CalCaptionAlignment.gtCalCaptionAlignmentLeft),
        (CalCaptionAlignmentConstants.Centered, Constants_CalCaptionAlignment.gtCalCaptionAlignmentCentered),
        (CalCaptionAlignmentConstants.RightAlign, Constants_CalCaptionAlignment.gtCalCaptionAlignmentRight),
        (CalDayAlignmentConstants.LeftJustifyTop, Constants_CalDayAlignment.gtCalDayAlignmentLeftTop),
        (CalDayAlignmentConstants.LeftJustifyMiddle, Constants_CalDayAlignment.gtCalDayAlignmentLeftMiddle),
        (CalDayAlignmentConstants.LeftJustifyBottom, Constants_CalDayAlignment.gtCalDayAlignmentLeftBottom),
        (CalDayAlignmentConstants.RightJustifyTop, Constants_CalDayAlignment.gtCalDayAlignmentRightTop),
        (CalDayAlignmentConstants.RightJustifyMiddle, Constants_CalDayAlignment.gtCalDayAlignmentRightMiddle),
        (CalDayAlignmentConstants.RightJustifyBottom, Constants_CalDayAlignment.gtCalDayAlignmentRightBottom),
        (CalDayAlignmentConstants.CenterTop, Constants_CalDayAlignment.gtCalDayAlignmentCenterTop),
        (CalDayAlignmentConstants.CenterMiddle, Constants_CalDayAlignment.gtCalDayAlignmentCenterMiddle),
        (CalDayAlignmentConstants.CenterBottom, Constants_CalDayAlignment.gtCalDayAlignmentCenterBottom),
        (CaretStyleConstants.DefaultCaret, Constants_CaretStyle.gtCaretStyleDefault),
        (CaretStyleConstants.SolidCaret, Constants_CaretStyle.gtCaretStyleSolid),
        (CaretStyleConstants.GrayCaret, Constants_CaretStyle.gtCaretStyleGray),
        (CaretStyleConstants.TriangleCaret, Constants_CaretStyle.gtCaretStyleTriangle),
        (CaretStyleConstants.UnderlineCaret, Constants_CaretStyle.gtCaretStyleUnderline),
        (CaretStyleConstants.DottedCaret, Constants_CaretStyle.gtCaretStyleDotted),
        (CaretStyleConstants.CustomCaret, Constants_CaretStyle.gtCaretStyleCustom),
        (DirectionConstants.Down, Constants_SpinDirection.gtSpinDirectionDown),
        (DirectionConstants.Up, Constants_SpinDirection.gtSpinDirectionUp),
        (DirectionConstants.Down, Constants_MonthDirection.gtMonthDirectionPrev),
        (DirectionConstants.Up, Constants_MonthDirection.gtMonthDirectionNext),
        (DisplayAlignmentConstants.LeftAlign, Constants_DisplayAlignment.gtDisplayAlignmentLeft),
        (DisplayAlignmentConstants.Centered, Constants_DisplayAlignment.gtDisplayAlignmentCentered),
        (DisplayAlignmentConstants.RightAlign, Constants_DisplayAlignment.gtDisplayAlignmentRight),
        (DisplayAlignmentConstants.DASameAs, Constants_DisplayAlignment.gtDisplayAlignmentSameAs),
        (ErrorTypeConstants.NoError, Constants_ErrType.gtErrTypeNoError),
        (ErrorTypeConstants.NullNotAllowed, Constants_ErrType.gtErrTypeNullNotAllowed),
        (ErrorTypeConstants.DataReadError, Constants_ErrType.gtErrTypeDataReadError),
        (ErrorTypeConstants.CharRequired, Constants_ErrType.gtErrTypeCharRequired),
        (ErrorTypeConstants.BadType, Constants_ErrType.gtErrTypeBadType),
        (ErrorTypeConstants.InvalidRange, Constants_ErrType.gtErrTypeInvalidRange),
        (ErrorTypeConstants.NotWeekday, Constants_ErrType.gtErrTypeNotWeekday),
        (ErrorTypeConstants.NotWeekend, Constants_ErrType.gtErrTypeNotWeekend),
        (ErrorTypeConstants.NotNegative, Constants_ErrType.gtErrTypeNotNegative),
        (ErrorTypeConstants.NotPositive, Constants_ErrType.gtErrTypeNotPositive),
        (ErrorTypeConstants.NotNonZero, Constants_ErrType.gtErrTypeNotNonZero),
        (ErrorTypeConstants.UserError, Constants_ErrType.gtErrTypeUserError),
        (Mask24HourTimeConstants.SystemDefault, Constants_Mask24HourTime.gtMask24HourTimeSystemDefault),
        (Mask24HourTimeConstants.Hour12, Constants_Mask24HourTime.gtMask24HourTime12Hour),
        (Mask24HourTimeConstants.Hour24, Constants_Mask24HourTime.gtMask24HourTime24Hour),
        (MaskCenturyConstants.SystemDefault, Constants_MaskCentury.gtMaskCenturySystemDefault),
        (MaskCenturyConstants.Digit2, Constants_MaskCentury.gtMaskCenturyNone),
        (MaskCenturyConstants.Digit4, Constants_MaskCentury.gtMaskCenturyFull),
        (MaskDateOrderConstants.SystemDefault, Constants_MaskDateOrder.solnoVanOrderSystemDefault),
        (MaskDateOrderConstants.MDY, Constants_MaskDateOrder.solnoVanOrderMDY),
        (MaskDateOrderConstants.DMY, Constants_MaskDateOrder.solnoVanOrderDMY),
        (MaskDateOrderConstants.YMD, Constants_MaskDateOrder.solnoVanOrderYMD),
        (MaskShowTimeMarkerConstants.None, Constants_MaskShowTimeMarker.gtMaskShowTimeMarkerNone),
        (MaskShowTimeMarkerConstants.LeftOfTime, Constants_MaskShowTimeMarker.gtMaskShowTimeMarkerLeftOfTime),
        (MaskShowTimeMarkerConstants.RightOfTime, Constants_MaskShowTimeMarker.gtMaskShowTimeMarkerRightOfTime),
        (MaskShowTimeMarkerConstants.SystemDefault, Constants_MaskShowTimeMarker.gtMaskShowTimeMarkerSystemDefault),
        (MaskTypeConstants.UseDate, Constants_MaskType.gtMaskTypeDate),
        (MaskTypeConstants.UseTime, Constants_MaskType.gtMaskTypeTime),
        (MaskTypeConstants.Both, Constants_MaskType.gtMaskTypeBoth),
        (SpinIncrementConstants.Day, Constants_SpinIncrement.gtSpinIncrementDay),
        (SpinIncrementConstants.Week, Constants_SpinIncrement.gtSpinIncrementWeek),
        (SpinIncrementConstants.Month, Constants_SpinIncrement.gtSpinIncrementMonth),
        (SpinIncrementConstants.Year, Constants_SpinIncrement.gtSpinIncrementYear),
        (SpinIncrementConstants.Second, Constants_SpinIncrement.gtSpinIncrementSecond),
        (SpinIncrementConstants.Minute, Constants_SpinIncrement.gtSpinIncrementMinute),
        (SpinIncrementConstants.Hour, Constants_SpinIncrement.gtSpinIncrementHour),
        (ValidateTypeConstants.None, Constants_ValidateType.gtValidateTypeNone),
        (ValidateTypeConstants.Within, Constants_ValidateType.gtValidateTypeWithin),
        (ValidateTypeConstants.Outside, Constants_ValidateType.gtValidateTypeOutside),
        (ValidateTypeConstants.Weekday, Constants_ValidateType.gtValidateTypeWeekday),
        (ValidateTypeConstants.Weekend, Constants_ValidateType.gtValidateTypeWeekend),
      };
      // Walks the pairs in table order. The first mismatch throws from Assert.True, so pairs after
      // it go unchecked in that run.
      foreach (var (value, constant) in pairs) {
        // Convert.ToInt16 reads the enum's underlying value through IConvertible. When that value
        // lies outside Int16, it throws OverflowException instead of failing the assertion. The
        // message gives the enum type, then the member as Enum.ToString spells it, which is the
        // bare number for a value with no name, then the constant it was compared with.
        Assert.True(System.Convert.ToInt16(value) == constant, $"{value.GetType().Name}.{value} is not {constant}");
      }
    }
  }
}
