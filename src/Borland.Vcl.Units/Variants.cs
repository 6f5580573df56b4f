using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
namespace Borland.Vcl.Units
{
    ///<summary>Unit Variants</summary>
    public sealed class Variants
    {
        #region Delphi const declarations
        /// <summary>
        /// These codes index the 24-entry tables built in the static constructor. Adding a code
        /// means extending every one of those tables and varLast.
        /// </summary>
        public const byte varEmpty = 0;
        public const byte varNull = 1;
        public const byte varSmallInt = 2;
        public const byte varInteger = 3;
        public const byte varSingle = 4;
        public const byte varDouble = 5;
        public const byte varCurrency = 6;
        /// <summary>
        /// varDate and varDateTime (23) both classify as stDtm but map to different .NET types in
        /// CVarTypeToClass.
        /// </summary>
        public const byte varDate = 7;
        public const byte varString = 8;
        /// <summary>
        /// varError classifies as stErr, the same as the unassigned codes, yet maps to Exception in
        /// CVarTypeToClass.
        /// </summary>
        public const byte varError = 10;
        public const byte varBoolean = 11;
        public const byte varObject = 12;
        public const byte varDecimal = 14;
        public const byte varShortInt = 16;
        public const byte varByte = 17;
        public const byte varWord = 18;
        public const byte varLongWord = 19;
        public const byte varInt64 = 20;
        public const byte varUInt64 = 21;
        public const byte varChar = 22;
        public const byte varDateTime = 23;
        /// <summary>
        /// varFirst and varLast bound the codes the per-code tables cover, 0 to 23, which is 24
        /// entries each.
        /// </summary>
        public const byte varFirst = 0;
        public const byte varLast = 23;
        /// <summary>
        /// Flag bit 0x2000, just above varTypeMask, combined with an element code: varArray |
        /// varInteger = 8195.
        /// </summary>
        public const ushort varArray = 8192;
        /// <summary>
        /// Keeps the low 12 bits and strips varArray: 8195 &amp; 4095 = 3, which is varInteger.
        /// </summary>
        public const ushort varTypeMask = 4095;
        /// <summary>
        /// Marks slots with no var code; the same -1 appears in CTypeCodeToVarTypeArray.
        /// </summary>
        public const sbyte varUndefined = -1;
        /// <summary>
        /// Alias of varString (8), not a distinct code, so every table treats it as String.
        /// </summary>
        public const byte varOleStr = 8;
        /// <summary>
        /// Alias of varObject (12), not a distinct code.
        /// </summary>
        public const byte varVariant = 12;
        #endregion Delphi const declarations

        #region Delphi var declarations
        /// <summary>
        /// Assigned once in the static constructor. Readonly fixes only the array references, not
        /// their elements.
        /// </summary>
        internal static readonly int[] CTypeCodeToVarTypeArray;
        internal static readonly TSimpleType[] CVarTypeToSimpleTypeArray;
        internal static readonly TSimpleType[,] CCoercionMatrix;
        internal static readonly System.Type[] CVarTypeToClass;
        internal static readonly string[] CVarTypeAsText;
        #endregion Delphi var declarations

