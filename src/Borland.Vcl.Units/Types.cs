/*
 * Free-function helpers over rectangles and points, each built by calling members of TRect, TPoint
 * or TSmallPoint and passing back their result. The static constructor first sets EmptyRect to a
 * rectangle with all four coordinates zero. It then forces the class constructor of
 * Borland.Delphi.Units.System to run, and only then calls InitializeUnit. Helpers with out or ref
 * parameters hand the rectangle back through that parameter and return a bool.
 */
namespace Borland.Vcl.Units
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public sealed class Types
    {
        
        /// <summary>
        /// The three constants name the values -1, 0 and 1; EqualsValue is declared as byte while
        /// the other two are sbyte.
        /// </summary>
        public const System.SByte LessThanValue = -1;
        
        public const byte EqualsValue = 0;
        
        public const System.SByte GreaterThanValue = 1;
        
        /// <summary>
        /// A public static field rather than a constant, so any caller can reassign it after the
        /// static constructor has set it.
        /// </summary>
        public static TRect EmptyRect;

        static Types()
        {
            // Builds the zero rectangle one field at a time in a local, then copies the whole
            // value into EmptyRect.
            TRect local1;
            local1.Left = 0;
            local1.Right = 0;
            local1.Top = 0;
            local1.Bottom = 0;
            EmptyRect = local1;
            // Runs that type's static constructor here if it has not run yet, so its setup is
            // finished before InitializeUnit is called.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
           // InitializeUnit has an empty body, so this call returns without doing anything.
           InitializeUnit();
        }
        
        public static bool EqualRect([In]TRect R1, [In]TRect R2)
        {
            bool RESULT = R1.Equals(R2);
            return RESULT;
        }

        public static TRect Rect(int ALeft, int ATop, int ARight, int ABottom)
        {
            TRect RESULT = TRect.Create(ALeft, ATop, ARight, ABottom);
            return RESULT;
        }
        
        public static TRect Rect(
                    [In]TPoint ATopLeft, 
                    [In]TPoint ABottomRight)
        {
            TRect RESULT = TRect.Create(ATopLeft, ABottomRight);
            return RESULT;
        }
        
        public static bool PtInRect([In]TRect ARect, [In]TPoint P)
        {
            bool RESULT = ARect.Contains(P);
            return RESULT;
        }
        
        public static bool PtInRect([In]TRect ARect, int ALeft, int ATop)
        {
            bool RESULT = ARect.Contains(ALeft, ATop);
            return RESULT;
        }
        
        public static bool RectInRect([In]TRect R1, [In]TRect R2)
        {
            bool RESULT = R1.Contains(R2);
            return RESULT;
        }
        
        /// <summary>
        /// ARect receives the rectangle computed by GetIntersect, and the returned bool is whatever
        /// GetIntersect reports.
        /// </summary>
        public static bool IntersectRect(
                    out  TRect ARect, 
                    [In]TRect R1, 
                    [In]TRect R2)
        {
            bool RESULT = R1.GetIntersect(R2, out ARect);
            return RESULT;
        }
        
        /// <summary>
        /// Same pattern as IntersectRect, with GetUnion writing ARect and supplying the bool.
        /// </summary>
        public static bool UnionRect(
                    out  TRect ARect, 
                    [In]TRect R1, 
                    [In]TRect R2)
        {
            bool RESULT = R1.GetUnion(R2, out ARect);
            return RESULT;
        }
        
        public static bool IsRectEmpty([In]TRect ARect)
        {
            bool RESULT = ARect.IsEmpty();
            return RESULT;
        }
        
        /// <summary>
        /// GetOffset returns a shifted copy that replaces the caller's rectangle through ref. The
        /// result is always true, whatever DX and DY are.
        /// </summary>
        public static bool OffsetRect(
                    ref  TRect ARect, 
                    int DX, 
                    int DY)
        {
            ARect = ARect.GetOffset(DX, DY);
            bool RESULT = true;
            return RESULT;
        }
        
        /// <summary>
        /// Takes a width and a height where Rect takes right and bottom edges; the conversion
        /// happens in TRect.Bounds.
        /// </summary>
        public static TRect Bounds(int ALeft, int ATop, int AWidth, int AHeight)
        {
            TRect RESULT = TRect.Bounds(ALeft, ATop, AWidth, AHeight);
            return RESULT;
        }

        public static TPoint CenterPoint([In]TRect ARect)
        {
            TPoint RESULT = ARect.GetCenterPoint();
            return RESULT;
        }
        
        public static TPoint Point(int AX, int AY)
        {
            TPoint RESULT = TPoint.Create(AX, AY);
            return RESULT;
        }
        
        public static TSmallPoint SmallPoint(short AX, short AY)
        {
            TSmallPoint RESULT = TSmallPoint.Create(AX, AY);
            return RESULT;
        }
        
        /// <summary>
        /// Both coordinates come from the one 32-bit value; TSmallPoint.Create decides how it is
        /// split into the two shorts.
        /// </summary>
        public static TSmallPoint SmallPoint(uint XY)
        {
            TSmallPoint RESULT = TSmallPoint.Create(XY);
            return RESULT;
        }
        
        public static bool PointsEqual([In]TPoint P1, [In]TPoint P2)
        {
            bool RESULT = P1.Equals(P2);
            return RESULT;
        }
        
        public static bool PointsEqual([In]TSmallPoint P1, [In]TSmallPoint P2)
        {
            bool RESULT = P1.Equals(P2);
            return RESULT;
        }

        /// <summary>
        /// Wraps X and Y in a TPoint first, so this overload applies the same IsInvalid test as the
        /// TPoint overload.
        /// </summary>
        public static bool InvalidPoint(int X, int Y)
        {
            bool RESULT = TPoint.Create(X, Y).IsInvalid();
            return RESULT;
        }
        
        public static bool InvalidPoint([In]TPoint At)
        {
            bool RESULT = At.IsInvalid();
            return RESULT;
        }
        
        public static bool InvalidPoint([In]TSmallPoint At)
        {
            bool RESULT = At.IsInvalid();
            return RESULT;
        }
                
        public static void InitializeUnit()
        {}
        
        /// <summary>
        /// Holds private static fields, each typed as one of the unit's array or struct types and
        /// named after that type.
        /// </summary>
        private static class TypeAliases
        {
            private static int[] TIntegerDynArray;

            private static uint[] TCardinalDynArray;

            private static System.UInt16[] TWordDynArray;

            private static System.Int16[] TSmallIntDynArray;

            private static System.Byte[] TByteDynArray;

            private static System.SByte[] TShortIntDynArray;

            private static System.Int64[] TInt64DynArray;

            private static uint[] TLongWordDynArray;

            private static System.Single[] TSingleDynArray;

            private static System.Double[] TDoubleDynArray;

            private static bool[] TBooleanDynArray;

            private static string[] TStringDynArray;

            private static string[] TWideStringDynArray;

            /// <summary>
            /// Here the field name is the same as its type name; C# permits this and uses context
            /// to tell the field from the type.
            /// </summary>
            private static TPoint TPoint;

            private static TSmallPoint TSmallPoint;

            private static TSize TSize;

            private static TRect TRect;

            private static TValueRelationship TValueRelationship;
        }
    }
}
