/*
 * Declares an empty subclass of TUniqueTypeModifier that adds no members.
 */
namespace Borland.Vcl {
    using Borland.Delphi;
    using Borland.Vcl.Units;
    
    
    public class UniqueOleVariantModifier : TUniqueTypeModifier
    {
    }
}