        /// <summary>
        /// Fills every lookup table first, then forces the class constructors of System, SysUtils
        /// and SysConst. Because the tables are assigned before those calls, any path from those
        /// constructors back into Variants on this thread finds them filled rather than null.
        /// </summary>
        static Variants()
        {
            // Entries are var codes, with -1 (varUndefined) where no var code exists. There are 21
            // entries, so an index of 21 or more is out of range. Read by TypeCode value,
            // TypeCode.Int32 (9) gives varInteger (3) and TypeCode.String (18) gives varString
            // (8).
            CTypeCodeToVarTypeArray = new int[] { 0, 12, 1, 11, 22, 16, 17, 2, 18, 3, 19, 20, 21, 4, 5, 14, 23, -1, 8, -1, -1 };
            // One entry per var code 0 to 23, so the index is the code itself. varSmallInt (2) and
            // varInteger (3) both give stI32, varCurrency (6) gives stDec, and varByte (17)
            // through varLongWord (19) give stU32. The unassigned codes 9, 13 and 15, and varError
            // (10), give stErr.
            CVarTypeToSimpleTypeArray = new TSimpleType[]
            {
                TSimpleType.stEmp, TSimpleType.stNul, TSimpleType.stI32, TSimpleType.stI32, TSimpleType.stDbl, TSimpleType.stDbl,
                TSimpleType.stDec, TSimpleType.stDtm, TSimpleType.stStr, TSimpleType.stErr, TSimpleType.stErr, TSimpleType.stBoo,
                TSimpleType.stObj, TSimpleType.stErr, TSimpleType.stDec, TSimpleType.stErr, TSimpleType.stI32, TSimpleType.stU32,
                TSimpleType.stU32, TSimpleType.stU32, TSimpleType.stI64, TSimpleType.stU64, TSimpleType.stStr, TSimpleType.stDtm
            };
            // Result type for combining two simple types. Rows and columns run stErr, stEmp,
            // stNul, stBoo, stI32, stU32, stI64, stU64, stDec, stDtm, stDbl, stStr, stObj, the
            // order the stEmp row reproduces. The matrix is symmetric, so any change must be made
            // at both [a,b] and [b,a]. stErr with anything gives stErr. stNul absorbs everything
            // but stErr, and stObj absorbs everything but stErr and stNul. stEmp and stStr yield
            // to the other type. stDtm beats every numeric type, and stDec beats stDbl. Mixed
            // signedness widens: stI32 with stU32 gives stU32, and stU32 with stI64 gives stU64.
            CCoercionMatrix = new TSimpleType[,]
            {
                { TSimpleType.stErr, TSimpleType.stErr, TSimpleType.stErr, TSimpleType.stErr, TSimpleType.stErr, TSimpleType.stErr, TSimpleType.stErr, TSimpleType.stErr, TSimpleType.stErr, TSimpleType.stErr, TSimpleType.stErr, TSimpleType.stErr, TSimpleType.stErr },
                { TSimpleType.stErr, TSimpleType.stEmp, TSimpleType.stNul, TSimpleType.stBoo, TSimpleType.stI32, TSimpleType.stU32, TSimpleType.stI64, TSimpleType.stU64, TSimpleType.stDec, TSimpleType.stDtm, TSimpleType.stDbl, TSimpleType.stStr, TSimpleType.stObj },
                { TSimpleType.stErr, TSimpleType.stNul, TSimpleType.stNul, TSimpleType.stNul, TSimpleType.stNul, TSimpleType.stNul, TSimpleType.stNul, TSimpleType.stNul, TSimpleType.stNul, TSimpleType.stNul, TSimpleType.stNul, TSimpleType.stNul, TSimpleType.stNul },
                { TSimpleType.stErr, TSimpleType.stBoo, TSimpleType.stNul, TSimpleType.stBoo, TSimpleType.stI32, TSimpleType.stU32, TSimpleType.stI64, TSimpleType.stU64, TSimpleType.stDec, TSimpleType.stDtm, TSimpleType.stDbl, TSimpleType.stBoo, TSimpleType.stObj },
                { TSimpleType.stErr, TSimpleType.stI32, TSimpleType.stNul, TSimpleType.stI32, TSimpleType.stI32, TSimpleType.stU32, TSimpleType.stI64, TSimpleType.stU64, TSimpleType.stDec, TSimpleType.stDtm, TSimpleType.stDbl, TSimpleType.stI32, TSimpleType.stObj },
                { TSimpleType.stErr, TSimpleType.stU32, TSimpleType.stNul, TSimpleType.stU32, TSimpleType.stU32, TSimpleType.stU32, TSimpleType.stU64, TSimpleType.stU64, TSimpleType.stDec, TSimpleType.stDtm, TSimpleType.stDbl, TSimpleType.stU32, TSimpleType.stObj },
                { TSimpleType.stErr, TSimpleType.stI64, TSimpleType.stNul, TSimpleType.stI64, TSimpleType.stI64, TSimpleType.stU64, TSimpleType.stI64, TSimpleType.stU64, TSimpleType.stDec, TSimpleType.stDtm, TSimpleType.stDbl, TSimpleType.stI64, TSimpleType.stObj },
                { TSimpleType.stErr, TSimpleType.stU64, TSimpleType.stNul, TSimpleType.stU64, TSimpleType.stU64, TSimpleType.stU64, TSimpleType.stU64, TSimpleType.stU64, TSimpleType.stDec, TSimpleType.stDtm, TSimpleType.stDbl, TSimpleType.stU64, TSimpleType.stObj },
                { TSimpleType.stErr, TSimpleType.stDec, TSimpleType.stNul, TSimpleType.stDec, TSimpleType.stDec, TSimpleType.stDec, TSimpleType.stDec, TSimpleType.stDec, TSimpleType.stDec, TSimpleType.stDtm, TSimpleType.stDec, TSimpleType.stDec, TSimpleType.stObj },
                { TSimpleType.stErr, TSimpleType.stDtm, TSimpleType.stNul, TSimpleType.stDtm, TSimpleType.stDtm, TSimpleType.stDtm, TSimpleType.stDtm, TSimpleType.stDtm, TSimpleType.stDtm, TSimpleType.stDtm, TSimpleType.stDtm, TSimpleType.stDtm, TSimpleType.stObj },
                { TSimpleType.stErr, TSimpleType.stDbl, TSimpleType.stNul, TSimpleType.stDbl, TSimpleType.stDbl, TSimpleType.stDbl, TSimpleType.stDbl, TSimpleType.stDbl, TSimpleType.stDec, TSimpleType.stDtm, TSimpleType.stDbl, TSimpleType.stDbl, TSimpleType.stObj },
                { TSimpleType.stErr, TSimpleType.stStr, TSimpleType.stNul, TSimpleType.stBoo, TSimpleType.stI32, TSimpleType.stU32, TSimpleType.stI64, TSimpleType.stU64, TSimpleType.stDec, TSimpleType.stDtm, TSimpleType.stDbl, TSimpleType.stStr, TSimpleType.stObj },
                { TSimpleType.stErr, TSimpleType.stObj, TSimpleType.stNul, TSimpleType.stObj, TSimpleType.stObj, TSimpleType.stObj, TSimpleType.stObj, TSimpleType.stObj, TSimpleType.stObj, TSimpleType.stObj, TSimpleType.stObj, TSimpleType.stObj, TSimpleType.stObj }
            };
            // Indexed by var code. Entries 0 (varEmpty), 9, 13 and 15 are null, so lookups must
            // allow for a null type. varDate (7) maps to Borland.Delphi.TDateTime while
            // varDateTime (23) maps to System.DateTime, and varError (10) maps to Exception.
            CVarTypeToClass = new System.Type[]
            {
                null, typeof(DBNull), typeof(short), typeof(int), typeof(float), typeof(double),
                typeof(Borland.Delphi.Currency), typeof(Borland.Delphi.TDateTime), typeof(string), null, typeof(Exception), typeof(bool),
                typeof(object), null, typeof(decimal), null, typeof(sbyte), typeof(byte),
                typeof(ushort), typeof(uint), typeof(long), typeof(ulong), typeof(char), typeof(DateTime)
            };
            // Indexed by var code, and the unassigned codes 9, 13 and 15 give an empty string.
            // varOleStr and varVariant share codes with varString and varObject, so they read as
            // "String" and "Object".
            CVarTypeAsText = new string[]
            {
                "Empty", "Null", "SmallInt", "Integer", "Single", "Double",
                "Currency", "TDateTime", "String", "", "Error", "Boolean",
                "Object", "", "Decimal", "", "ShortInt", "Byte",
                "Word", "LongWord", "Int64", "UInt64", "Char", "DateTime"
            };
            // RunClassConstructor runs a type's static constructor at most once, so these calls
            // have no effect for types already initialized.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysConst).TypeHandle);
            InitializeVariantTypes();
        }

