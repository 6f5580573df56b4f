// The element types of the Classes unit's sets (the set types themselves are [Flags] enums).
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
}
