/*
 * Gives OleVariant values the operators, conversions and indexing that Variant has, by forwarding
 * them to VariantHelper. Each operator method converts its OleVariant arguments to Variant using
 * the identity conversion at the end of the class. It then calls the matching VariantHelper member
 * and turns a Variant result back into an OleVariant; comparisons return VariantHelper's bool
 * unchanged. Conversions to short, sbyte, byte and ushort first read an int and range-check it
 * before narrowing. The two instance methods apply the static indexer to the helped value held in
 * FInstance.
 */
namespace Borland.Vcl {
    using Borland.Delphi;
    using Borland.Delphi.System;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    /// <summary>
    /// TClassHelper attaches these members to OleVariant. DefaultMember names Items as the default
    /// member, so indexed access resolves to get_Items and set_Items.
    /// </summary>
    [TClassHelper(typeof(OleVariant)), TUnitName("Borland.Vcl.Variants"), ComVisible(false), DefaultMember("Items"), CLSCompliant(false)]
    public class OleVariantHelper : TClassHelperBase
    {
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object get_Items([OleVariant] object Self, [In] params int[] AIndices)
        {
            // Reads one element by passing the index list unchanged to Variant's indexer. The
            // element comes back as a Variant and is wrapped as an OleVariant.
            object __result = op_Implicit(VariantHelper.get_Items(op_Implicit(Self), AIndices));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static void set_Items([OleVariant] object Self, [In] int[] AIndices, [In, OleVariant] object AValue)
        {
            // Stores AValue at the given indices through Variant's indexer. Both the target and
            // the new value are viewed as Variant first. The indices are not params here, so
            // callers pass an explicit array.
            VariantHelper.set_Items(op_Implicit(Self), AIndices, op_Implicit(AValue));
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Increment([In, OleVariant] object AValue)
        {
            // Increment works on a temporary: the operand is converted, VariantHelper computes the
            // next value into the temporary, and that result is converted back. This method never
            // reassigns AValue itself.
            object ATmpValue = op_Implicit(AValue);
            ATmpValue = VariantHelper.op_Increment(ATmpValue);
            object __result = op_Implicit(ATmpValue);
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Decrement([In, OleVariant] object AValue)
        {
            // Same temporary-based flow as op_Increment, using VariantHelper.op_Decrement instead.
            object ATmpValue = op_Implicit(AValue);
            ATmpValue = VariantHelper.op_Decrement(ATmpValue);
            object __result = op_Implicit(ATmpValue);
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Trunc([In, OleVariant] object AValue)
        {
            // Returns the Variant Trunc result wrapped as an OleVariant with no further change.
            object __result = op_Implicit(VariantHelper.op_Trunc(op_Implicit(AValue)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Round([In, OleVariant] object AValue)
        {
            // The rounding rule is the one in VariantHelper.op_Round. This wrapper only converts
            // the argument and the result.
            object __result = op_Implicit(VariantHelper.op_Round(op_Implicit(AValue)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_UnaryNegation([In, OleVariant] object AValue)
        {
            // Unary minus and plus convert, forward and rewrap in a single expression, without the
            // temporary that increment and decrement use.
            object __result = op_Implicit(VariantHelper.op_UnaryNegation(op_Implicit(AValue)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_UnaryPlus([In, OleVariant] object AValue)
        {
            object __result = op_Implicit(VariantHelper.op_UnaryPlus(op_Implicit(AValue)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Addition([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            // The binary operators convert both operands before the call, so any promotion between
            // the two operand types happens in VariantHelper, not in this class.
            object __result = op_Implicit(VariantHelper.op_Addition(op_Implicit(ALeft), op_Implicit(ARight)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Subtraction([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            object __result = op_Implicit(VariantHelper.op_Subtraction(op_Implicit(ALeft), op_Implicit(ARight)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Multiply([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            object __result = op_Implicit(VariantHelper.op_Multiply(op_Implicit(ALeft), op_Implicit(ARight)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Division([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            // Division and op_IntDivide forward to separate VariantHelper operators, so real and
            // integer division stay distinct for OleVariant just as for Variant.
            object __result = op_Implicit(VariantHelper.op_Division(op_Implicit(ALeft), op_Implicit(ARight)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_IntDivide([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            object __result = op_Implicit(VariantHelper.op_IntDivide(op_Implicit(ALeft), op_Implicit(ARight)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Modulus([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            // The remainder comes from VariantHelper.op_Modulus applied to the two converted
            // operands.
            object __result = op_Implicit(VariantHelper.op_Modulus(op_Implicit(ALeft), op_Implicit(ARight)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_LogicalNot([In, OleVariant] object AValue)
        {
            // The logical operators follow the same convert, forward and rewrap pattern as the
            // arithmetic ones. Their result is an OleVariant, not a bool.
            object __result = op_Implicit(VariantHelper.op_LogicalNot(op_Implicit(AValue)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_LogicalAnd([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            // Both operands are always converted and passed to VariantHelper, so there is no
            // short-circuit skipping of the right operand at this level.
            object __result = op_Implicit(VariantHelper.op_LogicalAnd(op_Implicit(ALeft), op_Implicit(ARight)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_LogicalOr([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            object __result = op_Implicit(VariantHelper.op_LogicalOr(op_Implicit(ALeft), op_Implicit(ARight)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_ExclusiveOr([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            // Exclusive or is forwarded the same way as and and or.
            object __result = op_Implicit(VariantHelper.op_ExclusiveOr(op_Implicit(ALeft), op_Implicit(ARight)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_LeftShift([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            // The shift count is also taken as an OleVariant and converted, so it reaches
            // VariantHelper as a Variant just like the shifted value.
            object __result = op_Implicit(VariantHelper.op_LeftShift(op_Implicit(ALeft), op_Implicit(ARight)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_RightShift([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            object __result = op_Implicit(VariantHelper.op_RightShift(op_Implicit(ALeft), op_Implicit(ARight)));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static bool op_Equality([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            // Comparisons return VariantHelper's bool directly, so no conversion back to
            // OleVariant is needed.
            bool __result = VariantHelper.op_Equality(op_Implicit(ALeft), op_Implicit(ARight));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static bool op_Inequality([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            // Inequality is forwarded to its own VariantHelper operator rather than computed by
            // negating op_Equality here.
            bool __result = VariantHelper.op_Inequality(op_Implicit(ALeft), op_Implicit(ARight));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static bool op_LessThan([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            // Ordering comparisons pass both converted operands unchanged, and their result comes
            // straight from VariantHelper.
            bool __result = VariantHelper.op_LessThan(op_Implicit(ALeft), op_Implicit(ARight));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static bool op_LessThanOrEqual([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            bool __result = VariantHelper.op_LessThanOrEqual(op_Implicit(ALeft), op_Implicit(ARight));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static bool op_GreaterThan([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            bool __result = VariantHelper.op_GreaterThan(op_Implicit(ALeft), op_Implicit(ARight));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static bool op_GreaterThanOrEqual([In, OleVariant] object ALeft, [In, OleVariant] object ARight)
        {
            bool __result = VariantHelper.op_GreaterThanOrEqual(op_Implicit(ALeft), op_Implicit(ARight));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] System.DBNull AValue)
        {
            // Conversions into OleVariant first build a Variant through the matching
            // VariantHelper.op_Implicit overload, then wrap it with the identity conversion at the
            // end of the class.
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] short AValue)
        {
            // Each source type picks its own VariantHelper overload, so the Variant that results
            // keeps the type of the source value.
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] int AValue)
        {
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] float AValue)
        {
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] double AValue)
        {
            // Plain double conversion. A separate overload further down takes a double marked
            // Extended and calls its own VariantHelper conversion.
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] System.DateTime AValue)
        {
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] string AValue)
        {
            // String is handled here; AnsiString has its own overload below.
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] bool AValue)
        {
            // Booleans use the bool overload of VariantHelper.op_Implicit, separate from the
            // integer overloads.
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] decimal AValue)
        {
            // Decimal values go through VariantHelper's decimal overload; Currency has its own
            // conversion further down.
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] sbyte AValue)
        {
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] byte AValue)
        {
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] ushort AValue)
        {
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] uint AValue)
        {
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] long AValue)
        {
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] ulong AValue)
        {
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] char AValue)
        {
            // Characters use their own overload and are not routed through the string conversion.
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] TDateTime AValue)
        {
            // TDateTime and System.DateTime each have a conversion, so both date types can become
            // an OleVariant.
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] Currency AValue)
        {
            // Currency is converted through its own VariantHelper overload, distinct from decimal.
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In, Extended] double AValue)
        {
            // Counterpart of the double conversion above for a parameter marked Extended.
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] byte[] AValue)
        {
            // Byte arrays are passed as they are to the byte[] overload of
            // VariantHelper.op_Implicit.
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In] AnsiString AValue)
        {
            // AnsiString values are converted through VariantHelper's AnsiString overload.
            object __result = op_Implicit(VariantHelper.op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static System.DBNull op_Implicit([In, OleVariant] object AValue)
        {
            // Conversions out of OleVariant reverse the flow. The value is viewed as a Variant,
            // and the matching VariantHelper conversion produces the target type.
            System.DBNull __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static short op_Implicit([In, OleVariant] object AValue)
        {
            short __result;
            // VariantHelper supplies an int, which must fit in short before it is narrowed.
            int ATmpRes = VariantHelper.op_Implicit(op_Implicit(AValue));
            // Subtracting short.MinValue shifts the allowed range to 0..65535, and the unsigned
            // cast turns negatives into huge values, so one compare tests both ends. For example,
            // 40000 becomes 72768 and throws, -32768 becomes 0 and passes, and -40000 wraps to
            // 4294960064 and throws.
            if (((uint)(ATmpRes - (int)(short.MinValue))) > 65535u) {
                // An out-of-range value throws the exception object returned by
                // Borland.Delphi.Units.System.ale().
                throw ((Exception)(Borland.Delphi.Units.System.ale()));
            }
             // The cast cannot lose bits here, because the range check above has passed.
             __result = ((short)(ATmpRes));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static int op_Implicit([In, OleVariant] object AValue)
        {
            // The int result is returned as it is, since it already has the target type.
            int __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static float op_Implicit([In, OleVariant] object AValue)
        {
            // Single-precision results come from VariantHelper's float conversion directly.
            float __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static double op_Implicit([In, OleVariant] object AValue)
        {
            double __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static System.DateTime op_Implicit([In, OleVariant] object AValue)
        {
            // The System.DateTime result comes from VariantHelper; the TDateTime conversion
            // further down is separate.
            System.DateTime __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static string op_Implicit([In, OleVariant] object AValue)
        {
            string __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static bool op_Implicit([In, OleVariant] object AValue)
        {
            // Boolean conversion is forwarded entirely to VariantHelper.
            bool __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static decimal op_Implicit([In, OleVariant] object AValue)
        {
            decimal __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static sbyte op_Implicit([In, OleVariant] object AValue)
        {
            sbyte __result;
            int ATmpRes = VariantHelper.op_Implicit(op_Implicit(AValue));
            // Same shifted unsigned check for sbyte. Adding 128 maps -128..127 to 0..255, so 200
            // becomes 328 and throws, while -1 becomes 127 and passes.
            if (((uint)(ATmpRes - (int)(sbyte.MinValue))) > 255u) {
                throw ((Exception)(Borland.Delphi.Units.System.ale()));
            }
             __result = ((sbyte)(ATmpRes));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static byte op_Implicit([In, OleVariant] object AValue)
        {
            byte __result;
            int ATmpRes = VariantHelper.op_Implicit(op_Implicit(AValue));
            // For byte the lower bound is zero, so the unsigned cast alone is enough. For example,
            // -1 becomes 4294967295 and fails, 255 passes and 256 fails.
            if (((uint)ATmpRes) > 255u) {
                throw ((Exception)(Borland.Delphi.Units.System.ale()));
            }
             __result = ((byte)(ATmpRes));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static ushort op_Implicit([In, OleVariant] object AValue)
        {
            ushort __result;
            int ATmpRes = VariantHelper.op_Implicit(op_Implicit(AValue));
            // ushort uses the same zero-based unsigned test, with an upper bound of 65535.
            if (((uint)ATmpRes) > 65535u) {
                throw ((Exception)(Borland.Delphi.Units.System.ale()));
            }
             __result = ((ushort)(ATmpRes));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static uint op_Implicit([In, OleVariant] object AValue)
        {
            // uint, long and ulong results come straight from their own VariantHelper conversions
            // rather than through an int.
            uint __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static long op_Implicit([In, OleVariant] object AValue)
        {
            long __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static ulong op_Implicit([In, OleVariant] object AValue)
        {
            ulong __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static char op_Implicit([In, OleVariant] object AValue)
        {
            // The char result is taken directly from VariantHelper.
            char __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static TDateTime op_Implicit([In, OleVariant] object AValue)
        {
            TDateTime __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static Currency op_Implicit([In, OleVariant] object AValue)
        {
            // The Currency result comes from VariantHelper's Currency conversion.
            Currency __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: Extended()]
        public static double op_Implicit([In, OleVariant] object AValue)
        {
            // Differs from the double conversion above only by the Extended attribute on its
            // return value.
            double __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static byte[] op_Implicit([In, OleVariant] object AValue)
        {
            // The byte array is returned as VariantHelper produces it.
            byte[] __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        public static AnsiString op_Implicit([In, OleVariant] object AValue)
        {
            // The AnsiString result is taken directly from VariantHelper.
            AnsiString __result = VariantHelper.op_Implicit(op_Implicit(AValue));
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: Variant()]
        public static object op_Implicit([In, OleVariant] object AValue)
        {
            // Identity conversion from OleVariant to Variant: the same object is returned. The
            // wrappers above use it to hand their OleVariant arguments to VariantHelper.
            object __result = AValue;
            return __result;
        }
        
        [SpecialName, TMethod(MethodKind.mkOperatorOverload)]
        [return: OleVariant()]
        public static object op_Implicit([In, Variant] object AValue)
        {
            // Reverse identity conversion, used to wrap each Variant result as an OleVariant. It
            // returns the same object with no type change.
            object __result = AValue;
            return __result;
        }
        
        public OleVariantHelper()
        {
        }
        
        [TMethod(MethodKind.mkProperty)]
        public void SetItemsOnInstance([In] int[] AIndices, [In, OleVariant] object AValue)
        {
            // Writes through the static indexer, using the helper's wrapped value FInstance as the
            // target.
            set_Items(this.FInstance, AIndices, AValue);
        }
        
        [TMethod(MethodKind.mkProperty)]
        [return: OleVariant()]
        public object GetItemsFromInstance([In] params int[] AIndices)
        {
            // Reads through the static indexer from FInstance. This and SetItemsOnInstance let
            // Items act as an instance property of the helped value.
            object __result = get_Items(this.FInstance, AIndices);
            return __result;
        }
    }
}
