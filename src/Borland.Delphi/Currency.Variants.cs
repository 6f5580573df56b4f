// What Variants needs of Currency: its value, a fixed-point amount.
namespace Borland.Delphi
{
	public partial struct Currency
	{
		public decimal Value;
	}
}