        #region Method System.Variants.VarType(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarType in unit Variants.pas.</summary>
            /// # <returns>function VarType(const AValue: Variant): Integer;</returns>
            //------------This is procedure VarType----------
            public static int VarType([In][Variant]object AValue)
            {

            // Every type predicate below compares against this result directly, so their outcome
            // depends on exactly which code VariantHelper.VarType returns.
            int result = VariantHelper.VarType(AValue);
            return result;
        }
        #endregion Method System.Variants.VarType(System.Variants+_const_Variant)
        #region Method System.Variants.VarIsType(System.Variants+_const_Variant; Integer)
            /// <summary>Delphi routine VarIsType in unit Variants.pas.</summary>
            /// # <returns>function VarIsType(const AValue: Variant; const AVarType: Integer): Boolean; overload;</returns>
            //------------This is procedure VarIsType----------
            public static bool VarIsType([In][Variant]object AValue, [In] int AVarType)
            {

            // Exact comparison with no masking, so an array code such as 8195 never equals its
            // element code 3.
            bool result = VarType(AValue) == AVarType;
            return result;
        }
        #endregion Method System.Variants.VarIsType(System.Variants+_const_Variant; Integer)
        #region Method System.Variants.VarIsType(System.Variants+_const_Variant; params Integer[])
            /// <summary>Delphi routine VarIsType in unit Variants.pas.</summary>
            /// # <param name="AValue">Variant</param>
            /// # <param name="AVarTypes">array of Integer</param>
            /// # <returns>function VarIsType(const AValue: Variant; const AVarTypes: array of Integer): Boolean; overload;</returns>
            //------------This is procedure VarIsType----------
            public static bool VarIsType([In][Variant]object AValue, [In]params int[] AVarTypes)
            {

            int i;
            int aVarType;
            bool result = false;

            aVarType = VarType(AValue);
            // A null AVarTypes counts as an empty list and gives false. The loop stops at the
            // first match.
            int count = AVarTypes != null ? AVarTypes.Length : 0;
            for(i = 0; i < count; i++)
            {
              if(aVarType == AVarTypes[i])
              {
                result = true;
                break;
              }
            }
            return result;
        }
        #endregion Method System.Variants.VarIsType(System.Variants+_const_Variant; params Integer[])
        #region Method System.Variants.VarTypeAsText(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarTypeAsText in unit Variants.pas.</summary>
            /// # <returns>function VarTypeAsText(const AValue: Variant): string;</returns>
            //------------This is procedure VarTypeAsText----------
            public static string VarTypeAsText([In][Variant]object AValue)
            {

            string result = VariantHelper.VarTypeAsText(AValue);
            return result;
        }
        #endregion Method System.Variants.VarTypeAsText(System.Variants+_const_Variant)
        #region Method System.Variants.VarTypeAsText(System.Variants+_const_Integer)
            /// <summary>Delphi routine VarTypeAsText in unit Variants.pas.</summary>
            /// # <returns>function VarTypeAsText(const AVarType: Integer): string;</returns>
            //------------This is procedure VarTypeAsText----------
            public static string VarTypeAsText([In] int AVarType)
            {

            string result = VariantHelper.VarTypeAsText(AVarType);
            return result;
        }
        #endregion Method System.Variants.VarTypeAsText(System.Variants+_const_Integer)
        #region Method System.Variants.VarIsEmpty(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarIsEmpty in unit Variants.pas.</summary>
            /// # <returns>function VarIsEmpty(const AValue: Variant): Boolean;</returns>
            //------------This is procedure VarIsEmpty----------
            public static bool VarIsEmpty([In][Variant]object AValue)
            {

            bool result = VariantHelper.IsEmpty(AValue);
            return result;
        }
        #endregion Method System.Variants.VarIsEmpty(System.Variants+_const_Variant)
        #region Method System.Variants.VarIsEmptyError(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarCheckEmpty in unit Variants.pas.</summary>
            /// # <param name="AValue">Variant</param>
            /// # <returns>procedure VarCheckEmpty(const AValue: Variant);</returns>
            public static void VarCheckEmpty([In][Variant]object AValue)
            {
            if(VariantHelper.IsEmpty(AValue))
            {
              // Reached only for an empty value; any other value returns without effect.
              VariantHelper.VarIsEmptyError();
            }
        }
        #endregion Method System.Variants.VarIsEmptyError(System.Variants+_const_Variant)
        #region Method System.Variants.VarIsNull(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarIsNull in unit Variants.pas.</summary>
            /// # <returns>function VarIsNull(const AValue: Variant): Boolean;</returns>
            //------------This is procedure VarIsNull----------
            public static bool VarIsNull([In][Variant]object AValue)
            {

            bool result = VariantHelper.IsNull(AValue);
            return result;
        }
        #endregion Method System.Variants.VarIsNull(System.Variants+_const_Variant)
        #region Method System.Variants.VarIsClear(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarIsClear in unit Variants.pas.</summary>
            /// # <returns>function VarIsClear(const AValue: Variant): Boolean;</returns>
            //------------This is procedure VarIsClear----------
            public static bool VarIsClear([In][Variant]object AValue)
            {

            bool result = VariantHelper.IsClear(AValue);
            return result;
        }
        #endregion Method System.Variants.VarIsClear(System.Variants+_const_Variant)
        #region Method System.Variants.VarIsOrdinal(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarIsOrdinal in unit Variants.pas.</summary>
            /// # <returns>function VarIsOrdinal(const AValue: Variant): Boolean;</returns>
            //------------This is procedure VarIsOrdinal----------
            public static bool VarIsOrdinal([In][Variant]object AValue)
            {

                    bool result = false;
                    int vt;
            vt = VarType(AValue);
            // varByte (17) to varUInt64 (21) covers Byte, Word, LongWord, Int64 and UInt64.
            // Boolean counts as ordinal, while varChar (22) and the float codes do not. A code
            // carrying the varArray bit, such as 8195, fails every test and gives false.
            result = vt >= (int)varByte && vt <= (int)varUInt64 || vt == (int)varInteger || vt == (int)varBoolean || vt == (int)varShortInt || vt == (int)varSmallInt;
            return result;
        }
        #endregion Method System.Variants.VarIsOrdinal(System.Variants+_const_Variant)
        #region Method System.Variants.VarIsFloat(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarIsFloat in unit Variants.pas.</summary>
            /// # <param name="AValue">Variant</param>
            /// # <returns>function VarIsFloat(const AValue: Variant): Boolean;</returns>
            //------------This is procedure VarIsFloat----------
            public static bool VarIsFloat([In][Variant]object AValue)
            {

            bool result = false;
            int vt;
            vt = VarType(AValue);
            // varSingle (4) to varCurrency (6) covers Single, Double and Currency, plus varDecimal
            // (14). varDate (7) lies just past the range and is excluded.
            result = (vt >= (int)varSingle && vt <= (int)varCurrency) || vt == (int)varDecimal;
            return result;
        }
        #endregion Method System.Variants.VarIsFloat(System.Variants+_const_Variant)
        #region Method System.Variants.VarIsNumeric(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarIsNumeric in unit Variants.pas.</summary>
            /// # <returns>function VarIsNumeric(const AValue: Variant): Boolean;</returns>
            //------------This is procedure VarIsNumeric----------
            public static bool VarIsNumeric([In][Variant]object AValue)
            {

                    bool result = false;
                    int vt;
            vt = VarType(AValue);
            // Counts SmallInt to Currency (2 to 6), Decimal, Boolean and ShortInt to UInt64 (16 to
            // 21). varDate (7), varString (8) and varChar (22) are excluded. varInteger (3)
            // already falls inside the first range.
            result = (vt >= (int)varSmallInt && vt <= (int)varCurrency) || vt == (int)varDecimal || vt == (int)varInteger || vt == (int)varBoolean || (vt >= (int)varShortInt && vt <= (int)varUInt64);
            return result;
        }
        #endregion Method System.Variants.VarIsNumeric(System.Variants+_const_Variant)
        #region Method System.Variants.VarIsStr(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarIsStr in unit Variants.pas.</summary>
            /// # <param name="AValue">Variant</param>
            /// # <returns>function VarIsStr(const AValue: Variant): Boolean;</returns>
            //------------This is procedure VarIsStr----------
            public static bool VarIsStr([In][Variant]object AValue)
            {

            bool result = false;
            switch(VarType(AValue))
            {
              // varOleStr has the same value as varString, so it is matched here as well.
              case varString:
              case varChar:
                result = true;
              break;
              default:
                result = false;
              break;
            }
            return result;
        }
        #endregion Method System.Variants.VarIsStr(System.Variants+_const_Variant)
        #region Method System.Variants.VarAsType(System.Variants+_const_Variant; Integer)
            /// <summary>Delphi routine VarAsType in unit Variants.pas.</summary>
            /// # <param name="AValue">Variant</param>
            /// # <param name="AVarType">Integer</param>
            /// # <returns>function VarAsType(const AValue: Variant; const AVarType: Integer): Variant; overload;</returns>
            [return: Variant]
            //------------This is procedure VarAsType----------
            public static object VarAsType([In][Variant]object AValue, [In] int AVarType)
            {

