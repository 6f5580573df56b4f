// What Variants needs of TDateTime: its value, the days since 1899-12-30 (an OLE date).
namespace Borland.Delphi
{
	public partial struct TDateTime
	{
		public double Value;
	}
}
