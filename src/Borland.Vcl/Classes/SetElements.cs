// The element types of the sets that System/Classes.cs and Borland.Vcl.cs declare (the set
// types themselves are [Flags] enums).
namespace Borland.Vcl
{
	public enum ComponentState : byte
	{
		csLoading, csReading, csWriting, csDestroying, csDesigning, csAncestor,
		csUpdating, csFixups, csFreeNotification, csInline, csDesignInstance, csNotificationSent
	}

	public enum ComponentStyle : byte
	{
		csInheritable, csCheckPropAvail, csSubComponent, csTransient
	}

	public enum ShiftState : byte
	{
		ssShift, ssAlt, ssCtrl, ssLeft, ssRight, ssMiddle, ssDouble
	}

	public enum StringListStyle : byte
	{
		sdDelimiter, sdQuoteChar, sdNameValueSeparator, sdLineBreak, sdStrictDelimiter
	}

	public enum ReplaceFlags : byte
	{
		rfReplaceAll, rfIgnoreCase
	}

	public enum OwnerDrawState : byte
	{
		odSelected, odGrayed, odDisabled, odChecked, odFocused, odDefault, odHotLight, odInactive,
		odNoAccel, odNoFocusRect, odReserved1, odReserved2, odComboBoxEdit
	}
}