            // Uses the same helper as VarCast, but returns the copy instead of storing it.
            object result = VariantHelper.CopyAsVarType(AValue, AVarType);
            return result;
        }
        #endregion Method System.Variants.VarAsType(System.Variants+_const_Variant; Integer)
        #region Method System.Variants.VarAsType(System.Variants+_const_Variant; System.Type)
            /// <summary>Delphi routine VarAsType in unit Variants.pas.</summary>
            /// # <param name="AValue">Variant</param>
            /// # <param name="ASystemType">System.Type</param>
            /// # <returns>function VarAsType(const AValue: Variant; ASystemType: System.Type): Variant; overload;</returns>
            [return: Variant]
            //------------This is procedure VarAsType----------
            public static object VarAsType([In][Variant]object AValue, [In]System.Type ASystemType)
            {

            object result = VariantHelper.CopyAsSystemType(AValue, ASystemType, true);
            return result;
        }
        #endregion Method System.Variants.VarAsType(System.Variants+_const_Variant; System.Type)
        #region Method System.Variants.VarToStr(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarToStr in unit Variants.pas.</summary>
            /// # <param name="AValue">Variant</param>
            /// # <returns>function VarToStr(const AValue: Variant): string;</returns>
            //------------This is procedure VarToStr----------
            public static string VarToStr([In][Variant]object AValue)
            {

            // Same call as VarToWideStr: both pass NullAsStringValue, since there is one string
            // type here.
            string result = VariantHelper.ToStr(AValue, VariantHelper.NullAsStringValue);
            return result;
        }
        #endregion Method System.Variants.VarToStr(System.Variants+_const_Variant)
        #region Method System.Variants.VarToStrDef(System.Variants+_const_Variant; string)
            /// <summary>Delphi routine VarToStrDef in unit Variants.pas.</summary>
            /// # <returns>function VarToStrDef(const AValue: Variant; const ANullString: string): string;</returns>
            //------------This is procedure VarToStrDef----------
            public static string VarToStrDef([In][Variant]object AValue, [In]string ANullString)
            {

            // Differs from VarToStr only in passing ANullString in place of
            // VariantHelper.NullAsStringValue.
            string result = VariantHelper.ToStr(AValue, ANullString);
            return result;
        }
        #endregion Method System.Variants.VarToStrDef(System.Variants+_const_Variant; string)
        #region Method System.Variants.VarToWideStr(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarToWideStr in unit Variants.pas.</summary>
            /// # <returns>function VarToWideStr(const AValue: Variant): string;</returns>
            //------------This is procedure VarToWideStr----------
            public static string VarToWideStr([In][Variant]object AValue)
            {

            string result = VariantHelper.ToStr(AValue, VariantHelper.NullAsStringValue);
            return result;
        }
        #endregion Method System.Variants.VarToWideStr(System.Variants+_const_Variant)
        #region Method System.Variants.VarToWideStrDef(System.Variants+_const_Variant; string)
            /// <summary>Delphi routine VarToWideStrDef in unit Variants.pas.</summary>
            /// # <param name="AValue">Variant</param>
            /// # <param name="ANullString">string</param>
            /// # <returns>function VarToWideStrDef(const AValue: Variant; const ANullString: string): string;</returns>
            //------------This is procedure VarToWideStrDef----------
            public static string VarToWideStrDef([In][Variant]object AValue, [In]string ANullString)
            {

            string result = VariantHelper.ToStr(AValue, ANullString);
            return result;
        }
        #endregion Method System.Variants.VarToWideStrDef(System.Variants+_const_Variant; string)
        #region Method System.Variants.VarInRange(System.Variants+_const_Variant; System.Variants+_const_Variant; System.Variants+_const_Variant)
            /// <summary>Delphi routine VarInRange in unit Variants.pas.</summary>
            /// # <returns>function VarInRange(const AValue, AMin, AMax: Variant): Boolean;</returns>
            //------------This is procedure VarInRange----------
            public static bool VarInRange([In][Variant]object AValue, [In][Variant]object AMin, [In][Variant]object AMax)
            {

            bool result = VariantHelper.InRange(AValue, AMin, AMax);
            return result;
        }
        #endregion Method System.Variants.VarInRange(System.Variants+_const_Variant; System.Variants+_const_Variant; System.Variants+_const_Variant)
        #region Method System.Variants.VarEnsureRange(System.Variants+_const_Variant; System.Variants+_const_Variant; System.Variants+_const_Variant)
            /// <summary>Delphi routine VarEnsureRange in unit Variants.pas.</summary>
            /// # <param name="AValue">Variant</param>
            /// # <param name="AMin">Variant</param>
            /// # <param name="AMax">Variant</param>
            /// # <returns>function VarEnsureRange(const AValue, AMin, AMax: Variant): Variant;</returns>
            [return: Variant]
            //------------This is procedure VarEnsureRange----------
            public static object VarEnsureRange([In][Variant]object AValue, [In][Variant]object AMin, [In][Variant]object AMax)
            {

            object result = VariantHelper.EnsureRange(AValue, AMin, AMax);
            return result;
        }
        #endregion Method System.Variants.VarEnsureRange(System.Variants+_const_Variant; System.Variants+_const_Variant; System.Variants+_const_Variant)
        #region Method System.Variants.VarSameValue(System.Variants+_const_Variant; System.Variants+_const_Variant)
            /// <summary>Delphi routine VarSameValue in unit Variants.pas.</summary>
            /// # <returns>function VarSameValue(const ALeft, ARight: Variant): Boolean;</returns>
            //------------This is procedure VarSameValue----------
            public static bool VarSameValue([In][Variant]object ALeft, [In][Variant]object ARight)
            {

            bool result = VariantHelper.SameValue(ALeft, ARight);
            return result;
        }
        #endregion Method System.Variants.VarSameValue(System.Variants+_const_Variant; System.Variants+_const_Variant)
        #region Method System.Variants.VarCompareValue(System.Variants+_const_Variant; System.Variants+_const_Variant)
            /// <summary>Delphi routine VarCompareValue in unit Variants.pas.</summary>
            /// # <returns>function VarCompareValue(const ALeft, ARight: Variant): TVariantRelationship;</returns>
            //------------This is procedure VarCompareValue----------
            public static TVariantRelationship VarCompareValue([In][Variant]object ALeft, [In][Variant]object ARight)
            {

            TVariantRelationship result = VariantHelper.CompareValue(ALeft, ARight);
            return result;
        }
        #endregion Method System.Variants.VarCompareValue(System.Variants+_const_Variant; System.Variants+_const_Variant)
        #region Method System.Variants.VarIsArray(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarIsArray in unit Variants.pas.</summary>
            /// # <param name="AValue">Variant</param>
            /// # <returns>function VarIsArray(const AValue: Variant): Boolean;</returns>
            //------------This is procedure VarIsArray----------
            public static bool VarIsArray([In][Variant]object AValue)
            {

            bool result = VariantHelper.IsArray(AValue);
            return result;
        }
        #endregion Method System.Variants.VarIsArray(System.Variants+_const_Variant)
        #region Method System.Variants.VarArrayElementsType(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarArrayElementsType in unit Variants.pas.</summary>
            /// # <param name="AValue">Variant</param>
            /// # <returns>function VarArrayElementsType(const AValue: Variant): Integer;</returns>
            //------------This is procedure VarArrayElementsType----------
            public static int VarArrayElementsType([In][Variant]object AValue)
            {

            int result = VariantHelper.ArrayElementsType(AValue);
            return result;
        }
        #endregion Method System.Variants.VarArrayElementsType(System.Variants+_const_Variant)
        #region Method System.Variants.VarArrayElementsIsType(System.Variants+_const_Variant; Integer)
            /// <summary>Delphi routine VarArrayElementsIsType in unit Variants.pas.</summary>
            /// # <returns>function VarArrayElementsIsType(const AValue: Variant; AVarType: Integer): Boolean;  overload;</returns>
            //------------This is procedure VarArrayElementsIsType----------
            public static bool VarArrayElementsIsType([In][Variant]object AValue, int AVarType)
            {

                    bool result = false;
                    int vt;
            // vt is compared only when the helper returns true, so a false result never depends on
            // vt.
            result =  VariantHelper.ArrayElementsType(AValue, out vt) && (vt == AVarType);
            return result;
        }
        #endregion Method System.Variants.VarArrayElementsIsType(System.Variants+_const_Variant; Integer)
        #region Method System.Variants.VarArrayElementsIsType(System.Variants+_const_Variant; params Integer[])
            /// <summary>Delphi routine VarArrayElementsIsType in unit Variants.pas.</summary>
            /// # <param name="AValue">Variant</param>
            /// # <param name="AVarTypes">array of Integer</param>
            /// # <returns>function VarArrayElementsIsType(const AValue: Variant; const AVarTypes: array of Integer): Boolean; overload;</returns>
            //------------This is procedure VarArrayElementsIsType----------
            public static bool VarArrayElementsIsType([In][Variant]object AValue, [In]params int[] AVarTypes)
            {

            int i;
            int aVarType;
            bool result = false;

            // Unlike the single-code overload, this compares whatever VarArrayElementsType
            // returns, with no separate success check. A null AVarTypes gives false.
            aVarType = VarArrayElementsType(AValue);
            int count = AVarTypes != null ? AVarTypes.Length : 0;
            for(i = 0; i < count; i++)
            {
              if(aVarType == AVarTypes[i])
              {
                result = true;
                break;
              }
            }
            return result;
        }
        #endregion Method System.Variants.VarArrayElementsIsType(System.Variants+_const_Variant; params Integer[])
        #region Method System.Variants.VarArrayCreate(System.Variants+_const_array of Integer; Integer)
            /// <summary>Delphi routine VarArrayCreate in unit Variants.pas.</summary>
            /// # <param name="ABounds">array of Integer</param>
            /// # <param name="AVarType">Integer</param>
            /// # <returns>function VarArrayCreate(const ABounds: array of Integer; const AVarType: Integer): Variant;  overload;</returns>
            //------------This is procedure VarArrayCreate----------
            [return: Variant]
            public static object VarArrayCreate([In]int[] ABounds, int AVarType)
            {

            object result = VariantHelper.ArrayCreate(ABounds, AVarType);
            return result;
        }
        #endregion Method System.Variants.VarArrayCreate(System.Variants+_const_array of Integer; Integer)
        #region Method System.Variants.VarArrayCreate(System.Variants+_const_array of Integer; System.Type)
            /// <summary>Delphi routine VarArrayCreate in unit Variants.pas.</summary>
            /// # <param name="ABounds">array of Integer</param>
            /// # <param name="ASystemType">System.Type</param>
            /// # <returns>function VarArrayCreate(const ABounds: array of Integer; const ASystemType: System.Type): Variant;  overload;</returns>
            //------------This is procedure VarArrayCreate----------
            [return: Variant]
            public static object VarArrayCreate([In]int[] ABounds, System.Type ASystemType)
            {

            object result = VariantHelper.ArrayCreate(ABounds, ASystemType);
            return result;
        }
        #endregion Method System.Variants.VarArrayCreate(System.Variants+_const_array of Integer; System.Type)
        #region Method System.Variants.VarArrayOf(params array of Variant)
            /// <summary>Delphi routine VarArrayOf in unit Variants.pas.</summary>
            /// # <returns>function VarArrayOf(const AValues: array of Variant): Variant;</returns>
            //------------This is procedure VarArrayOf----------
            [return: Variant]
            public static object VarArrayOf([In]params object[] AValues)
            {

            object result = VariantHelper.ArrayOf(AValues);
            return result;
        }
        #endregion Method System.Variants.VarArrayOf(params array of Variant)
        #region Method System.Variants.VarArrayDimCount(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarArrayDimCount in unit Variants.pas.</summary>
            /// # <returns>function VarArrayDimCount(const AValue: Variant): Integer;</returns>
            //------------This is procedure VarArrayDimCount----------
            public static int VarArrayDimCount([In][Variant]object AValue)
            {

            int result = VariantHelper.ArrayDimCount(AValue);
            return result;
        }
        #endregion Method System.Variants.VarArrayDimCount(System.Variants+_const_Variant)
        #region Method System.Variants.VarArrayLowBound(System.Variants+_const_Variant; Integer)
            /// <summary>Delphi routine VarArrayLowBound in unit Variants.pas.</summary>
            /// # <returns>function VarArrayLowBound(const AValue: Variant; const ADim: Integer): Integer;</returns>
            //------------This is procedure VarArrayLowBound----------
            public static int VarArrayLowBound([In][Variant]object AValue, int ADim)
            {

            int result = VariantHelper.ArrayLowBound(AValue, ADim);
            return result;
        }
        #endregion Method System.Variants.VarArrayLowBound(System.Variants+_const_Variant; Integer)
        #region Method System.Variants.VarArrayHighBound(System.Variants+_const_Variant; Integer)
            /// <summary>Delphi routine VarArrayHighBound in unit Variants.pas.</summary>
            /// # <returns>function VarArrayHighBound(const AValue: Variant; const ADim: Integer): Integer;</returns>
            //------------This is procedure VarArrayHighBound----------
            public static int VarArrayHighBound([In][Variant]object AValue, int ADim)
            {

            int result = VariantHelper.ArrayHighBound(AValue, ADim);
            return result;
        }
        #endregion Method System.Variants.VarArrayHighBound(System.Variants+_const_Variant; Integer)
        #region Method System.Variants.VarArrayGet(System.Variants+_const_Variant; params Integer[])
            /// <summary>Delphi routine VarArrayGet in unit Variants.pas.</summary>
            /// # <returns>function VarArrayGet(const AValue: Variant; const AIndices: array of Integer): Variant;</returns>
            //------------This is procedure VarArrayGet----------
            [return: Variant]
            public static object VarArrayGet([In][Variant]object AValue, [In]params int[] AIndices)
            {

            object result = VariantHelper.ArrayGetElement(AValue, AIndices);
            return result;
        }
        #endregion Method System.Variants.VarArrayGet(System.Variants+_const_Variant; params Integer[])
        #region Method System.Variants.VarArrayPut(System.Variants+_var_Variant; System.Variants+_const_Variant; params Integer[])
            /// <summary>Delphi routine VarArrayPut in unit Variants.pas.</summary>
            /// # <returns>procedure VarArrayPut(var AValue: Variant; const AData: Variant; const AIndices: array of Integer);</returns>
            //------------This is procedure VarArrayPut----------
            public static void VarArrayPut([Variant]ref object AValue, [In][Variant]object AData, [In]params int[] AIndices)
            {
            // AValue is handed on by value and never reassigned here, so the caller's variable
            // keeps referring to the same object. Any change has to happen inside that object.
            VariantHelper.ArrayPutElement(AValue, AData, AIndices);
        }
        #endregion Method System.Variants.VarArrayPut(System.Variants+_var_Variant; System.Variants+_const_Variant; params Integer[])
        #region Method System.Variants.VarIsError(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarIsError in unit Variants.pas.</summary>
            /// # <returns>function VarIsError(const AValue: Variant): Boolean;</returns>
            //------------This is procedure VarIsError----------
            public static bool VarIsError([In][Variant]object AValue)
            {

            bool result = VariantHelper.IsError(AValue);
            return result;
        }
        #endregion Method System.Variants.VarIsError(System.Variants+_const_Variant)
        #region Method System.Variants.VarIsError(System.Variants+_const_Variant; ref Integer)
            /// <summary>Delphi routine VarIsError in unit Variants.pas.</summary>
            /// # <returns>function VarIsError(const AValue: Variant; out AResult: Integer): Boolean;  overload;</returns>
            //------------This is procedure VarIsError----------
            public static bool VarIsError([In][Variant]object AValue, out int AResult)
            {

            bool result = VariantHelper.IsError(AValue, out AResult);
            return result;
        }
        #endregion Method System.Variants.VarIsError(System.Variants+_const_Variant; ref Integer)
        #region Method System.Variants.VarIsError(System.Variants+_const_Variant; ref System.Exception)
            /// <summary>Delphi routine VarIsError in unit Variants.pas.</summary>
            /// # <returns>function VarIsError(const AValue: Variant; out AException: Exception): Boolean;  overload;</returns>
            //------------This is procedure VarIsError----------
            public static bool VarIsError([In][Variant]object AValue, out System.Exception AException)
            {

            bool result = VariantHelper.IsError(AValue, out AException);
            return result;
        }
        #endregion Method System.Variants.VarIsError(System.Variants+_const_Variant; ref System.Exception)
        #region Method System.Variants.VarFromErrorCode(Integer)
            /// <summary>Delphi routine VarFromErrorCode in unit Variants.pas.</summary>
            /// # <returns>function VarFromErrorCode(const AResult: Integer): Variant;</returns>
            //------------This is procedure VarFromErrorCode----------
            [return: Variant]
            public static object VarFromErrorCode([In] int AResult)
            {

            object result = VariantHelper.FromErrorCode(AResult);
            return result;
        }
        #endregion Method System.Variants.VarFromErrorCode(Integer)
        #region Method System.Variants.VarFromException(System.Exception)
            /// <summary>Delphi routine VarFromException in unit Variants.pas.</summary>
            /// # <returns>function VarFromException(const AException: Exception): Variant;</returns>
            //------------This is procedure VarFromException----------
            [return: Variant]
            public static object VarFromException([In]System.Exception AException)
            {

            object result = VariantHelper.FromException(AException);
            return result;
        }
        #endregion Method System.Variants.VarFromException(System.Exception)
        #region Method System.Variants.VarToException(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarToException in unit Variants.pas.</summary>
            /// # <param name="AValue">Variant</param>
            /// # <returns>function VarToException(const AValue: Variant): Exception;</returns>
            //------------This is procedure VarToException----------
            public static System.Exception VarToException([In][Variant]object AValue)
            {

            System.Exception result = VariantHelper.ToException(AValue);
            return result;
        }
        #endregion Method System.Variants.VarToException(System.Variants+_const_Variant)
        #region Method System.Variants.VarAsError(Integer)
            /// <summary>Delphi routine VarAsError in unit Variants.pas.</summary>
            /// # <returns>function VarAsError(AResult: HResult): Variant;</returns>
            //------------This is procedure VarAsError----------
            [return: Variant]
            public static object VarAsError([In] int AResult)
            {

            // An alternate name for VarFromErrorCode, giving an identical result.
            object result = VarFromErrorCode(AResult);
            return result;
        }
        #endregion Method System.Variants.VarAsError(Integer)
        #region Method System.Variants.Unassigned()
            /// <summary>Delphi routine Unassigned in unit Variants.pas.</summary>
            /// # <returns>function Unassigned: Variant;</returns>
            //------------This is procedure Unassigned----------
            [return: Variant]
            public static object Unassigned()
            {

            object result = VariantHelper.Unassigned();
            return result;
        }
        #endregion Method System.Variants.Unassigned()
        #region Method System.Variants.Null()
            /// <summary>Delphi routine Null in unit Variants.pas.</summary>
            /// # <returns>function Null: Variant;</returns>
            //------------This is procedure Null----------
            [return: Variant]
            public static object Null()
            {

            object result = VariantHelper.Null();
            return result;
        }
        #endregion Method System.Variants.Null()
        #region Method System.Variants.VarClear(ref System.Variants+_var_Variant)
            /// <summary>Delphi routine VarClear in unit Variants.pas.</summary>
            /// # <returns>procedure VarClear(var AValue: Variant);</returns>
            //------------This is procedure VarClear----------
            public static void VarClear([Variant]ref object AValue)
            {
            VariantHelper.Clear(ref AValue);
        }
        #endregion Method System.Variants.VarClear(ref System.Variants+_var_Variant)
        #region Method System.Variants.VarCopy(System.Variants+_const_Variant)
            /// <summary>Delphi routine VarCopy in unit Variants.pas.</summary>
            /// # <returns>function VarCopy(const AValue: Variant): Variant;</returns>
            //------------This is procedure VarCopy----------
            [return: Variant]
            public static object VarCopy([In][Variant]object AValue)
            {

            object result = VariantHelper.Copy(AValue);
            return result;
        }
        #endregion Method System.Variants.VarCopy(System.Variants+_const_Variant)
        #region Method System.Variants.VarCast(ref System.Variants+_var_Variant; System.Variants+_const_Variant; Integer)
            /// <summary>Delphi routine VarCast in unit Variants.pas.</summary>
            /// # <returns>procedure VarCast(var Destination: Variant; const Source: Variant; const AVarType: Integer);</returns>
            //------------This is procedure VarCast----------
            public static void VarCast([Variant]ref object Destination, [In][Variant]object Source, [In] int AVarType)
            {
            // Destination is overwritten with a new value rather than converted in place. Source
            // is read before the assignment, so passing the same variable for both works.
            Destination = VariantHelper.CopyAsVarType(Source, AVarType);
        }
        #endregion Method System.Variants.VarCast(ref System.Variants+_var_Variant; System.Variants+_const_Variant; Integer)
        #region Method System.Variants.RegisterCustomVariantType(TClass)
            /// <summary>Delphi routine RegisterCustomVariantType in unit Variants.pas.</summary>
            /// # <param name="AClass">class reference</param>
            /// # <returns>function RegisterCustomVariantType(const AClass: TClass): Integer;  overload;</returns>
            //------------This is procedure RegisterCustomVariantType----------
            public static int RegisterCustomVariantType([In][TAliasType(typeof(ClassReference))]ClassReference AClass)
            {

            int result = VariantHelper.RegisterCustomVariantType(TObjectHelper.ClassInfo(AClass));
            return result;
        }
        #endregion Method System.Variants.RegisterCustomVariantType(TClass)
        #region Method System.Variants.RegisterCustomVariantType(System.Type)
            /// <summary>Delphi routine RegisterCustomVariantType in unit Variants.pas.</summary>
            /// # <param name="ASystemType">System.Type</param>
            /// # <returns>function RegisterCustomVariantType(const ASystemType: System.Type): Integer;  overload;</returns>
            //------------This is procedure RegisterCustomVariantType----------
            public static int RegisterCustomVariantType([In]System.Type ASystemType)
            {

            int result = VariantHelper.RegisterCustomVariantType(ASystemType);
            return result;
        }
        #endregion Method System.Variants.RegisterCustomVariantType(System.Type)
        #region Method System.Variants.FindCustomVariantType(string; out System.Variants+_var_Variant)
            /// <summary>Delphi routine FindCustomVariantType in unit Variants.pas.</summary>
            /// # <returns>function FindCustomVariantType(const AClassName: string; out ACustomVariant: Variant): Boolean;</returns>
            //------------This is procedure FindCustomVariantType----------
            public static bool FindCustomVariantType([In]string AClassName, [Variant]out object ACustomVariant)
            {

            bool result = VariantHelper.FindCustomVariantType(AClassName, out ACustomVariant);
            return result;
        }
        #endregion Method System.Variants.FindCustomVariantType(string; out System.Variants+_var_Variant)

        /// <summary> Delphi helper initializing unit Variants. </summary>
        public static void InitializeVariantTypes()
        {
        }
    }
}
