namespace Borland.Vcl.Units
{
    using Borland.Delphi;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// <para>Runtime type information routines.</para>
    /// </summary>
    public sealed class TypInfo
    {
        /// <summary>
        /// <para>All type kinds.</para>
        /// </summary>
        public const TypeKindFlags64 tkAny = TypeKindFlags64.tkUnknown | TypeKindFlags64.tkInteger | TypeKindFlags64.tkChar | TypeKindFlags64.tkEnumeration | TypeKindFlags64.tkFloat | TypeKindFlags64.tkString | TypeKindFlags64.tkSet | TypeKindFlags64.tkClass | TypeKindFlags64.tkMethod | TypeKindFlags64.tkWChar | TypeKindFlags64.tkLString | TypeKindFlags64.tkWString | TypeKindFlags64.tkVariant | TypeKindFlags64.tkArray | TypeKindFlags64.tkRecord | TypeKindFlags64.tkInterface | TypeKindFlags64.tkInt64 | TypeKindFlags64.tkDynArray;

        /// <summary>
        /// <para>Method type kinds.</para>
        /// </summary>
        public const TypeKindFlags8 tkMethods = TypeKindFlags8.tkMethod;

        /// <summary>
        /// <para>Type kinds of data properties.</para>
        /// </summary>
        public const TypeKindFlagsWide tkProperties = TypeKindFlagsWide.tkInteger | TypeKindFlagsWide.tkChar | TypeKindFlagsWide.tkEnumeration | TypeKindFlagsWide.tkFloat | TypeKindFlagsWide.tkString | TypeKindFlagsWide.tkSet | TypeKindFlagsWide.tkClass | TypeKindFlagsWide.tkWChar | TypeKindFlagsWide.tkLString | TypeKindFlagsWide.tkWString | TypeKindFlagsWide.tkVariant | TypeKindFlagsWide.tkArray | TypeKindFlagsWide.tkRecord | TypeKindFlagsWide.tkInterface | TypeKindFlagsWide.tkInt64 | TypeKindFlagsWide.tkDynArray;

        static TypInfo()
        {
            // The dependent units' class constructors run first and in this fixed order.
            // InitializeDefaults and the error helpers depend on them: they read the Boolean
            // strings, and load resource strings from SysConst and RTLConsts.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysConst).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RTLConsts).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(StrUtils).TypeHandle);
            // Runs last, after the units it relies on are set up. It also leaves the caches and
            // TypeNames non-null before any lookup can reach them.
            InitializeDefaults();
        }

        /// <summary>
        /// <para>The path separator string.</para>
        /// </summary>
        public static System.String DotSep = ".";

        /// <summary>
        /// <para>An array of the words &apos;False&apos; and &apos;True&apos;.</para>
        /// </summary>
        public static System.String[] BooleanIdents = new System.String[]
        {
            "",
            ""
        };

        /// <summary>
        /// <para>Optional handler for reading and writing method properties.</para>
        /// </summary>
        public static IProxyTypInfoSupport ProxyTypInfoSupport = null;

        /// <summary>
        /// <para>Initialization part.</para>
        /// </summary>
        public static void InitializeDefaults()
        {
            // The array literal holds only placeholders. The real words come from bool.FalseString
            // and bool.TrueString, which puts False at index 0 and True at index 1.
            BooleanIdents[0] = bool.FalseString;
            BooleanIdents[1] = bool.TrueString;
            // KindOf indexes TypeKindCache without a null check, so the caches have to exist
            // before any classification runs.
            ClearTypeInfoCache();
            // A new table is built, so calling InitializeDefaults again drops any names added
            // since. Types not listed here fall back to their class name in TypeToName.
            TypeNames = new System.Collections.Hashtable();
            TypeNames[typeof(string)] = "string";
            TypeNames[typeof(System.SByte)] = "ShortInt";
            TypeNames[typeof(System.Int16)] = "SmallInt";
            TypeNames[typeof(System.Int32)] = "Integer";
            TypeNames[typeof(System.UInt16)] = "Word";
            TypeNames[typeof(System.UInt32)] = "LongWord";
        }

        /// <summary>
        /// <para>Cache of type data by type.</para>
        /// </summary>
        internal static System.Collections.Hashtable TypeDataCache;

        /// <summary>
        /// <para>Cache of type kinds by type.</para>
        /// </summary>
        internal static System.Collections.Hashtable TypeKindCache;

        /// <summary>
        /// <para>Names of the basic types.</para>
        /// </summary>
        internal static System.Collections.Hashtable TypeNames;

        /// <summary>
        /// <para>Ordinal values of False and True.</para>
        /// </summary>
        internal static readonly System.Int32[] CTruthTable = new System.Int32[] { 0, -1 };

        /// <summary>
        /// <para>Translates a type object to a type name string.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The type.</para>
        /// </param>
        /// <returns>
        /// <para>The type name.</para>
        /// </returns>
        internal static System.String TypeToName(System.Type ATypeInfo)
        {
            // A null type gives "". A by-ref or array type is first replaced by its element type,
            // so int[] and int& both name as "Integer".
            System.String Result = default(System.String);
            if (ATypeInfo == null)
            {
                Result = "";
            }
            else
            {
                if (ATypeInfo.IsByRef || ATypeInfo.IsArray)
                {
                    ATypeInfo = ATypeInfo.GetElementType();
                }
                // Names registered in TypeNames win over the class name.
                System.Object O = TypeNames[ATypeInfo];
                if (O != null)
                {
                    Result = O as string;
                }
                else
                {
                    Result = Borland.Delphi.TObjectHelper.ClassName(Borland.Delphi.Units.System.GetClassReference(ATypeInfo));
                }
                // These tests run on the type left after unwrapping. They strip a trailing "&" or
                // "[]" from a class name when that type is itself by-ref or an array.
                if (ATypeInfo.IsByRef && StrUtils.EndsStr("&", Result))
                {
                    // Copy is 1-based, so "Foo&", length 4, keeps characters 1..3, which gives
                    // "Foo".
                    Result = Borland.Delphi.Units.System.Copy(Result, 1, (Result?.Length ?? 0) - 1);
                }
                if (ATypeInfo.IsArray || ((ATypeInfo.IsByRef && ATypeInfo.HasElementType) && ATypeInfo.GetElementType().IsArray))
                {
                    if (StrUtils.EndsStr("[]", Result))
                    {
                        // "Foo[]", length 5, keeps characters 1..3, which gives "Foo".
                        Result = Borland.Delphi.Units.System.Copy(Result, 1, (Result?.Length ?? 0) - 2);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// <para>Clears the internal type caches.</para>
        /// </summary>
        public static void ClearTypeInfoCache() {
            // The tables are replaced with new ones, not cleared, so classifications are rebuilt
            // on next use. InitializeDefaults depends on this running before any lookup.
            TypeDataCache = new System.Collections.Hashtable();
            TypeKindCache = new System.Collections.Hashtable();
        }

        /// <summary>
        /// <para>Range check error.</para>
        /// </summary>
        internal static void RangeError()
        {
            // Always throws, and callers rely on it never returning.
            throw new Borland.Delphi.ERangeError(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SRangeError"));
        }

        /// <summary>
        /// <para>Property not found error.</para>
        /// </summary>
        /// <param name="Name">
        /// <para>The property name.</para>
        /// </param>
        internal static void PropertyNotFound([In()] System.String AName)
        {
            // Always throws. This is what lets FindPropInfo promise a non-null result.
            throw EPropertyError.CreateFmt(EPropertyError.PropertyErrorCode.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SUnknownProperty"), new System.Object[] { AName });
        }

        /// <summary>
        /// <para>Property not the right type error.</para>
        /// </summary>
        /// <param name="Name">
        /// <para>The property name.</para>
        /// </param>
        internal static void PropertyNotRightType([In()] System.String AName)
        {
            throw EPropertyError.CreateFmt(EPropertyConvertError.ConvertErrorCode.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidPropertyType"), new System.Object[] { AName });
        }

        /// <summary>
        /// <para>Enumeration not found error.</para>
        /// </summary>
        /// <param name="Name">
        /// <para>The enumeration element name.</para>
        /// </param>
        internal static void EnumerationNotFound([In()] System.String AElement)
        {
            // An empty element name is reported as "(None)" so the message never shows a blank
            // name.
            if (Borland.Delphi.Units.System.CompareStrings(AElement, "") != 0)
            {
                throw EPropertyError.CreateFmt(EEnumerationError.EnumErrorCode.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SUnknownEnumName"), new System.Object[] { AElement });
            }
            else
            {
                throw EPropertyError.CreateFmt(EEnumerationError.EnumErrorCode.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SUnknownEnumName"), new System.Object[] { "(None)" });
            }
        }

        /// <summary>
        /// <para>Enumeration not found error.</para>
        /// </summary>
        /// <param name="Name">
        /// <para>The enumeration element index.</para>
        /// </param>
        internal static void EnumerationNotFound([In()] System.Int32 AElement)
        {
            throw EPropertyError.CreateFmt(EEnumerationError.EnumErrorCode.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SUnknownEnumValue"), new System.Object[] { AElement });
        }

        /// <summary>
        /// <para>Returns property information.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to return the property information about.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The requested property information.</para>
        /// </returns>
        public static System.Reflection.MemberInfo FindPropInfo(System.Object AInstance, [In()] System.String APropName)
        {
            System.Reflection.MemberInfo Result = default(System.Reflection.MemberInfo);
            // Never returns null: a missing or design-hidden property throws EPropertyError
            // instead.
            Result = Borland.Vcl.Units.TypInfo.GetPropInfo(AInstance, APropName);
            if (Result == null)
            {
                PropertyNotFound(APropName);
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns property information.</para>
        /// </summary>
        /// <param name="Class">
        /// <para>The class to return the property information about.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The requested property information.</para>
        /// </returns>
        public static System.Reflection.MemberInfo FindPropInfo([TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference AClass, [In()] System.String APropName)
        {
            System.Reflection.MemberInfo Result = default(System.Reflection.MemberInfo);
            Result = Borland.Vcl.Units.TypInfo.GetPropInfo(AClass, APropName);
            if (Result == null)
            {
                PropertyNotFound(APropName);
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns the type of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance containing the property.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The type of the property.</para>
        /// </returns>
        public static TTypeKind PropType(System.Object AInstance, [In()] System.String APropName)
        {
            TTypeKind Result = default(TTypeKind);
            // An unknown property throws rather than yielding tkUnknown, so PropIsType throws too
            // instead of returning false.
            Result = Borland.Vcl.Units.TypInfo.KindOf(FindPropInfo(AInstance, APropName));
            return Result;
        }

        /// <summary>
        /// <para>Returns the type of a property.</para>
        /// </summary>
        /// <param name="Class">
        /// <para>The class containing the property.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The type of the property.</para>
        /// </returns>
        public static TTypeKind PropType([TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference AClass, [In()] System.String APropName)
        {
            TTypeKind Result = default(TTypeKind);
            Result = Borland.Vcl.Units.TypInfo.KindOf(FindPropInfo(AClass, APropName));
            return Result;
        }

        /// <summary>
        /// <para>Returns whether a property is of the specified type.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance containing the property.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="TypeKind">
        /// <para>The type kind.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the property is of the specified type.</para>
        /// </returns>
        public static System.Boolean PropIsType(System.Object AInstance, [In()] System.String APropName, TTypeKind TypeKind)
        {
            System.Boolean Result = default(System.Boolean);
            Result = Borland.Vcl.Units.TypInfo.PropType(AInstance, APropName) == TypeKind;
            return Result;
        }

        /// <summary>
        /// <para>Returns whether a property is of the specified type.</para>
        /// </summary>
        /// <param name="Class">
        /// <para>The class containing the property.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="TypeKind">
        /// <para>The type kind.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the property is of the specified type.</para>
        /// </returns>
        public static System.Boolean PropIsType([TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference AClass, [In()] System.String APropName, TTypeKind TypeKind)
        {
            System.Boolean Result = default(System.Boolean);
            Result = Borland.Vcl.Units.TypInfo.PropType(AClass, APropName) == TypeKind;
            return Result;
        }

        /// <summary>
        /// <para>Returns whether a particluar property is &apos;stored&apos; or &apos;non-serialized&apos;.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance containing the property.</para>
        /// </param>
        /// <param name="Name">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the property should be serialized.</para>
        /// </returns>
        public static System.Boolean IsStoredProp(System.Object AInstance, [In()] System.String APropName)
        {
            System.Boolean Result = default(System.Boolean);
            // An unknown name throws here. The check itself is done by the overload that takes a
            // MemberInfo.
            Result = Borland.Vcl.Units.TypInfo.IsStoredProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName));
            return Result;
        }

        /// <summary>
        /// <para>Returns whether a particular property is published.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the property is published.</para>
        /// </returns>
        public static System.Boolean IsPublishedProp(System.Object AInstance, [In()] System.String APropName)
        {
            System.Boolean Result = default(System.Boolean);
            // Unlike the Find and Get helpers, a missing or hidden property gives false here
            // rather than an error.
            Result = Borland.Vcl.Units.TypInfo.GetPropInfo(AInstance, APropName) != null;
            return Result;
        }

        /// <summary>
        /// <para>Returns whether a particular property is published.</para>
        /// </summary>
        /// <param name="Class">
        /// <para>The class to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the property is published.</para>
        /// </returns>
        public static System.Boolean IsPublishedProp([TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference AClass, [In()] System.String APropName)
        {
            System.Boolean Result = default(System.Boolean);
            Result = Borland.Vcl.Units.TypInfo.GetPropInfo(AClass, APropName) != null;
            return Result;
        }

        /// <summary>
        /// <para>Returns the ordinal type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static System.Int32 GetOrdProp(System.Object AInstance, [In()] System.String APropName)
        {
            System.Int32 Result = default(System.Int32);
            Result = Borland.Vcl.Units.TypInfo.GetOrdProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName));
            return Result;
        }

        /// <summary>
        /// <para>Sets the ordinal type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetOrdProp(System.Object AInstance, [In()] System.String APropName, System.Int32 Value)
        {
            Borland.Vcl.Units.TypInfo.SetOrdProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName), Value);
        }

        /// <summary>
        /// <para>Returns the specified property&apos;s default value.</para>
        /// </summary>
        /// <param name="Info">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property&apos;s default value.</para>
        /// </returns>
        public static System.Object GetPropDefault(System.Reflection.MemberInfo APropInfo)
        {
            System.Object Result = default(System.Object);
            System.Attribute Attr = default(System.Attribute);
            // Only a DefaultValueAttribute of exactly that type counts. With none, the result is
            // null, the same as an attribute whose value is null.
            if (Borland.Vcl.Units.TypInfo.FindAttribute(APropInfo, typeof(System.ComponentModel.DefaultValueAttribute), out Attr))
            {
                Result = (Attr as System.ComponentModel.DefaultValueAttribute).Value;
            }
            else
            {
                Result = null;
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns the specified ordinal-type property&apos;s default value.</para>
        /// </summary>
        /// <param name="Info">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property&apos;s default value.</para>
        /// </returns>
        public static System.Int32 GetOrdPropDefault(System.Reflection.MemberInfo APropInfo)
        {
            System.Int32 Result = default(System.Int32);
            System.Object O = Borland.Vcl.Units.TypInfo.GetPropDefault(APropInfo);
            if (O != null)
            {
                // Convert.ToInt32 throws for a default value that cannot be converted or does not
                // fit in 32 bits.
                Result = System.Convert.ToInt32(O);
            }
            else
            {
                // int.MinValue means "no default". A real default of int.MinValue cannot be told
                // apart from it.
                Result = int.MinValue;
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns the enumerated type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static System.String GetEnumProp(System.Object AInstance, [In()] System.String APropName)
        {
            System.String Result = default(System.String);
            Result = Borland.Vcl.Units.TypInfo.GetEnumProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName));
            return Result;
        }

        /// <summary>
        /// <para>Sets the enumerated type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetEnumProp(System.Object AInstance, [In()] System.String APropName, [In()] System.String Value)
        {
            Borland.Vcl.Units.TypInfo.SetEnumProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName), Value);
        }

        /// <summary>
        /// <para>Returns the set type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Brackets">
        /// <para>True, if set names should be enclosed in brackets.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static System.String GetSetProp(System.Object AInstance, [In()] System.String APropName, System.Boolean Brackets = false)
        {
            System.String Result = default(System.String);
            Result = Borland.Vcl.Units.TypInfo.GetSetProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName), Brackets);
            return Result;
        }

        /// <summary>
        /// <para>Sets the set type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetSetProp(System.Object AInstance, [In()] System.String APropName, [In()] System.String Value)
        {
            Borland.Vcl.Units.TypInfo.SetSetProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName), Value);
        }

        /// <summary>
        /// <para>Returns the object type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="MinClass">
        /// <para>The minimum class.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static System.Object GetObjectProp(System.Object AInstance, [In()] System.String APropName, [TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference MinClass = null)
        {
            System.Object Result = default(System.Object);
            Result = Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName), MinClass);
            return Result;
        }

        /// <summary>
        /// <para>Sets the object type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the property was set.</para>
        /// </returns>
        public static System.Boolean SetObjectProp(System.Object AInstance, [In()] System.String APropName, System.Object Value)
        {
            System.Boolean Result = default(System.Boolean);
            Result = Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName), Value, true);
            return Result;
        }

        /// <summary>
        /// <para>Returns the object class type of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The property&apos;s class.</para>
        /// </returns>
        [return: TAliasType(typeof(Borland.Delphi.ClassReference))]
        public static Borland.Delphi.ClassReference GetObjectPropClass(System.Object AInstance, [In()] System.String APropName)
        {
            Borland.Delphi.ClassReference Result = default(Borland.Delphi.ClassReference);
            Result = Borland.Vcl.Units.TypInfo.GetObjectPropClass(Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName));
            return Result;
        }

        /// <summary>
        /// <para>Returns the string-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static System.String GetStrProp(System.Object AInstance, [In()] System.String APropName)
        {
            System.String Result = default(System.String);
            Result = Borland.Vcl.Units.TypInfo.GetStrProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName));
            return Result;
        }

        /// <summary>
        /// <para>Sets the string-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetStrProp(System.Object AInstance, [In()] System.String APropName, [In()] System.String Value)
        {
            Borland.Vcl.Units.TypInfo.SetStrProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName), Value);
        }

        /// <summary>
        /// <para>Returns the widestr-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static System.String GetWideStrProp(System.Object AInstance, [In()] System.String APropName)
        {
            System.String Result = default(System.String);
            Result = Borland.Vcl.Units.TypInfo.GetWideStrProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName));
            return Result;
        }

        /// <summary>
        /// <para>Sets the widestr-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetWideStrProp(System.Object AInstance, [In()] System.String APropName, [In()] System.String Value)
        {
            Borland.Vcl.Units.TypInfo.SetWideStrProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName), Value);
        }

        /// <summary>
        /// <para>Returns the ansistr-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static Borland.Delphi.AnsiString GetAnsiStrProp(System.Object AInstance, [In()] System.String APropName)
        {
            Borland.Delphi.AnsiString Result = default(Borland.Delphi.AnsiString);
            Result = Borland.Vcl.Units.TypInfo.GetAnsiStrProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName));
            return Result;
        }

        /// <summary>
        /// <para>Sets the ansistr-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetAnsiStrProp(System.Object AInstance, [In()] System.String APropName, [In()] Borland.Delphi.AnsiString Value)
        {
            Borland.Vcl.Units.TypInfo.SetAnsiStrProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName), Value);
        }

        /// <summary>
        /// <para>Returns the float-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        [return: Extended()]
        public static System.Double GetFloatProp(System.Object AInstance, [In()] System.String APropName)
        {
            System.Double Result = default(System.Double);
            Result = Borland.Vcl.Units.TypInfo.GetFloatProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName));
            return Result;
        }

        /// <summary>
        /// <para>Sets the float-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetFloatProp(System.Object AInstance, [In()] System.String APropName, [In()] [Extended()] System.Double Value)
        {
            Borland.Vcl.Units.TypInfo.SetFloatProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName), Value);
        }

        /// <summary>
        /// <para>Returns the variant-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        [return: Variant()]
        public static System.Object GetVariantProp(System.Object AInstance, [In()] System.String APropName)
        {
            System.Object Result = default(System.Object);
            Result = Borland.Vcl.Units.TypInfo.GetVariantProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName));
            return Result;
        }

        /// <summary>
        /// <para>Sets the variant-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetVariantProp(System.Object AInstance, [In()] System.String APropName, [In(), Variant()] System.Object Value)
        {
            Borland.Vcl.Units.TypInfo.SetVariantProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName), Value);
        }

        /// <summary>
        /// <para>Returns the method type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static Borland.Delphi.TMethod GetMethodProp(System.Object AInstance, [In()] System.String APropName)
        {
            Borland.Delphi.TMethod Result = default(Borland.Delphi.TMethod);
            Result = Borland.Vcl.Units.TypInfo.GetMethodProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName));
            return Result;
        }

        /// <summary>
        /// <para>Sets the method type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetMethodProp(System.Object AInstance, [In()] System.String APropName, [In()] Borland.Delphi.TMethod Value)
        {
            Borland.Vcl.Units.TypInfo.SetMethodProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName), Value);
        }

        /// <summary>
        /// <para>Returns a delegate referencing a named method.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to get the method from.</para>
        /// </param>
        /// <param name="MethodName">
        /// <para>The method name.</para>
        /// </param>
        /// <returns>
        /// <para>The delegate.</para>
        /// </returns>
        public static Borland.Delphi.TMethod GetMethodReference(System.Object AInstance, [In()] System.String AMethodName)
        {
            Borland.Delphi.TMethod Result = default(Borland.Delphi.TMethod);
            // The method is looked up by name on the instance's runtime class. A missing method is
            // an error, never an empty result.
            System.Reflection.MemberInfo MethodInfo = Borland.Delphi.TObjectHelper.MethodAddress(Borland.Delphi.Units.System.GetClassReference(AInstance), AMethodName);
            if (MethodInfo == null)
            {
                throw EPropertyError.CreateFmt(EMethodNotFoundError.MethodNotFoundErrorFactory.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SMethodNotFoundError"), new System.Object[] { AMethodName });
            }
            // The instance and the found method are paired, so the result calls that method on
            // this same instance.
            Result = new Borland.Delphi.TMethod(AInstance, MethodInfo);
            return Result;
        }

        /// <summary>
        /// <para>Returns the int64-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static System.Int64 GetInt64Prop(System.Object AInstance, [In()] System.String APropName)
        {
            System.Int64 Result = default(System.Int64);
            Result = Borland.Vcl.Units.TypInfo.GetInt64Prop(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName));
            return Result;
        }

        /// <summary>
        /// <para>Sets the int64-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetInt64Prop(System.Object AInstance, [In()] System.String APropName, [In()] System.Int64 Value)
        {
            Borland.Vcl.Units.TypInfo.SetInt64Prop(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName), Value);
        }

        /// <summary>
        /// <para>Returns the interface-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        [return: IInterface()]
        public static System.Object GetInterfaceProp(System.Object AInstance, [In()] System.String APropName)
        {
            System.Object Result = default(System.Object);
            Result = Borland.Vcl.Units.TypInfo.GetInterfaceProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName));
            return Result;
        }

        /// <summary>
        /// <para>Sets the interface-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetInterfaceProp(System.Object AInstance, [In()] System.String APropName, [In(), IInterface()] System.Object Value)
        {
            Borland.Vcl.Units.TypInfo.SetInterfaceProp(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName), Value);
        }

        /// <summary>
        /// <para>Returns the Variant-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        [return: Variant()]
        public static System.Object GetPropValue(System.Object AInstance, [In()] System.String APropName)
        {
            System.Object Result = default(System.Object);
            Result = Borland.Vcl.Units.TypInfo.GetPropValue(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName));
            return Result;
        }

        /// <summary>
        /// <para>Sets the Variant-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetPropValue(System.Object AInstance, [In()] System.String APropName, [In(), Variant()] System.Object Value)
        {
            Borland.Vcl.Units.TypInfo.SetPropValue(AInstance, Borland.Vcl.Units.TypInfo.FindPropInfo(AInstance, APropName), Value);
        }

        /// <summary>
        /// <para>Returns an object representing an enumeration&apos;s element.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The enumeration type.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The ordinal value.</para>
        /// </param>
        /// <returns>
        /// <para>The enumeration element object.</para>
        /// </returns>
        public static System.Object GetEnumObject(System.Type ATypeInfo, System.Int32 Value)
        {
            System.Object Result = default(System.Object);
            try
            {
                if ((((ATypeInfo.Equals(typeof(System.Boolean)) || ATypeInfo.Equals(typeof(Borland.Delphi.ByteBool))) || ATypeInfo.Equals(typeof(Borland.Delphi.WordBool))) || ATypeInfo.Equals(typeof(Borland.Delphi.LongBool))))
                {
                    // For all four boolean types the result is a boxed System.Boolean, true for
                    // any nonzero value. It is not a value of ByteBool, WordBool or LongBool.
                    Result = (Value != 0);
                }
                else
                {
                    // Enum.ToObject accepts any value, defined member or not, so only a non-enum
                    // type, or a null type in the Equals call above, fails here.
                    Result = System.Enum.ToObject(ATypeInfo, Value);
                }
            }
            catch (System.Exception O)
            {
                // Any failure becomes a null result, so the caller always sees EnumerationNotFound
                // rather than the reflection exception.
                object e = O is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)O).WrappedException : O;
                Borland.Delphi.Units.System.CurrentException = e;
                Result = null;
                Borland.Delphi.Units.System.CurrentException = null;
            }
            if (Result == null)
            {
                EnumerationNotFound(Value);
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns an object representing an enumeration&apos;s element.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The enumeration type.</para>
        /// </param>
        /// <param name="Name">
        /// <para>The element name.</para>
        /// </param>
        /// <returns>
        /// <para>The enumeration element object.</para>
        /// </returns>
        public static System.Object GetEnumObject(System.Type ATypeInfo, [In()] System.String AName)
        {
            System.Object Result = default(System.Object);
            if (ATypeInfo.Equals(typeof(System.Boolean)))
            {
                // StrToBool decides which names count as True and False.
                Result = SysUtils.StrToBool(AName, false);
            }
            else if (ATypeInfo.Equals(typeof(Borland.Delphi.ByteBool)))
            {
                // True becomes -1, all bits set, and False 0, matching CTruthTable and SetOrdProp.
                Result = (Borland.Delphi.ByteBool)(-(SysUtils.StrToBool(AName, false) != false ? 1 : 0));
            }
            else if (ATypeInfo.Equals(typeof(Borland.Delphi.WordBool)))
            {
                Result = (Borland.Delphi.WordBool)(-(SysUtils.StrToBool(AName, false) != false ? 1 : 0));
            }
            else if (ATypeInfo.Equals(typeof(Borland.Delphi.LongBool)))
            {
                Result = (Borland.Delphi.LongBool)(-(SysUtils.StrToBool(AName, false) != false ? 1 : 0));
            }
            else
            {
                // Enum.Parse is case-sensitive and throws on an unknown name rather than returning
                // null. It also accepts numeric strings and comma-separated lists of names.
                Result = System.Enum.Parse(ATypeInfo, AName);
            }
            if (Result == null)
            {
                EnumerationNotFound(AName);
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns the type data for a type info item.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The type.</para>
        /// </param>
        /// <returns>
        /// <para>The type data.</para>
        /// </returns>
        public static TTypeData GetTypeData(System.Type ATypeInfo)
        {
            TTypeData Result = default(TTypeData);
            // Type data comes from TTypeInfoHelper, not from the caches in this class.
            Result = TTypeInfoHelper.TypeData(ATypeInfo);
            return Result;
        }

        /// <summary>
        /// <para>Returns a string representing an indexed element of an enumeration.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The enumeration type.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The ordinal value of the enumeration element.</para>
        /// </param>
        /// <returns>
        /// <para>The element name.</para>
        /// </returns>
        public static System.String GetEnumName(System.Type ATypeInfo, System.Int32 Value)
        {
            System.String Result = default(System.String);
            // For a flags value that combines members, ToString gives names joined by ", ". For an
            // undefined value it gives the number.
            Result = GetEnumObject(ATypeInfo, Value).ToString();
            return Result;
        }

        /// <summary>
        /// <para>Returns an ordinal value representing a named element of an enumeration.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The enumeration type.</para>
        /// </param>
        /// <param name="Name">
        /// <para>The element name.</para>
        /// </param>
        /// <returns>
        /// <para>The ordinal value.</para>
        /// </returns>
        public static System.Int32 GetEnumValue(System.Type ATypeInfo, [In()] System.String AName)
        {
            System.Int32 Result = default(System.Int32);
            // A boolean-enum name such as True gives -1, since the parsed value is converted as
            // its underlying integer.
            Result = System.Convert.ToInt32(GetEnumObject(ATypeInfo, AName));
            return Result;
        }

        /// <summary>
        /// <para>Returns a string with the names of the elements of a set.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The enumeration type.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The set bits.</para>
        /// </param>
        /// <param name="Brackets">
        /// <para>True, if names should be enclosed in square brackets.</para>
        /// </param>
        /// <returns>
        /// <para>The name string.</para>
        /// </returns>
        public static System.String GetSetNames(System.Type ATypeInfo, System.Int32 Value, System.Boolean Brackets)
        {
            // Builds a comma list with no spaces. Only the low bit is tested each round, so the
            // loop costs one pass per bit up to the highest set bit, at most 32 passes.
            System.String Result = default(System.String);
            System.Int32 I = default(System.Int32);
            I = 0;
            Result = "";
            if (Value != 0)
            {
                do
                {
                    // Bits are walked from lowest to highest, so names always come out in
                    // ascending bit order, whatever order the caller used when the set was built.
                    if ((System.Int32)(Value & 1) != 0)
                    {
                        if (Borland.Delphi.Units.System.CompareStrings(Result, "") != 0)
                        {
                            Result += ",";
                        }
                        // The name is looked up for the single bit value, not for the bit index.
                        // For Value = 5 (binary 101) this asks for the names of 1 and 4, giving
                        // "A,C". A bit with no named member comes back as its number, such as
                        // "16", because Enum.ToObject does not check that a value is defined.
                        Result += GetEnumName(ATypeInfo, 1 << I);
                    }
                    // The shift is done on the value as unsigned so that zeros come in from the
                    // left. A set with bit 31 on, such as -1, then ends after 32 rounds. A signed
                    // shift would copy the sign bit, so Value would never reach 0 and the loop
                    // would never end.
                    Value = (System.Int32)((System.UInt32)Value >> 1);
                    I++;
                } while (Value != 0);
            }
            // The brackets are added even when no bit is set, so an empty set with Brackets on
            // reads "[]" rather than "".
            if (Brackets)
            {
                Result = "[" + Result + "]";
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns an object representing a set of named elements.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The enumeration type.</para>
        /// </param>
        /// <param name="Names">
        /// <para>The name string.</para>
        /// </param>
        /// <returns>
        /// <para>The set object.</para>
        /// </returns>
        internal static System.Object GetSetObject(System.Type ATypeInfo, [In()] System.String ANames)
        {
            System.Object Result = default(System.Object);
            // P is a 1-based position to match the 1-based Copy, so every direct index into the
            // string subtracts 1. A string of length L is read at positions 1..L.
            System.Int32 P = 1;
            System.Int32 E = default(System.Int32);
            System.Int32 L = ANames?.Length ?? 0;
            System.Object I = default(System.Object);
            System.String J = default(System.String);
            System.Int32 V = 0;
            // A null or empty string skips the loop, leaving V at 0. Such input yields the empty
            // set rather than an error.
            if (P <= L)
            {
                do
                {
                    switch (ANames[P - 1])
                    {
                        // Spaces, tabs, brackets and commas all act as separators and are skipped
                        // one at a time. So "[A, B]", "A,B" and the ", " form that Enum.ToString
                        // gives for flags all parse the same way.
                        case ' ':
                        case '\t':
                        case '[':
                        case ']':
                        case ',':
                            {
                                P++;
                            }
                            break;
                        default:
                            {
                                E = 0;
                                // A token runs until the next separator or the end of the string.
                                // The separator set here has to stay in step with the case labels
                                // above. Otherwise a character could be skipped by one and kept in
                                // a token by the other.
                                while (P + E <= L && " \t[],".IndexOf(ANames[P + E - 1]) < 0)
                                {
                                    E++;
                                }
                                if (E != 0)
                                {
                                    J = Borland.Delphi.Units.System.Copy(ANames, P, E);
                                    // Enum.Parse throws on a name it does not know, and matching
                                    // is case-sensitive. Plain numbers are also accepted, which
                                    // lets the numeric names made by GetSetNames for unnamed bits
                                    // be read back.
                                    I = System.Enum.Parse(ATypeInfo, J);
                                    if (I != null)
                                    {
                                        // Each element is OR-ed into the result. A name given
                                        // twice has no further effect, and the order of names does
                                        // not matter.
                                        V |= System.Convert.ToInt32(I);
                                    }
                                    else
                                    {
                                        EnumerationNotFound(J);
                                    }
                                }
                                P += E;
                            }
                            break;
                    }
                } while (P <= L);
            }
            // Enum.ToObject needs an enum type here. The combined bits are not checked against the
            // members that are defined.
            Result = System.Enum.ToObject(ATypeInfo, V);
            if (Result == null)
            {
                EnumerationNotFound(ANames);
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns the ordinal value of a set of named elements.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The enumeration type.</para>
        /// </param>
        /// <param name="Names">
        /// <para>The list of names.</para>
        /// </param>
        /// <returns>
        /// <para>The ordinal value.</para>
        /// </returns>
        public static System.Int32 GetSetValue(System.Type ATypeInfo, [In()] System.String Names)
        {
            System.Int32 Result = default(System.Int32);
            // The bits of the parsed set are read back as one Int32 mask.
            Result = System.Convert.ToInt32(GetSetObject(ATypeInfo, Names));
            return Result;
        }

        /// <summary>
        /// <para>Returns the type of a property.</para>
        /// </summary>
        /// <param name="Info">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property type.</para>
        /// </returns>
        public static TTypeKind KindOf(System.Reflection.MemberInfo APropInfo)
        {
            TTypeKind Result = default(TTypeKind);
            // Classifies the property's type through KindOf, so results come from the shared
            // type-kind cache.
            Result = TTypeInfoHelper.TypeKind(TPropInfoHelper.TypeInfo(APropInfo));
            return Result;
        }

        /// <summary>
        /// <para>Indicates whether a type info item indicates a set using its custom attributes.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The type info.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the type info indicates a set.</para>
        /// </returns>
        internal static System.Boolean TypeInfoIndicatesFlags(System.Type ATypeInfo)
        {
            System.Boolean Result = default(System.Boolean);
            System.Attribute FlagsAttribute = default(System.Attribute);
            Result = Borland.Vcl.Units.TypInfo.FindAttribute(ATypeInfo, typeof(System.FlagsAttribute), out FlagsAttribute);
            return Result;
        }

        /// <summary>
        /// <para>Indicates whether a type info item indicates a ranged ordinal using its custom attributes.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The type info.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the type info indicates a ranged ordinal.</para>
        /// </returns>
        internal static System.Boolean TypeInfoIndicatesRangedOrd(System.Type ATypeInfo)
        {
            System.Boolean Result = default(System.Boolean);
            System.Reflection.FieldInfo MaxValue = default(System.Reflection.FieldInfo);
            System.Attribute SubrangeAttribute = default(System.Attribute);
            // The subrange attribute is required. The MaxValue checks below only narrow which
            // attributed types count.
            Result = Borland.Vcl.Units.TypInfo.FindAttribute(ATypeInfo, typeof(Borland.Delphi.TSubrangeAttribute), out SubrangeAttribute);
            if (Result)
            {
                // Enum literals are public static fields of their own enum type. A subrange enum
                // counts when it defines a MaxValue member of its own type. With no MaxValue it
                // counts only when it has no public static fields at all, so an enum with ordinary
                // members but no MaxValue is not a ranged ordinal.
                MaxValue = ATypeInfo.GetField("MaxValue", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                if (MaxValue == null)
                {
                    Result = ((ATypeInfo.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)?.Length ?? 0) == 0);
                }
                else
                {
                    Result = ATypeInfo.Equals(MaxValue.FieldType);
                }
            }
            return Result;
        }

        /// <summary>
        /// <para>Finds the implementation type of the specified type.
        /// </para>
        /// </summary>
        /// <param name="ATypeInfo">
        /// <para>The type.</para>
        /// </param>
        /// <returns>
        /// <para>The implementation type.</para>
        /// </returns>
        internal static System.Type FindImplType(System.Type ATypeInfo)
        {
            System.Type Result = default(System.Type);
            // Unique types expose a public static GetImplType, and alias types a public static
            // GetOriginalType. Both are called by reflection with no target and no arguments.
            if (Borland.Delphi.TObjectHelper.InheritsFrom(Borland.Delphi.Units.System.GetClassReference(ATypeInfo),
        Borland.Delphi.TUniqueTypeModifier.UniqueTypeTag.Instance))
            {
                // If the call fails for any reason (no such method, or the method throws), the
                // type itself is used. KindOf then classifies the wrapper rather than failing.
                try
                {
                    Result = (System.Type)ATypeInfo.InvokeMember("GetImplType", (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static) | System.Reflection.BindingFlags.InvokeMethod, null, null, null);
                }
                catch (System.Exception O)
                {
                    // Exceptions thrown as non-Exception objects arrive wrapped in
                    // RuntimeWrappedException and are unwrapped first. CurrentException is set
                    // only while the handler runs and is cleared again.
                    object e = O is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)O).WrappedException : O;
                    Borland.Delphi.Units.System.CurrentException = e;
                    Result = ATypeInfo;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
                return Result;
            }
            else if (Borland.Delphi.TObjectHelper.InheritsFrom(Borland.Delphi.Units.System.GetClassReference(ATypeInfo),
        Borland.Delphi.TAliasTypeBase.AliasTypeTag.Instance))
            {
                try
                {
                    Result = (System.Type)ATypeInfo.InvokeMember("GetOriginalType", (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static) | System.Reflection.BindingFlags.InvokeMethod, null, null, null);
                }
                catch (System.Exception O)
                {
                    object e = O is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)O).WrappedException : O;
                    Borland.Delphi.Units.System.CurrentException = e;
                    Result = ATypeInfo;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
                return Result;
            }
            else
            {
                Result = ATypeInfo;
            }
            return Result;
        }

        /// <summary>
        /// <para>Finds the unique or alias type given by the attributes.
        /// </para>
        /// </summary>
        /// <param name="ATypeInfo">
        /// <para>The type.</para>
        /// </param>
        /// <param name="AttributeProvider">
        /// <para>The attribute information.</para>
        /// </param>
        /// <returns>
        /// <para>The type.</para>
        /// </returns>
        internal static System.Type FindUniqueType(System.Type ATypeInfo, System.Reflection.ICustomAttributeProvider AttributeProvider)
        {
            System.Type Result = default(System.Type);
            System.Object[] Attrs = default(System.Object[]);
            // Only the first matching attribute counts. For a unique-type modifier the attribute's
            // own runtime class is the result, not a value the attribute holds.
            Attrs = AttributeProvider.GetCustomAttributes(typeof(Borland.Delphi.TUniqueTypeModifier), false);
            if ((Attrs?.Length ?? 0) > 0)
            {
                Result = Attrs[0].GetType();
            }
            else
            {
                // With neither attribute present, the declared type is returned unchanged.
                Attrs = AttributeProvider.GetCustomAttributes(typeof(Borland.Delphi.TAliasTypeAttribute), false);
                if ((Attrs?.Length ?? 0) > 0)
                {
                    Result = (Attrs[0] as Borland.Delphi.TAliasTypeAttribute).AliasType;
                }
                else
                {
                    Result = ATypeInfo;
                }
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns the type kind of a type.</para>
        /// </summary>
        /// <param name="ATypeInfo">
        /// <para>The type info item.</para>
        /// </param>
        /// <returns>
        /// <para>The type kind.</para>
        /// </returns>
        public static TTypeKind KindOf(System.Type ATypeInfo)
        {
            TTypeKind Result = default(TTypeKind);
            System.Type ImplType = default(System.Type);
            System.TypeCode Code = default(System.TypeCode);
            System.Object[] Attrs = default(System.Object[]);
            System.Object PropInfo = null;
            // The cache is keyed by the type exactly as passed in, before alias or unique types
            // are resolved. Two alias types of one base type are therefore cached and classified
            // apart. A null type throws here, because Hashtable rejects a null key.
            PropInfo = TypeKindCache[ATypeInfo];
            // A missing key reads back as null, and a stored TTypeKind is never null. So null
            // reliably means "not yet classified".
            if (PropInfo != null)
            {
                Result = (TTypeKind)PropInfo;
            }
            else
            {
                // Classification works on the resolved type, so an alias of Int32 is classified as
                // Int32. The Variant test further down is the one exception: it looks at the type
                // as passed in.
                ImplType = Borland.Vcl.Units.TypInfo.FindImplType(ATypeInfo);
                Code = System.Type.GetTypeCode(ImplType);
                if (ImplType.IsEnum)
                {
                    // AnsiChar is an enum, so it has to be tested before the general enum rules.
                    // Otherwise it would fall through to tkEnumeration or tkInteger.
                    if (ImplType.Equals(typeof(Borland.Delphi.AnsiChar)))
                    {
                        Result = TTypeKind.tkChar;
                    }
                    else if (TypeInfoIndicatesFlags(ImplType))
                    {
                        Result = TTypeKind.tkSet;
                    }
                    else if (ImplType.Equals(typeof(Borland.Delphi.ByteBool)))
                    {
                        Result = TTypeKind.tkEnumeration;
                    }
                    else if (ImplType.Equals(typeof(Borland.Delphi.WordBool)))
                    {
                        Result = TTypeKind.tkEnumeration;
                    }
                    else if (ImplType.Equals(typeof(Borland.Delphi.LongBool)))
                    {
                        Result = TTypeKind.tkEnumeration;
                    }
                    else if (TypeInfoIndicatesRangedOrd(ImplType))
                    {
                        switch (Code)
                        {
                            case System.TypeCode.Int64:
                            case System.TypeCode.UInt64:
                                {
                                    Result = TTypeKind.tkInt64;
                                }
                                break;
                            default:
                                {
                                    Result = TTypeKind.tkInteger;
                                }
                                break;
                        }
                    }
                    else
                    {
                        Result = TTypeKind.tkEnumeration;
                    }
                }
                else if (ImplType.IsPrimitive)
                {
                    // Char maps to tkWChar and Byte to a plain integer. Unsigned 32-bit maps to
                    // tkInteger as well, so its values above int.MaxValue come back through the
                    // 32-bit ordinal path as negative numbers.
                    switch (Code)
                    {
                        case System.TypeCode.Boolean:
                            {
                                Result = TTypeKind.tkEnumeration;
                            }
                            break;
                        case System.TypeCode.Byte:
                            {
                                Result = TTypeKind.tkInteger;
                            }
                            break;
                        case System.TypeCode.Char:
                            {
                                Result = TTypeKind.tkWChar;
                            }
                            break;
                        case System.TypeCode.DateTime:
                            {
                                Result = TTypeKind.tkRecord;
                            }
                            break;
                        case System.TypeCode.DBNull:
                            {
                                Result = TTypeKind.tkUnknown;
                            }
                            break;
                        case System.TypeCode.Decimal:
                            {
                                Result = TTypeKind.tkRecord;
                            }
                            break;
                        case System.TypeCode.Double:
                            {
                                Result = TTypeKind.tkFloat;
                            }
                            break;
                        case System.TypeCode.Empty:
                            {
                                Result = TTypeKind.tkUnknown;
                            }
                            break;
                        case System.TypeCode.Int16:
                            {
                                Result = TTypeKind.tkInteger;
                            }
                            break;
                        case System.TypeCode.Int32:
                            {
                                Result = TTypeKind.tkInteger;
                            }
                            break;
                        case System.TypeCode.Int64:
                            {
                                Result = TTypeKind.tkInt64;
                            }
                            break;
                        case System.TypeCode.SByte:
                            {
                                Result = TTypeKind.tkInteger;
                            }
                            break;
                        case System.TypeCode.Single:
                            {
                                Result = TTypeKind.tkFloat;
                            }
                            break;
                        case System.TypeCode.String:
                            {
                                Result = TTypeKind.tkWString;
                            }
                            break;
                        case System.TypeCode.UInt16:
                            {
                                Result = TTypeKind.tkInteger;
                            }
                            break;
                        case System.TypeCode.UInt32:
                            {
                                Result = TTypeKind.tkInteger;
                            }
                            break;
                        case System.TypeCode.UInt64:
                            {
                                Result = TTypeKind.tkInt64;
                            }
                            break;
                        default:
                            {
                                Result = TTypeKind.tkUnknown;
                            }
                            break;
                    }
                }
                else if (ImplType.IsInterface)
                {
                    Result = TTypeKind.tkInterface;
                }
                else if (ImplType.IsArray)
                {
                    // A byte array is treated as a string kind, not an array. Every other array is
                    // tkArray whatever its element type.
                    if (System.Type.GetTypeCode(ImplType.GetElementType()) == System.TypeCode.Byte)
                    {
                        Result = TTypeKind.tkString;
                    }
                    else
                    {
                        Result = TTypeKind.tkArray;
                    }
                }
                else if (ImplType.IsValueType)
                {
                    // TDateTime and Currency are structs but are reported as floats. GetFloatProp
                    // and SetFloatProp handle them through explicit conversions to and from
                    // double.
                    if (ImplType.Equals(typeof(Borland.Delphi.TDateTime)))
                    {
                        Result = TTypeKind.tkFloat;
                    }
                    else if (ImplType.Equals(typeof(Borland.Delphi.Currency)))
                    {
                        Result = TTypeKind.tkFloat;
                    }
                    else if (ImplType.Equals(typeof(Borland.Delphi.AnsiString)))
                    {
                        Result = TTypeKind.tkLString;
                    }
                    else if (ImplType.Equals(typeof(Borland.Delphi.ShortString)))
                    {
                        Result = TTypeKind.tkString;
                    }
                    else
                    {
                        // A struct marked with TShortStringAttribute is reported as a string kind,
                        // like ShortString itself. Any other struct is reported as a record.
                        Attrs = ImplType.GetCustomAttributes(typeof(Borland.Delphi.TShortStringAttribute), false);
                        if ((Attrs?.Length ?? 0) > 0)
                        {
                            Result = TTypeKind.tkString;
                        }
                        else
                        {
                            Result = TTypeKind.tkRecord;
                        }
                    }
                }
                else if (ImplType.IsClass)
                {
                    // String is a class in the CLR, so it is tested before the delegate and class
                    // tests and reported as a wide string.
                    if (Code == System.TypeCode.String)
                    {
                        Result = TTypeKind.tkWString;
                    }
                    else if (ImplType.IsSubclassOf(typeof(System.Delegate)))
                    {
                        Result = TTypeKind.tkMethod;
                    }
                    else if (ATypeInfo.Equals(typeof(Variant)) || ATypeInfo.Equals(typeof(OleVariant)))
                    {
                        Result = TTypeKind.tkVariant;
                    }
                    else
                    {
                        Result = TTypeKind.tkClass;
                    }
                }
                else
                {
                    Result = TTypeKind.tkUnknown;
                }
                // Every result is cached, tkUnknown included. Once a type is classified it is
                // never looked at again until ClearTypeInfoCache replaces the table.
                TypeKindCache[ATypeInfo] = Result;
            }
            return Result;
        }

        /// <summary>
        /// <para>Finds property information about a particular property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance having the property.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Kinds">
        /// <para>If not empty, restricts the property type.</para>
        /// </param>
        /// <returns>
        /// <para>The property information.</para>
        /// </returns>
        public static System.Reflection.MemberInfo GetPropInfo(System.Object AInstance, [In()] System.String APropName, TTypeKinds AKinds = default(TTypeKinds))
        {
            System.Reflection.MemberInfo Result = default(System.Reflection.MemberInfo);
            // Goes to the kind-filtering overload, so ambiguous names are resolved by walking the
            // class chain. A null instance throws on GetType.
            Result = Borland.Vcl.Units.TypInfo.GetPropInfo(AInstance.GetType(), APropName, AKinds);
            return Result;
        }

        /// <summary>
        /// <para>Finds property information about a particular property.</para>
        /// </summary>
        /// <param name="Class">
        /// <para>The class having the property.</para>
        /// </param>
        /// <param name="PropName">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Kinds">
        /// <para>If not empty, restricts the property type.</para>
        /// </param>
        /// <returns>
        /// <para>The property information.</para>
        /// </returns>
        public static System.Reflection.MemberInfo GetPropInfo([TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference AClass, [In()] System.String APropName, TTypeKinds AKinds = default(TTypeKinds))
        {
            System.Reflection.MemberInfo Result = default(System.Reflection.MemberInfo);
            // The class reference is turned into its type first, so the same filtering and
            // ambiguity rules apply.
            Result = Borland.Vcl.Units.TypInfo.GetPropInfo(Borland.Delphi.TObjectHelper.ClassInfo(AClass), APropName, AKinds);
            return Result;
        }

        /// <summary>
        /// <para>Finds an attribute.</para>
        /// </summary>
        /// <param name="Info">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="AttributeClass">
        /// <para>The attribute class.</para>
        /// </param>
        /// <param name="Attribute">
        /// <para>The requested attribute, if any.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the attribute was found.</para>
        /// </returns>
        public static System.Boolean FindAttribute([In()] System.Reflection.MemberInfo APropInfo,
        [TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference AAttributeClass,
        out System.Attribute AAttribute)
        {
            System.Boolean Result = default(System.Boolean);
            System.Int32 Index = default(System.Int32);
            // AAttribute is cleared first, so a null member or no match always gives false with a
            // null out value.
            AAttribute = null;
            if (APropInfo != null)
            {
                // Attributes are matched by instance test against the class reference, so a
                // subclass of the requested attribute class is accepted. The first match in the
                // order the runtime returns wins. Inherited attributes are included.
                System.Attribute[] Attributes = System.Attribute.GetCustomAttributes(APropInfo, true);
                for (Index = 0; Index < (Attributes?.Length ?? 0); Index++)
                {
                    if (AAttributeClass.InstanceType().IsInstanceOfType(Attributes[Index]))
                    {
                        AAttribute = Attributes[Index];
                        break;
                    }
                }
            }
            Result = AAttribute != null;
            return Result;
        }

        /// <summary>
        /// <para>Finds an attribute.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The type info.</para>
        /// </param>
        /// <param name="AttributeClass">
        /// <para>The attribute class.</para>
        /// </param>
        /// <param name="Attribute">
        /// <para>The requested attribute, if any.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the attribute was found.</para>
        /// </returns>
        public static System.Boolean FindAttribute([In()] System.Type ATypeInfo,
        [TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference AAttributeClass,
        out System.Attribute AAttribute)
        {
            System.Boolean Result = default(System.Boolean);
            System.Int32 Index = default(System.Int32);
            AAttribute = null;
            if (ATypeInfo != null)
            {
                System.Attribute[] Attributes = System.Attribute.GetCustomAttributes(ATypeInfo, true);
                for (Index = 0; Index < (Attributes?.Length ?? 0); Index++)
                {
                    if (AAttributeClass.InstanceType().IsInstanceOfType(Attributes[Index]))
                    {
                        AAttribute = Attributes[Index];
                        break;
                    }
                }
            }
            Result = AAttribute != null;
            return Result;
        }

        /// <summary>
        /// <para>Finds an attribute.</para>
        /// </summary>
        /// <param name="Info">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="AttributeType">
        /// <para>The attribute type.</para>
        /// </param>
        /// <param name="Attribute">
        /// <para>The requested attribute, if any.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the attribute was found.</para>
        /// </returns>
        public static System.Boolean FindAttribute([In()] System.Reflection.MemberInfo APropInfo, System.Type AAttributeType,
        out System.Attribute AAttribute)
        {
            System.Boolean Result = default(System.Boolean);
            System.Int32 Index = default(System.Int32);
            AAttribute = null;
            if (APropInfo != null)
            {
                // Unlike the class-reference overloads, only an attribute of exactly
                // AAttributeType is returned. A subclass passes the GetCustomAttributes filter but
                // fails the exact type test, so this returns false for it.
                System.Attribute[] Attributes = System.Attribute.GetCustomAttributes(APropInfo, AAttributeType, true);
                for (Index = 0; Index < (Attributes?.Length ?? 0); Index++)
                {
                    if (Attributes[Index].GetType().Equals(AAttributeType))
                    {
                        AAttribute = Attributes[Index];
                        break;
                    }
                }
            }
            Result = AAttribute != null;
            return Result;
        }

        /// <summary>
        /// <para>Finds an attribute.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The type info.</para>
        /// </param>
        /// <param name="AttributeType">
        /// <para>The attribute type.</para>
        /// </param>
        /// <param name="Attribute">
        /// <para>The requested attribute, if any.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the attribute was found.</para>
        /// </returns>
        public static System.Boolean FindAttribute([In()] System.Type ATypeInfo, System.Type AAttributeType,
        out System.Attribute AAttribute)
        {
            System.Boolean Result = default(System.Boolean);
            System.Int32 Index = default(System.Int32);
            AAttribute = null;
            if (ATypeInfo != null)
            {
                // Exact type match only, as in the member overload. A null type gives false with
                // AAttribute null.
                System.Attribute[] Attributes = System.Attribute.GetCustomAttributes(ATypeInfo, AAttributeType, true);
                for (Index = 0; Index < (Attributes?.Length ?? 0); Index++)
                {
                    if (Attributes[Index].GetType().Equals(AAttributeType))
                    {
                        AAttribute = Attributes[Index];
                        break;
                    }
                }
            }
            Result = AAttribute != null;
            return Result;
        }

        /// <summary>
        /// <para>Indicates whether a property is usable/browseable in design mode.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the property is usable/browseable.</para>
        /// </returns>
        internal static System.Boolean UsableProp([In()] System.Reflection.MemberInfo APropInfo)
        {
            System.Boolean Result = default(System.Boolean);
            System.Int32 Index = default(System.Int32);
            System.Attribute Attribute = default(System.Attribute);
            // A null member is never usable. GetPropInfo relies on this to turn a failed lookup
            // into null without a separate check.
            Result = false;
            if (APropInfo != null)
            {
                // All attributes are read once, inherited ones included, and both checks below
                // search that same array. For each kind only the first such attribute counts.
                System.Attribute[] Attributes = System.Attribute.GetCustomAttributes(APropInfo, true);
                Attribute = null;
                for (Index = 0; Index < (Attributes?.Length ?? 0); Index++)
                {
                    if ((Attributes[Index] as System.ComponentModel.BrowsableAttribute) != null)
                    {
                        Attribute = Attributes[Index];
                        break;
                    }
                }
                // An explicit Browsable(false) hides the property. With no Browsable attribute the
                // property stays usable.
                if (Attribute == null || (Attribute as System.ComponentModel.BrowsableAttribute).Browsable)
                {
                    Attribute = null;
                    for (Index = 0; Index < (Attributes?.Length ?? 0); Index++)
                    {
                        if ((Attributes[Index] as System.ComponentModel.DesignerSerializationVisibilityAttribute) != null)
                        {
                            Attribute = Attributes[Index];
                            break;
                        }
                    }
                    // Hidden serialization visibility also hides the property. Content and Visible
                    // both keep it.
                    if (Attribute == null || (Attribute as System.ComponentModel.DesignerSerializationVisibilityAttribute).Visibility != System.ComponentModel.DesignerSerializationVisibility.Hidden)
                    {
                        // A set-kind property is usable only when its type data yields a component
                        // type. Every other kind passes this test.
                        if (TTypeInfoHelper.TypeKind(TPropInfoHelper.TypeInfo(APropInfo)) != TTypeKind.tkSet || TTypeInfoHelper.TypeData(TPropInfoHelper.TypeInfo(APropInfo)).CompType() != null)
                        {
                            Result = true;
                        }
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns information about a particular property.</para>
        /// </summary>
        /// <param name="Class">
        /// <para>The class containing the instance.</para>
        /// </param>
        /// <param name="Name">
        /// <para>The property name.</para>
        /// </param>
        /// <returns>
        /// <para>The property information.</para>
        /// </returns>
        public static System.Reflection.MemberInfo GetPropInfo(System.Type ATypeInfo, [In()] System.String APropName)
        {
            System.Reflection.MemberInfo Result = default(System.Reflection.MemberInfo);
            // Properties win over events of the same name. This overload does not catch
            // AmbiguousMatchException, unlike the one that takes kinds.
            Result = ATypeInfo.GetProperty(APropName);
            if (Result == null)
            {
                Result = ATypeInfo.GetEvent(APropName);
            }
            if (!UsableProp(Result))
            {
                Result = null;
            }
            return Result;
        }

        /// <summary>
        /// <para>Searches for a property of the specified kind.</para>
        /// </summary>
        /// <param name="Class">
        /// <para>The class type.</para>
        /// </param>
        /// <param name="Name">
        /// <para>The property name.</para>
        /// </param>
        /// <param name="Kinds">
        /// <para>Contains the property kinds to be found.</para>
        /// </param>
        /// <returns>
        /// <para>The property information.</para>
        /// </returns>
        public static System.Reflection.MemberInfo GetPropInfo(System.Type ATypeInfo, [In()] System.String APropName, TTypeKinds AKinds)
        {
            System.Reflection.MemberInfo Result = default(System.Reflection.MemberInfo);
            TTypeKind Kind = default(TTypeKind);
            System.Boolean KindRejected = false;
            try
            {
                // Type.GetProperty with no binding flags matches public instance and static
                // properties. It throws AmbiguousMatchException when more than one match, for
                // example when a derived class hides a property with a new declaration.
                Result = ATypeInfo.GetProperty(APropName);
            }
            catch (System.Reflection.AmbiguousMatchException E)
            {
                Borland.Delphi.Units.System.CurrentException = E;
                // On ambiguity the class chain is walked upward, one declared-only lookup per
                // level, so the most derived declaration wins. At every level ATypeInfo moves on
                // to its base type. If nothing is found it ends as null.
                while (Result == null && ATypeInfo != null)
                {
                    try
                    {
                        Result = ATypeInfo.GetProperty(APropName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                        // The base type is taken even after a match, so once the walk ends
                        // ATypeInfo no longer names the class the caller passed in.
                        ATypeInfo = ATypeInfo.BaseType;
                    }
                    catch (System.Reflection.AmbiguousMatchException E2)
                    {
                        // A level that is itself ambiguous is skipped, and the search goes on in
                        // its base type.
                        Borland.Delphi.Units.System.CurrentException = E2;
                        ATypeInfo = ATypeInfo.BaseType;
                        Borland.Delphi.Units.System.CurrentException = null;
                    }
                    catch (System.Exception E2)
                    {
                        object e = E2 is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)E2).WrappedException : E2;
                        Borland.Delphi.Units.System.CurrentException = e;
                        throw;
                    }
                }
                Borland.Delphi.Units.System.CurrentException = null;
            }
            catch (System.Exception E)
            {
                // Errors other than ambiguity are recorded in CurrentException and then rethrown
                // unchanged.
                object e = E is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)E).WrappedException : E;
                Borland.Delphi.Units.System.CurrentException = e;
                throw;
            }
            if (Result != null && AKinds != default(TTypeKinds))
            {
                Kind = Borland.Vcl.Units.TypInfo.KindOf(Result);
                // The kind is tested as a bit in AKinds: kind ordinal 3 checks mask 1 << 3 = 8.
                // Kinds with ordinal 32 or more cannot be shown in the 32-bit mask and never
                // match.
                if (((System.Int32)Kind < 32 ? ((System.Int32)AKinds & (1 << (System.Int32)Kind)) : 0) == 0)
                {
                    Result = null;
                    // A property that exists but has the wrong kind is rejected outright.
                    // KindRejected stops the event lookup below, so an event of the same name
                    // never replaces it.
                    KindRejected = true;
                }
            }
            if (Result == null && !KindRejected)
            {
                // Events are looked up only when no kind filter is given or the filter includes
                // tkMethod. They are searched on the class left by the ambiguity walk, and skipped
                // when that walk ran to null.
                if (AKinds == default(TTypeKinds) || (AKinds & TTypeKinds.tkMethod) != 0)
                {
                    if (ATypeInfo != null)
                    {
                        Result = ATypeInfo.GetEvent(APropName);
                    }
                }
            }
            // Properties and events hidden from design time are reported as not found, the same as
            // missing ones.
            if (!UsableProp(Result))
            {
                Result = null;
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns a list of property information for a particular class.</para>
        /// </summary>
        /// <param name="Class">
        /// <para>The class type.</para>
        /// </param>
        /// <returns>
        /// <para>The property list.</para>
        /// </returns>
        internal static System.Collections.ArrayList GetArrayListOfBrowsableProps(System.Type ATypeInfo)
        {
            System.Collections.ArrayList Result = default(System.Collections.ArrayList);
            System.Reflection.BindingFlags Flags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;
            // Public instance members only, so static properties that GetPropInfo could find by
            // name are not listed. Reflection returns properties in no set order, which is why
            // GetPropList can sort.
            System.Reflection.PropertyInfo[] Properties = ATypeInfo.GetProperties(Flags);
            System.Reflection.EventInfo[] Events = ATypeInfo.GetEvents(Flags);
            System.Int32 Index = default(System.Int32);
            Result = new System.Collections.ArrayList();
            for (Index = 0; Index < (Properties?.Length ?? 0); Index++)
            {
                if (UsableProp(Properties[Index]))
                {
                    Result.Add(Properties[Index]);
                }
            }
            // Events are appended after all properties, so in an unsorted list properties always
            // come first.
            for (Index = 0; Index < (Events?.Length ?? 0); Index++)
            {
                if (UsableProp(Events[Index]))
                {
                    Result.Add(Events[Index]);
                }
            }
            return Result;
        }

        /// <summary>
        /// <para>Converts an arraylist into an array.</para>
        /// </summary>
        /// <param name="Array">
        /// <para>The array list.</para>
        /// </param>
        /// <returns>
        /// <para>The array containing the members.</para>
        /// </returns>
        internal static System.Reflection.MemberInfo[] GetPropListFromArrayList(System.Collections.ArrayList AArray)
        {
            System.Reflection.MemberInfo[] Result = default(System.Reflection.MemberInfo[]);
            // CopyTo needs every entry to be a MemberInfo. The lists built above only ever hold
            // properties and events.
            Result = new System.Reflection.MemberInfo[AArray.Count >= 0 ? AArray.Count : 0];
            AArray.CopyTo(Result);
            return Result;
        }

        /// <summary>
        /// <para>Returns a list of property information for a particular class.</para>
        /// </summary>
        /// <param name="Class">
        /// <para>The class type to get the properties of.</para>
        /// </param>
        /// <returns>
        /// <para>The property list.</para>
        /// </returns>
        public static System.Reflection.MemberInfo[] GetPropInfos(System.Type ATypeInfo)
        {
            System.Reflection.MemberInfo[] Result = default(System.Reflection.MemberInfo[]);
            Result = Borland.Vcl.Units.TypInfo.GetPropListFromArrayList(GetArrayListOfBrowsableProps(ATypeInfo));
            return Result;
        }

        /// <summary>
        /// <para>Returns a list of properties of the specified kinds.</para>
        /// </summary>
        /// <param name="Class">
        /// <para>The class type to search.</para>
        /// </param>
        /// <param name="TypeKinds">
        /// <para>The property kinds to search.</para>
        /// </param>
        /// <param name="SortList">
        /// <para>True, to sort the property list.</para>
        /// </param>
        /// <returns>
        /// <para>The requested property list.</para>
        /// </returns>
        public static System.Reflection.MemberInfo[] GetPropList(System.Type ATypeInfo, TTypeKinds TypeKinds, System.Boolean SortList = true)
        {
            System.Reflection.MemberInfo[] Result = default(System.Reflection.MemberInfo[]);
            System.Int32 I = default(System.Int32);
            System.Collections.ArrayList Temp = default(System.Collections.ArrayList);
            // The list already excludes design-hidden members before kinds are checked.
            Temp = GetArrayListOfBrowsableProps(ATypeInfo);
            // Walks backward so that RemoveAt does not shift entries still to be visited.
            for (I = Temp.Count - 1; I >= 0; I--)
            {
                if ((Temp[I] as System.Reflection.MemberInfo) != null)
                {
                    TTypeKind PropKind = Borland.Vcl.Units.TypInfo.KindOf(Temp[I] as System.Reflection.MemberInfo);
                    // Same bit test as in GetPropInfo. A kind ordinal of 32 or more can never be
                    // kept.
                    if (((System.Int32)PropKind < 32 ? ((System.Int32)TypeKinds & (1 << (System.Int32)PropKind)) : 0) != 0)
                    {
                        continue;
                    }
                }
                Temp.RemoveAt(I);
            }
            // Only this overload filters and sorts. The overloads without kinds return the list
            // unfiltered and in reflection order.
            if (SortList)
            {
                // Sorting uses PropInfoComparer, the same comparer SortPropList uses.
                Temp.Sort(new PropInfoComparer());
            }
            Result = Borland.Vcl.Units.TypInfo.GetPropListFromArrayList(Temp);
            return Result;
        }

        /// <summary>
        /// <para>Returns the list of properties of a class.</para>
        /// </summary>
        /// <param name="Class">
        /// <para>The class type to search.</para>
        /// </param>
        /// <returns>
        /// <para>The requested property list.</para>
        /// </returns>
        public static System.Reflection.MemberInfo[] GetPropList(System.Type ATypeInfo)
        {
            System.Reflection.MemberInfo[] Result = default(System.Reflection.MemberInfo[]);
            Result = GetPropInfos(ATypeInfo);
            return Result;
        }

        /// <summary>
        /// <para>Returns the list of properties of an instance.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to list the properties of.</para>
        /// </param>
        /// <returns>
        /// <para>The requested property list.</para>
        /// </returns>
        public static System.Reflection.MemberInfo[] GetPropList(System.Object AObject)
        {
            System.Reflection.MemberInfo[] Result = default(System.Reflection.MemberInfo[]);
            Result = GetPropInfos(AObject.GetType());
            return Result;
        }

        /// <summary>
        /// <para>Sorts a property list.</para>
        /// </summary>
        /// <param name="PropList">
        /// <para>The list to sort.</para>
        /// </param>
        public static void SortPropList(System.Reflection.MemberInfo[] PropList)
        {
            // The whole array is sorted.
            Borland.Vcl.Units.TypInfo.SortPropList(PropList, PropList != null ? PropList.Length : 0);
        }

        /// <summary>
        /// <para>Sorts a property list.</para>
        /// </summary>
        /// <param name="PropList">
        /// <para>The list to sort.</para>
        /// </param>
        /// <param name="PropCount">
        /// <para>The number of elements to sort.</para>
        /// </param>
        public static void SortPropList(System.Reflection.MemberInfo[] PropList, System.Int32 PropCount)
        {
            // PropCount elements from index 0 are sorted. A count larger than the array makes
            // Array.Sort throw.
            System.Array.Sort((System.Array)PropList, 0, PropCount, (System.Collections.IComparer)new PropInfoComparer());
        }

        /// <summary>
        /// <para>Returns whether a particluar property is &apos;stored&apos; or &apos;non-serialized&apos;.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance containing the property.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the property should be serialized.</para>
        /// </returns>
        public static System.Boolean IsStoredProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.Boolean Result = default(System.Boolean);
            System.Int32 Index = default(System.Int32);
            System.Attribute Attribute = default(System.Attribute);
            System.Reflection.MethodInfo[] Methods = default(System.Reflection.MethodInfo[]);
            // With no attribute and no such accessor the property counts as stored. An event is
            // stored unless one of its attributes says otherwise.
            Result = true;
            System.Attribute[] Attributes = System.Attribute.GetCustomAttributes(APropInfo, true);
            Attribute = null;
            for (Index = 0; Index < (Attributes?.Length ?? 0); Index++)
            {
                // NonSerialized wins over every other rule and makes the property not stored.
                if ((Attributes[Index] as System.NonSerializedAttribute) != null)
                {
                    Attribute = Attributes[Index];
                    break;
                }
            }
            if (Attribute != null)
            {
                Result = false;
            }
            else
            {
                Attribute = null;
                for (Index = 0; Index < (Attributes?.Length ?? 0); Index++)
                {
                    if ((Attributes[Index] as System.ComponentModel.DesignerSerializationVisibilityAttribute) != null)
                    {
                        Attribute = Attributes[Index];
                        break;
                    }
                }
                // An explicit visibility decides next: only Hidden makes the property not stored.
                if (Attribute != null)
                {
                    Result = (Attribute as System.ComponentModel.DesignerSerializationVisibilityAttribute).Visibility != System.ComponentModel.DesignerSerializationVisibility.Hidden;
                }
                else if (APropInfo is System.Reflection.PropertyInfo)
                {
                    // As a last resort, a public accessor returning Boolean whose name starts with
                    // "stored_" is called on the instance, and its result decides. GetAccessors
                    // returns public accessors only.
                    Methods = (APropInfo as System.Reflection.PropertyInfo).GetAccessors();
                    for (Index = 0; Index < (Methods?.Length ?? 0); Index++)
                    {
                        if (Methods[Index].ReturnType.Equals(typeof(System.Boolean)) && StrUtils.StartsStr("stored_", (Methods[Index] as System.Reflection.MemberInfo).Name))
                        {
                            Result = System.Convert.ToBoolean(Methods[Index].Invoke(AInstance, null));
                            break;
                        }
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns the boolean-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        internal static System.Boolean GetBooleanProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.Boolean Result = default(System.Boolean);
            // The unbox cast needs the exact boxed type, or the enum of it. A null value throws
            // NullReferenceException, and any other type throws InvalidCastException.
            Result = (System.Boolean)Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the boolean-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        internal static void SetBooleanProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, System.Boolean Value)
        {
            // ValidateClass is false, so the value is written without a class check. The typed
            // setters below all work this way.
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the smallint-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        internal static System.Int16 GetSmallIntProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.Int16 Result = default(System.Int16);
            // Exact-type unbox, as in GetBooleanProp.
            Result = (System.Int16)Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the smallint-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        internal static void SetSmallIntProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, System.Int16 Value)
        {
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the shortint-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        internal static System.SByte GetShortIntProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.SByte Result = default(System.SByte);
            Result = (System.SByte)Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the shortint-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        internal static void SetShortIntProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, System.SByte Value)
        {
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the integer-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        internal static System.Int32 GetIntegerProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.Int32 Result = default(System.Int32);
            // Exact-type unbox. An Int32-based enum also unboxes here.
            Result = (System.Int32)Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the integer-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        internal static void SetIntegerProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, System.Int32 Value)
        {
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the byte-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        internal static System.Byte GetByteProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.Byte Result = default(System.Byte);
            Result = (System.Byte)Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the byte-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        internal static void SetByteProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, System.Byte Value)
        {
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the word-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        internal static System.UInt16 GetWordProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.UInt16 Result = default(System.UInt16);
            Result = (System.UInt16)Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the word-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        internal static void SetWordProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, System.UInt16 Value)
        {
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the longword-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        internal static System.UInt32 GetLongWordProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.UInt32 Result = default(System.UInt32);
            Result = (System.UInt32)Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the longword-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        internal static void SetLongWordProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, System.UInt32 Value)
        {
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the ansichar-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        internal static Borland.Delphi.AnsiChar GetAnsiCharProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            Borland.Delphi.AnsiChar Result = default(Borland.Delphi.AnsiChar);
            Result = (Borland.Delphi.AnsiChar)Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the ansichar-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        internal static void SetAnsiCharProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, Borland.Delphi.AnsiChar Value)
        {
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the widechar-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        internal static System.Char GetWideCharProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.Char Result = default(System.Char);
            Result = (System.Char)Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the widechar-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        internal static void SetWideCharProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, System.Char Value)
        {
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the ordinal type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static System.Int32 GetOrdProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.Int32 Result = default(System.Int32);
            System.Type PropType = default(System.Type);
            Result = 0;
            if (APropInfo is System.Reflection.PropertyInfo)
            {
                PropType = (APropInfo as System.Reflection.PropertyInfo).PropertyType;
                // GetTypeCode on an enum gives its underlying type's code, so enum properties are
                // read through the matching integer case. The unboxing casts in the typed getters
                // accept a boxed enum as its underlying type.
                switch (System.Type.GetTypeCode(PropType))
                {
                    case System.TypeCode.Boolean:
                        {
                            // True maps to -1, all bits set, and False to 0, following
                            // CTruthTable.
                            Result = Borland.Vcl.Units.TypInfo.CTruthTable[Borland.Vcl.Units.TypInfo.GetBooleanProp(AInstance, APropInfo) != false ? 1 : 0];
                        }
                        break;
                    case System.TypeCode.SByte:
                        {
                            Result = Borland.Vcl.Units.TypInfo.GetShortIntProp(AInstance, APropInfo);
                        }
                        break;
                    case System.TypeCode.Int16:
                        {
                            Result = Borland.Vcl.Units.TypInfo.GetSmallIntProp(AInstance, APropInfo);
                        }
                        break;
                    case System.TypeCode.Int32:
                        {
                            Result = Borland.Vcl.Units.TypInfo.GetIntegerProp(AInstance, APropInfo);
                        }
                        break;
                    case System.TypeCode.Byte:
                        {
                            // AnsiChar has a byte-sized code, so it shares this case with Byte and
                            // is told apart by its type.
                            if (TPropInfoHelper.TypeInfo(APropInfo).Equals(typeof(Borland.Delphi.AnsiChar)))
                            {
                                Result = (System.Byte)Borland.Vcl.Units.TypInfo.GetAnsiCharProp(AInstance, APropInfo);
                            }
                            else
                            {
                                Result = Borland.Vcl.Units.TypInfo.GetByteProp(AInstance, APropInfo);
                            }
                        }
                        break;
                    case System.TypeCode.UInt16:
                        {
                            Result = Borland.Vcl.Units.TypInfo.GetWordProp(AInstance, APropInfo);
                        }
                        break;
                    case System.TypeCode.UInt32:
                        {
                            // Values above int.MaxValue wrap: 4294967295 comes back as -1.
                            Result = (System.Int32)Borland.Vcl.Units.TypInfo.GetLongWordProp(AInstance, APropInfo);
                        }
                        break;
                    case System.TypeCode.Char:
                        {
                            Result = Borland.Vcl.Units.TypInfo.GetWideCharProp(AInstance, APropInfo);
                        }
                        break;
                    default:
                        {
                            // Int64, UInt64, floats, strings and other codes are rejected here.
                            // GetInt64Prop reads the 64-bit cases itself.
                            Borland.Vcl.Units.TypInfo.PropertyNotRightType(APropInfo.Name);
                        }
                        break;
                }
            }
            else
            {
                Borland.Vcl.Units.TypInfo.PropertyNotRightType(APropInfo.Name);
            }
            return Result;
        }

        /// <summary>
        /// <para>Sets the ordinal type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetOrdProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [In()] System.Int32 Value)
        {
            System.Type PropType = default(System.Type);
            if (APropInfo is System.Reflection.PropertyInfo)
            {
                // Enum properties are handled by type before the TypeCode switch. The three
                // boolean enums store -1 for any nonzero value and 0 for zero.
                if (TPropInfoHelper.TypeInfo(APropInfo).IsEnum)
                {
                    if (TPropInfoHelper.TypeInfo(APropInfo).Equals(typeof(Borland.Delphi.ByteBool)))
                    {
                        Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, (Borland.Delphi.ByteBool)(-(Value != 0 ? 1 : 0)), false);
                    }
                    else if (TPropInfoHelper.TypeInfo(APropInfo).Equals(typeof(Borland.Delphi.WordBool)))
                    {
                        Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, (Borland.Delphi.WordBool)(-(Value != 0 ? 1 : 0)), false);
                    }
                    else if (TPropInfoHelper.TypeInfo(APropInfo).Equals(typeof(Borland.Delphi.LongBool)))
                    {
                        Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, (Borland.Delphi.LongBool)(-(Value != 0 ? 1 : 0)), false);
                    }
                    else
                    {
                        // Other enums accept any integer. GetEnumObject does not check that the
                        // value is a defined member.
                        Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Borland.Vcl.Units.TypInfo.GetEnumObject((APropInfo as System.Reflection.PropertyInfo).PropertyType, Value), false);
                    }
                }
                else
                {
                    PropType = (APropInfo as System.Reflection.PropertyInfo).PropertyType;
                    switch (System.Type.GetTypeCode(PropType))
                    {
                        case System.TypeCode.Boolean:
                            {
                                // Any nonzero value is True.
                                Borland.Vcl.Units.TypInfo.SetBooleanProp(AInstance, APropInfo, Value != 0);
                            }
                            break;
                        case System.TypeCode.SByte:
                            {
                                // The narrowing casts are unchecked and keep only the low bits.
                                // 300 becomes 44 as SByte, and 70000 becomes 4464 as Int16.
                                Borland.Vcl.Units.TypInfo.SetShortIntProp(AInstance, APropInfo, (System.SByte)Value);
                            }
                            break;
                        case System.TypeCode.Int16:
                            {
                                Borland.Vcl.Units.TypInfo.SetSmallIntProp(AInstance, APropInfo, (System.Int16)Value);
                            }
                            break;
                        case System.TypeCode.Int32:
                            {
                                Borland.Vcl.Units.TypInfo.SetIntegerProp(AInstance, APropInfo, Value);
                            }
                            break;
                        case System.TypeCode.Byte:
                            {
                                if (TPropInfoHelper.TypeInfo(APropInfo).Equals(typeof(Borland.Delphi.AnsiChar)))
                                {
                                    // The value is cut to a byte first, so only codes 0..255
                                    // survive: 321 becomes 65.
                                    Borland.Vcl.Units.TypInfo.SetAnsiCharProp(AInstance, APropInfo, (Borland.Delphi.AnsiChar)((System.Byte)Value));
                                }
                                else
                                {
                                    Borland.Vcl.Units.TypInfo.SetByteProp(AInstance, APropInfo, (System.Byte)Value);
                                }
                            }
                            break;
                        case System.TypeCode.UInt16:
                            {
                                Borland.Vcl.Units.TypInfo.SetWordProp(AInstance, APropInfo, (System.UInt16)Value);
                            }
                            break;
                        case System.TypeCode.UInt32:
                            {
                                // Negative values wrap: -1 is stored as 4294967295.
                                Borland.Vcl.Units.TypInfo.SetLongWordProp(AInstance, APropInfo, (System.UInt32)Value);
                            }
                            break;
                        case System.TypeCode.Char:
                            {
                                Borland.Vcl.Units.TypInfo.SetWideCharProp(AInstance, APropInfo, (System.Char)Value);
                            }
                            break;
                        default:
                            {
                                Borland.Vcl.Units.TypInfo.PropertyNotRightType(APropInfo.Name);
                            }
                            break;
                    }
                }
            }
            else
            {
                Borland.Vcl.Units.TypInfo.PropertyNotRightType(APropInfo.Name);
            }
        }

        /// <summary>
        /// <para>Returns the enumerated type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static System.String GetEnumProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.String Result = default(System.String);
            // The property must be a PropertyInfo. The ordinal is read through GetOrdProp, so a
            // boolean True gives -1 and then the name of that value.
            Result = GetEnumName((APropInfo as System.Reflection.PropertyInfo).PropertyType, Borland.Vcl.Units.TypInfo.GetOrdProp(AInstance, APropInfo));
            return Result;
        }

        /// <summary>
        /// <para>Sets the enumerated type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetEnumProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [In()] System.String Value)
        {
            // The name is parsed by GetEnumObject, so boolean enums store -1 for True, and any
            // other enum needs an exact, case-sensitive name.
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Borland.Vcl.Units.TypInfo.GetEnumObject((APropInfo as System.Reflection.PropertyInfo).PropertyType, Value), false);
        }

        /// <summary>
        /// <para>Returns the set type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Brackets">
        /// <para>True, if set names should be enclosed in brackets.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static System.String GetSetProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, System.Boolean Brackets = false)
        {
            System.String Result = default(System.String);
            // The ordinal is taken as a bit mask, so bit n stands for the element whose value is 1
            // << n.
            Result = GetSetNames((APropInfo as System.Reflection.PropertyInfo).PropertyType, Borland.Vcl.Units.TypInfo.GetOrdProp(AInstance, APropInfo), Brackets);
            return Result;
        }

        /// <summary>
        /// <para>Sets the set type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetSetProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [In()] System.String Value)
        {
            // The names are parsed into one combined value. An empty string clears every bit.
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Borland.Vcl.Units.TypInfo.GetSetObject((APropInfo as System.Reflection.PropertyInfo).PropertyType, Value), false);
        }

        /// <summary>
        /// <para>Returns the enumerated type of a set type.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The set type.</para>
        /// </param>
        /// <returns>
        /// <para>The enum type.</para>
        /// </returns>
        public static System.Type GetSetEnumType(System.Type ATypeInfo)
        {
            System.Type Result = default(System.Type);
            System.Attribute SetElementTypeAttribute = default(System.Attribute);
            // Null means the type has no TSetElementTypeAttribute.
            if (Borland.Vcl.Units.TypInfo.FindAttribute(ATypeInfo, typeof(Borland.Delphi.TSetElementTypeAttribute), out SetElementTypeAttribute))
            {
                Result = (SetElementTypeAttribute as Borland.Delphi.TSetElementTypeAttribute).ElementType;
            }
            else
            {
                Result = null;
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns the object type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="MinClass">
        /// <para>The minimum class.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static System.Object GetObjectProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference MinClass = null)
        {
            System.Object Result = default(System.Object);
            // The property's public getter is called. Exceptions from the getter stay wrapped in
            // TargetInvocationException here, unlike in SetObjectProp.
            Result = (APropInfo as System.Reflection.PropertyInfo).GetGetMethod().Invoke(AInstance, null);
            // With no MinClass every value passes. A value that is not an instance of MinClass is
            // returned as null rather than raising an error.
            if (Result != null && !(MinClass?.InstanceType().IsInstanceOfType(Result) ?? true))
            {
                Result = null;
            }
            return Result;
        }

        /// <summary>
        /// <para>Sets the object type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        /// <param name="ValidateClass">
        /// <para>True, to validate value to match the property.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the property was set.</para>
        /// </returns>
        public static System.Boolean SetObjectProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, System.Object Value,
        System.Boolean ValidateClass = true)
        {
            System.Boolean Result = default(System.Boolean);
            System.Object[] Args = new System.Object[1];
            // The class check runs only when ValidateClass is set and Value is not null. On a
            // mismatch this returns false and writes nothing, rather than throwing.
            Result = Value == null || !ValidateClass || GetObjectPropClass(APropInfo).InstanceType().IsInstanceOfType(Value);
            if (Result)
            {
                // The writability check runs after the class check, so a value of the wrong class
                // on a read-only property gives false, not EPropReadOnly.
                if (!Borland.Vcl.Units.TypInfo.CanWrite(APropInfo))
                {
                    throw new EPropReadOnly(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadOnlyProperty"));
                }
                Args[0] = Value;
                try
                {
                    (APropInfo as System.Reflection.PropertyInfo).GetSetMethod().Invoke(AInstance, Args);
                }
                catch (System.Reflection.TargetInvocationException E)
                {
                    Borland.Delphi.Units.System.CurrentException = E;
                    System.Reflection.TargetInvocationException InvokeException = E;
                    // The setter's own exception is rethrown in place of the reflection wrapper,
                    // so callers can catch the real error type. Rethrowing it this way loses its
                    // original stack trace.
                    throw InvokeException.InnerException;
                }
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns the object class type of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property&apos;s class.</para>
        /// </returns>
        [return: TAliasType(typeof(Borland.Delphi.ClassReference))]
        public static Borland.Delphi.ClassReference GetObjectPropClass(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            Borland.Delphi.ClassReference Result = default(Borland.Delphi.ClassReference);
            Result = Borland.Vcl.Units.TypInfo.GetObjectPropClass(APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Returns the object class type of a property.</para>
        /// </summary>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property&apos;s class.</para>
        /// </returns>
        [return: TAliasType(typeof(Borland.Delphi.ClassReference))]
        public static Borland.Delphi.ClassReference GetObjectPropClass(System.Reflection.MemberInfo APropInfo)
        {
            Borland.Delphi.ClassReference Result = default(Borland.Delphi.ClassReference);
            // Null when the property carries no type information.
            Result = null;
            if (TPropInfoHelper.TypeInfo(APropInfo) != null)
            {
                Result = Borland.Delphi.Units.System.GetClassReference(TPropInfoHelper.TypeInfo(APropInfo));
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns the string-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static System.String GetStrProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.String Result = default(System.String);
            switch (TTypeInfoHelper.TypeKind(TPropInfoHelper.TypeInfo(APropInfo)))
            {
                case TTypeKind.tkString:
                    {
                        // The ShortString kind goes through its length-prefixed bytes, and the
                        // AnsiString kind through its byte data. Every other kind is read as a CLR
                        // string.
                        Result = Borland.Delphi.Units.System.ShortStringToString(Borland.Vcl.Units.TypInfo.GetShortStrProp(AInstance, APropInfo).Data);
                    }
                    break;
                case TTypeKind.tkLString:
                    {
                        Result = Borland.Delphi.Units.System.BytesToString(Borland.Vcl.Units.TypInfo.GetAnsiStrProp(AInstance, APropInfo).Data);
                    }
                    break;
                default:
                    {
                        Result = Borland.Vcl.Units.TypInfo.GetWideStrProp(AInstance, APropInfo);
                    }
                    break;
            }
            return Result;
        }

        /// <summary>
        /// <para>Sets the string-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetStrProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [In()] System.String Value)
        {
            TTypeKind I = default(TTypeKind);
            I = TTypeInfoHelper.TypeKind(TPropInfoHelper.TypeInfo(APropInfo));
            switch (I)
            {
                case TTypeKind.tkString:
                    {
                        // The buffer holds a length byte plus 255 characters, matching the 255
                        // limit passed in.
                        System.Byte[] Buffer = new System.Byte[256];
                        Borland.Delphi.Units.System.StringToShortString(ref Buffer, 255, Value);
                        Borland.Delphi.ShortString ShortValue = default(Borland.Delphi.ShortString);
                        ShortValue.Data = Buffer;
                        Borland.Vcl.Units.TypInfo.SetShortStrProp(AInstance, APropInfo, ShortValue);
                    }
                    break;
                case TTypeKind.tkLString:
                    {
                        Borland.Delphi.AnsiString AnsiValue = default(Borland.Delphi.AnsiString);
                        // The string is turned into bytes before being wrapped as an AnsiString.
                        AnsiValue.Data = Borland.Delphi.Units.System.StringToBytes(Value);
                        Borland.Vcl.Units.TypInfo.SetAnsiStrProp(AInstance, APropInfo, AnsiValue);
                    }
                    break;
                default:
                    {
                        Borland.Vcl.Units.TypInfo.SetWideStrProp(AInstance, APropInfo, Value);
                    }
                    break;
            }
        }

        /// <summary>
        /// <para>Returns the widestr-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static System.String GetWideStrProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.String Result = default(System.String);
            System.Object O = Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            if (O != null)
            {
                // A null value gives "". A non-null value that is not a string gives null, not "".
                Result = O as string;
            }
            else
            {
                Result = "";
            }
            return Result;
        }

        /// <summary>
        /// <para>Sets the widestr-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetWideStrProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [In()] System.String Value)
        {
            // A wide string is written as an object with no class check, so a null value reaches
            // the setter unchanged.
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the ansistr-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static Borland.Delphi.AnsiString GetAnsiStrProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            Borland.Delphi.AnsiString Result = default(Borland.Delphi.AnsiString);
            System.Object O = Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            if (O != null)
            {
                // The boxed value must be an AnsiString. A null value gives a result with null
                // Data.
                Result.Data = ((Borland.Delphi.AnsiString)O).Data;
            }
            else
            {
                Result.Data = null;
            }
            return Result;
        }

        /// <summary>
        /// <para>Sets the ansistr-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetAnsiStrProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [In()] Borland.Delphi.AnsiString Value)
        {
            // The AnsiString struct is boxed and written as is.
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the shortstr-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static Borland.Delphi.ShortString GetShortStrProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            Borland.Delphi.ShortString Result = default(Borland.Delphi.ShortString);
            System.Object O = default(System.Object);
            // Data is always a fresh 256-byte buffer, so the result never shares bytes with the
            // property's own value.
            Result.Data = new System.Byte[256];
            O = Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            if (O != null)
            {
                if (TPropInfoHelper.TypeInfo(APropInfo).Equals(typeof(Borland.Delphi.ShortString)))
                {
                    Borland.Delphi.Units.System.AssignShortString(ref Result.Data, ((Borland.Delphi.ShortString)O).Data);
                }
                else
                {
                    System.Byte[] Buffer = new System.Byte[256];
                    // A property of another type is converted through its ToString text into a
                    // short string.
                    Borland.Delphi.Units.System.StringToShortString(ref Buffer, 255, O.ToString());
                    Borland.Delphi.Units.System.AssignShortString(ref Result.Data, Buffer);
                }
            }
            else
            {
                // A zero length byte makes a null value read as the empty string.
                Result.Data[0] = 0;
            }
            return Result;
        }

        /// <summary>
        /// <para>Sets the shortstr-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetShortStrProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [In()] Borland.Delphi.ShortString Value)
        {
            System.Object O = default(System.Object);
            if (APropInfo != null && !TPropInfoHelper.TypeInfo(APropInfo).Equals(typeof(Borland.Delphi.ShortString)))
            {
                // A property whose type is not ShortString is given a value built by that type's
                // public static op_Implicit, called with the raw bytes.
                O = TPropInfoHelper.TypeInfo(APropInfo).InvokeMember("op_Implicit", (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static) | System.Reflection.BindingFlags.InvokeMethod, null, AInstance,
                    new System.Object[]
            {
                Value.Data
            });
            }
            else
            {
                O = Value;
            }
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, O, false);
        }

        /// <summary>
        /// <para>Returns the single-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        internal static System.Single GetSingleProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.Single Result = default(System.Single);
            // Exact-type unbox. A Double property cannot be read through this method.
            Result = (System.Single)Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the single-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        internal static void SetSingleProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, System.Single Value)
        {
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the double-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        internal static System.Double GetDoubleProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.Double Result = default(System.Double);
            Result = (System.Double)Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the double-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        internal static void SetDoubleProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, System.Double Value)
        {
            // The double is written unchanged. The Single narrowing is handled in SetFloatProp.
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the TDateTime-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        internal static Borland.Delphi.TDateTime GetTDateTimeProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            Borland.Delphi.TDateTime Result = default(Borland.Delphi.TDateTime);
            Result = (Borland.Delphi.TDateTime)Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the TDateTime-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        internal static void SetTDateTimeProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, Borland.Delphi.TDateTime Value)
        {
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the currency-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        internal static Borland.Delphi.Currency GetCurrencyProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            Borland.Delphi.Currency Result = default(Borland.Delphi.Currency);
            Result = (Borland.Delphi.Currency)Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the currency-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        internal static void SetCurrencyProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, Borland.Delphi.Currency Value)
        {
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the float-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static System.Double GetFloatProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.Double Result = default(System.Double);
            System.Type PropType = default(System.Type);
            Result = 0;
            if (APropInfo is System.Reflection.PropertyInfo)
            {
                PropType = (APropInfo as System.Reflection.PropertyInfo).PropertyType;
                switch (System.Type.GetTypeCode(PropType))
                {
                    case System.TypeCode.Single:
                        {
                            Result = Borland.Vcl.Units.TypInfo.GetSingleProp(AInstance, APropInfo);
                        }
                        break;
                    case System.TypeCode.Double:
                        {
                            Result = Borland.Vcl.Units.TypInfo.GetDoubleProp(AInstance, APropInfo);
                        }
                        break;
                    default:
                        {
                            if (PropType.Equals(typeof(Borland.Delphi.TDateTime)))
                            {
                                // TDateTime and Currency are read through their explicit
                                // conversion to double.
                                Result = (System.Double)Borland.Vcl.Units.TypInfo.GetTDateTimeProp(AInstance, APropInfo);
                            }
                            else if (PropType.Equals(typeof(Borland.Delphi.Currency)))
                            {
                                Result = (System.Double)Borland.Vcl.Units.TypInfo.GetCurrencyProp(AInstance, APropInfo);
                            }
                            else
                            {
                                Borland.Vcl.Units.TypInfo.PropertyNotRightType(APropInfo.Name);
                            }
                        }
                        break;
                }
            }
            else
            {
                Borland.Vcl.Units.TypInfo.PropertyNotRightType(APropInfo.Name);
            }
            return Result;
        }

        /// <summary>
        /// <para>Sets the float-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetFloatProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [In()] System.Double Value)
        {
            System.Type PropType = default(System.Type);
            if (APropInfo is System.Reflection.PropertyInfo)
            {
                PropType = (APropInfo as System.Reflection.PropertyInfo).PropertyType;
                switch (System.Type.GetTypeCode(PropType))
                {
                    case System.TypeCode.Single:
                        {
                            // Narrowing to Single turns values beyond about 3.4e38 into infinity,
                            // so 1e39 is rejected here. NaN input is rejected too.
                            System.Single SingleValue = (System.Single)Value;
                            if (System.Single.IsInfinity(SingleValue) || System.Single.IsNaN(SingleValue))
                            {
                                throw new System.OverflowException();
                            }
                            Borland.Vcl.Units.TypInfo.SetSingleProp(AInstance, APropInfo, SingleValue);
                        }
                        break;
                    case System.TypeCode.Double:
                        {
                            Borland.Vcl.Units.TypInfo.SetDoubleProp(AInstance, APropInfo, Value);
                        }
                        break;
                    default:
                        {
                            if (PropType.Equals(typeof(Borland.Delphi.TDateTime)))
                            {
                                // The double is converted back through TDateTime's and Currency's
                                // explicit conversions.
                                Borland.Vcl.Units.TypInfo.SetTDateTimeProp(AInstance, APropInfo, (Borland.Delphi.TDateTime)Value);
                            }
                            else if (PropType.Equals(typeof(Borland.Delphi.Currency)))
                            {
                                Borland.Vcl.Units.TypInfo.SetCurrencyProp(AInstance, APropInfo, (Borland.Delphi.Currency)Value);
                            }
                            else
                            {
                                Borland.Vcl.Units.TypInfo.PropertyNotRightType(APropInfo.Name);
                            }
                        }
                        break;
                }
            }
            else
            {
                Borland.Vcl.Units.TypInfo.PropertyNotRightType(APropInfo.Name);
            }
        }

        /// <summary>
        /// <para>Returns the variant-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        [return: Variant()]
        public static System.Object GetVariantProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.Object Result = default(System.Object);
            Result = Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the variant-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetVariantProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [In(), Variant()] System.Object Value)
        {
            // Variant values are written as plain objects with no conversion.
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the int64-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        internal static System.Int64 GetSInt64Prop(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.Int64 Result = default(System.Int64);
            Result = (System.Int64)Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the int64-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        internal static void SetSInt64Prop(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [In()] System.Int64 Value)
        {
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the uint64-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        internal static System.UInt64 GetUInt64Prop(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.UInt64 Result = default(System.UInt64);
            Result = (System.UInt64)Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            return Result;
        }

        /// <summary>
        /// <para>Sets the uint64-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        internal static void SetUInt64Prop(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [In()] System.UInt64 Value)
        {
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value, false);
        }

        /// <summary>
        /// <para>Returns the int64-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static System.Int64 GetInt64Prop(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.Int64 Result = default(System.Int64);
            System.Type PropType = default(System.Type);
            Result = 0;
            if (APropInfo is System.Reflection.PropertyInfo)
            {
                PropType = (APropInfo as System.Reflection.PropertyInfo).PropertyType;
                switch (System.Type.GetTypeCode(PropType))
                {
                    case System.TypeCode.Int64:
                        {
                            Result = Borland.Vcl.Units.TypInfo.GetSInt64Prop(AInstance, APropInfo);
                        }
                        break;
                    case System.TypeCode.UInt64:
                        {
                            // Values of 2^63 and above wrap to negatives: 2^63 becomes
                            // long.MinValue.
                            Result = (System.Int64)Borland.Vcl.Units.TypInfo.GetUInt64Prop(AInstance, APropInfo);
                        }
                        break;
                    default:
                        {
                            // Narrower properties go through GetOrdProp, so a LongWord holding
                            // 4294967295 comes back as -1, not as 4294967295.
                            Result = Borland.Vcl.Units.TypInfo.GetOrdProp(AInstance, APropInfo);
                        }
                        break;
                }
            }
            else
            {
                Borland.Vcl.Units.TypInfo.PropertyNotRightType(APropInfo.Name);
            }
            return Result;
        }

        /// <summary>
        /// <para>Sets the int64-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetInt64Prop(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [In()] System.Int64 Value)
        {
            System.Type PropType = default(System.Type);
            if (APropInfo is System.Reflection.PropertyInfo)
            {
                PropType = (APropInfo as System.Reflection.PropertyInfo).PropertyType;
                switch (System.Type.GetTypeCode(PropType))
                {
                    case System.TypeCode.Int64:
                        {
                            Borland.Vcl.Units.TypInfo.SetSInt64Prop(AInstance, APropInfo, Value);
                        }
                        break;
                    case System.TypeCode.UInt64:
                        {
                            // Negative values wrap: -1 is stored as ulong.MaxValue.
                            Borland.Vcl.Units.TypInfo.SetUInt64Prop(AInstance, APropInfo, (System.UInt64)Value);
                        }
                        break;
                    default:
                        {
                            // Only the low 32 bits reach narrower properties: 4294967296 becomes
                            // 0, and SetOrdProp narrows further.
                            Borland.Vcl.Units.TypInfo.SetOrdProp(AInstance, APropInfo, (System.Int32)Value);
                        }
                        break;
                }
            }
            else
            {
                Borland.Vcl.Units.TypInfo.PropertyNotRightType(APropInfo.Name);
            }
        }

        /// <summary>
        /// <para>Returns whether a property is readable.</para>
        /// </summary>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the property is readable.</para>
        /// </returns>
        public static System.Boolean CanRead(System.Reflection.MemberInfo APropInfo)
        {
            System.Boolean Result = default(System.Boolean);
            if (APropInfo is System.Reflection.PropertyInfo)
            {
                // An event, or any member that is not a property, always counts as readable and
                // writable.
                Result = (APropInfo as System.Reflection.PropertyInfo).CanRead;
            }
            else
            {
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns whether a property is writable.</para>
        /// </summary>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>True, if the property is writable.</para>
        /// </returns>
        public static System.Boolean CanWrite(System.Reflection.MemberInfo APropInfo)
        {
            System.Boolean Result = default(System.Boolean);
            if (APropInfo is System.Reflection.PropertyInfo)
            {
                Result = (APropInfo as System.Reflection.PropertyInfo).CanWrite;
            }
            else
            {
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns the method type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        public static Borland.Delphi.TMethod GetMethodProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            Borland.Delphi.TMethod Result = default(Borland.Delphi.TMethod);
            System.Reflection.MethodInfo MethodInf = default(System.Reflection.MethodInfo);
            System.Reflection.EventInfo MethodEvent = default(System.Reflection.EventInfo);
            // A registered proxy is asked first. When it reports success its result is used as is,
            // and none of the checks below run.
            if (ProxyTypInfoSupport == null || !ProxyTypInfoSupport.GetMethodProp(AInstance, APropInfo, out Result))
            {
                // Only events are method properties here. A property of delegate type is rejected
                // even though KindOf reports tkMethod for it.
                if (!((APropInfo is System.Reflection.EventInfo)))
                {
                    throw EPropertyError.CreateFmt(EMethodPropertyError.MethodPropertyErrorCode.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidPropertyType"), new System.Object[] { APropInfo.Name });
                }
                // The getter is looked up by the name get_<Name> on the instance's runtime class,
                // not on APropInfo's declaring type.
                MethodInf = Borland.Delphi.TObjectHelper.ClassInfo(Borland.Delphi.Units.System.GetClassReference(AInstance)).GetMethod("get_" + APropInfo.Name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance);
                if (MethodInf == null)
                {
                    MethodEvent = Borland.Delphi.TObjectHelper.ClassInfo(Borland.Delphi.Units.System.GetClassReference(AInstance)).GetEvent(APropInfo.Name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance);
                    // A plain event has add and remove accessors but no get_ method. So for such
                    // an event the result is the empty method, not its current handlers.
                    if (MethodEvent != null)
                    {
                        // The empty method stands for "no readable handler".
                        Result = (Borland.Delphi.TMethod)(System.Delegate)null;
                    }
                    else
                    {
                        throw EPropertyError.CreateFmt(EMethodPropertyAccessError.MethodAccessErrorCode.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidMethodPropertyAccessor"), new System.Object[] { APropInfo.Name });
                    }
                }
                else
                {
                    // The delegate returned by the getter is converted into the method pair.
                    Result = (Borland.Delphi.TMethod)(MethodInf.Invoke(AInstance, new System.Object[0]) as System.Delegate);
                }
            }
            return Result;
        }

        /// <summary>
        /// <para>Sets the method type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetMethodProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [In()] Borland.Delphi.TMethod Value)
        {
            System.Reflection.EventInfo MethodEvent = default(System.Reflection.EventInfo);
            System.Delegate NewDelegate = default(System.Delegate);
            // The proxy gets the first chance, as in GetMethodProp.
            if (ProxyTypInfoSupport == null || !ProxyTypInfoSupport.SetMethodProp(AInstance, APropInfo, Value))
            {
                if (!((APropInfo is System.Reflection.EventInfo)))
                {
                    // Same rule as GetMethodProp: only events can be set here.
                    throw EPropertyError.CreateFmt(EMethodPropertyError.MethodPropertyErrorCode.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidPropertyType"), new System.Object[] { APropInfo.Name });
                }
                // An empty method gives a null delegate, which is still passed to the add
                // accessor.
                if (Value.IsEmpty())
                {
                    NewDelegate = null;
                }
                else
                {
                    // The delegate binds the named instance method on Value.Data to the event's
                    // handler type. Delegate.CreateDelegate throws when no method of that name and
                    // signature exists.
                    NewDelegate = System.Delegate.CreateDelegate((APropInfo as System.Reflection.EventInfo).EventHandlerType, Value.Data, Value.Code.Name);
                    if (NewDelegate == null)
                    {
                        throw EPropertyError.CreateFmt(EMethodPropertyDelegateError.MethodDelegateErrorCode.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidMethodPropertyDelegate"), new System.Object[] { APropInfo.Name });
                    }
                }
                // The event is looked up again by name on the instance's runtime class, not taken
                // from APropInfo.
                MethodEvent = Borland.Delphi.TObjectHelper.ClassInfo(Borland.Delphi.Units.System.GetClassReference(AInstance)).GetEvent(APropInfo.Name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance);
                if (MethodEvent != null)
                {
                    // AddEventHandler calls the event's add accessor, so handlers attached earlier
                    // are not removed by this call. Setting the same method twice adds it twice.
                    MethodEvent.AddEventHandler(AInstance, NewDelegate);
                }
                else
                {
                    throw EPropertyError.CreateFmt(EMethodPropertyAccessError.MethodAccessErrorCode.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidMethodPropertyAccessor"), new System.Object[] { APropInfo.Name });
                }
            }
        }

        /// <summary>
        /// <para>Returns the interface-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        [return: IInterface()]
        public static System.Object GetInterfaceProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.Object Result = default(System.Object);
            // Reads the value like any object property, with no interface check.
            Result = Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo) as object;
            return Result;
        }

        /// <summary>
        /// <para>Sets the interface-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetInterfaceProp(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [In(), IInterface()] System.Object Value)
        {
            // Unlike the other typed setters, this one keeps the class check. A value not matching
            // the property's class returns false and nothing is written.
            Borland.Vcl.Units.TypInfo.SetObjectProp(AInstance, APropInfo, Value);
        }

        /// <summary>
        /// <para>Returns the Variant-type value of a property.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to check.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <returns>
        /// <para>The property value.</para>
        /// </returns>
        [return: Variant()]
        public static System.Object GetPropValue(System.Object AInstance, System.Reflection.MemberInfo APropInfo)
        {
            System.Object Result = Variants.Unassigned();
            if (APropInfo is System.Reflection.PropertyInfo)
            {
                // Events and other non-property members are rejected. The Unassigned start value
                // is replaced on the property path.
                Result = Borland.Vcl.Units.TypInfo.GetObjectProp(AInstance, APropInfo);
            }
            else
            {
                Borland.Vcl.Units.TypInfo.PropertyNotRightType(APropInfo.Name);
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns the truncated integer value of a variant, checked against a range.
        /// </para>
        /// </summary>
        /// <param name="Value">
        /// <para>The variant value.</para>
        /// </param>
        /// <param name="AMin">
        /// <para>The range minimum.</para>
        /// </param>
        /// <param name="AMax">
        /// <para>The range maximum.</para>
        /// </param>
        /// <returns>
        /// <para>The value.</para>
        /// </returns>
        internal static System.Int64 VariantToInt64Range([In(), Variant()] System.Object Value,
        [In()] System.Int64 AMin, [In()] System.Int64 AMax)
        {
            System.Int64 Result = default(System.Int64);
            // The value is truncated toward zero before the inclusive range check, so 3.9 gives 3
            // and -3.9 gives -3.
            Result = System.Convert.ToInt64(VariantHelper.op_Trunc(Value));
            if (Result < AMin || Result > AMax)
            {
                Borland.Vcl.Units.TypInfo.RangeError();
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns the character code of a variant if it is a one character string,
        /// otherwise its truncated integer value, checked against a range.
        /// </para>
        /// </summary>
        /// <param name="Value">
        /// <para>The variant value.</para>
        /// </param>
        /// <param name="AMin">
        /// <para>The range minimum.</para>
        /// </param>
        /// <param name="AMax">
        /// <para>The range maximum.</para>
        /// </param>
        /// <returns>
        /// <para>The value.</para>
        /// </returns>
        internal static System.Int64 VariantCharOrIntToRange([In(), Variant()] System.Object Value,
        [In()] System.Int64 AMin, [In()] System.Int64 AMax)
        {
            System.Int64 Result = default(System.Int64);
            switch (Variants.VarType(Value))
            {
                // For this variant type the value is read as a string. Exactly one character
                // yields its code, so "A" gives 65. Any other length gives AMin - 1, which is
                // meant to fail the range check.
                case 8:
                    {
                        System.String S = System.Convert.ToString(Value);
                        if ((S?.Length ?? 0) == 1)
                        {
                            Result = (System.UInt32)S[0];
                        }
                        else
                        {
                            Result = AMin - 1;
                        }
                    }
                    break;
                case 22:
                    {
                        // This variant type is read as unsigned 32-bit and then range-checked like
                        // the others.
                        Result = System.Convert.ToUInt32(Value);
                    }
                    break;
                default:
                    {
                        Result = System.Convert.ToInt64(VariantHelper.op_Trunc(Value));
                    }
                    break;
            }
            if (Result < AMin || Result > AMax)
            {
                Borland.Vcl.Units.TypInfo.RangeError();
            }
            return Result;
        }

        /// <summary>
        /// <para>Sets the value of a property from a variant.</para>
        /// </summary>
        /// <param name="Instance">
        /// <para>The instance to set the property of.</para>
        /// </param>
        /// <param name="PropInfo">
        /// <para>The property info.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The new value.</para>
        /// </param>
        public static void SetPropValue(System.Object AInstance, System.Reflection.MemberInfo APropInfo, [In(), Variant()] System.Object Value)
        {
            TTypeData TypeData = default(TTypeData);
            TTypeKind PropType = default(TTypeKind);
            // Type data is fetched for every kind before the switch, even for kinds that never use
            // it.
            TypeData = TPropInfoHelper.TypeData(APropInfo);
            PropType = TPropInfoHelper.TypeKind(APropInfo);
            switch (PropType)
            {
                case TTypeKind.tkInteger:
                    {
                        // A range with MinValue below MaxValue is checked as signed. Otherwise
                        // both bounds are read as unsigned 32-bit. A maximum held as -1 then
                        // becomes 4294967295, and the cast back to Int32 gives -1, which
                        // SetOrdProp stores in a LongWord as 4294967295 again.
                        if (TypeData.MinValue() < TypeData.MaxValue())
                        {
                            Borland.Vcl.Units.TypInfo.SetOrdProp(AInstance, APropInfo, (System.Int32)VariantToInt64Range(Value,
                            TypeData.MinValue(), TypeData.MaxValue()));
                        }
                        else
                        {
                            Borland.Vcl.Units.TypInfo.SetOrdProp(AInstance, APropInfo, (System.Int32)VariantToInt64Range(Value,
                            (System.UInt32)TypeData.MinValue(), (System.UInt32)TypeData.MaxValue()));
                        }
                    }
                    break;
                case TTypeKind.tkChar:
                case TTypeKind.tkWChar:
                    {
                        Borland.Vcl.Units.TypInfo.SetOrdProp(AInstance, APropInfo, (System.Int32)VariantCharOrIntToRange(Value,
                        TypeData.MinValue(), TypeData.MaxValue()));
                    }
                    break;
                case TTypeKind.tkEnumeration:
                    {
                        // A string-like variant is taken as an element name. The next variant type
                        // has its truncated value made non-negative, so -1 becomes 1, with no
                        // range check. Every other type is range-checked as an ordinal.
                        switch (Variants.VarType(Value))
                        {
                            case 8:
                                {
                                    Borland.Vcl.Units.TypInfo.SetEnumProp(AInstance, APropInfo, Variants.VarToStr(Value));
                                }
                                break;
                            case 11:
                                {
                                    // The absolute value is taken, so an input of -1 stores 1.
                                    Borland.Vcl.Units.TypInfo.SetOrdProp(AInstance, APropInfo, System.Math.Abs(System.Convert.ToInt32(VariantHelper.op_Trunc(Value))));
                                }
                                break;
                            default:
                                {
                                    Borland.Vcl.Units.TypInfo.SetOrdProp(AInstance, APropInfo, (System.Int32)VariantToInt64Range(Value,
                                    TypeData.MinValue(), TypeData.MaxValue()));
                                }
                                break;
                        }
                    }
                    break;
                case TTypeKind.tkFloat:
                    {
                        Borland.Vcl.Units.TypInfo.SetFloatProp(AInstance, APropInfo, System.Convert.ToDouble(Value));
                    }
                    break;
                case TTypeKind.tkString:
                case TTypeKind.tkLString:
                    {
                        Borland.Vcl.Units.TypInfo.SetStrProp(AInstance, APropInfo, Variants.VarToStr(Value));
                    }
                    break;
                case TTypeKind.tkSet:
                    {
                        // This variant type is taken as the set's bit mask directly. Anything else
                        // is read as a list of element names.
                        if (Variants.VarType(Value) == 3)
                        {
                            Borland.Vcl.Units.TypInfo.SetOrdProp(AInstance, APropInfo, System.Convert.ToInt32(Value));
                        }
                        else
                        {
                            Borland.Vcl.Units.TypInfo.SetSetProp(AInstance, APropInfo, Variants.VarToStr(Value));
                        }
                    }
                    break;
                case TTypeKind.tkWString:
                    {
                        Borland.Vcl.Units.TypInfo.SetWideStrProp(AInstance, APropInfo, Variants.VarToWideStr(Value));
                    }
                    break;
                case TTypeKind.tkVariant:
                    {
                        Borland.Vcl.Units.TypInfo.SetVariantProp(AInstance, APropInfo, Value);
                    }
                    break;
                case TTypeKind.tkInt64:
                    {
                        // Both the range and the value are 64-bit here, so nothing is cut before
                        // the check.
                        Borland.Vcl.Units.TypInfo.SetInt64Prop(AInstance, APropInfo, VariantToInt64Range(Value,
                        TypeData.MinInt64Value(), TypeData.MaxInt64Value()));
                    }
                    break;
                default:
                    {
                        // Class, method, interface, array and record properties cannot be set from
                        // a variant and are rejected.
                        Borland.Vcl.Units.TypInfo.PropertyNotRightType(APropInfo.Name);
                    }
                    break;
            }
        }

        /// <summary>
        /// <para>Returns the name of a set element.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The set enumerated type.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The element index.</para>
        /// </param>
        /// <returns>
        /// <para>The set element&apos;s name.</para>
        /// </returns>
        public static System.String GetSetElementName(System.Type ATypeInfo, System.Int32 Value)
        {
            System.String Result = default(System.String);
            switch (KindOf(ATypeInfo))
            {
                case TTypeKind.tkInteger:
                    {
                        // Integer elements are written as plain decimal numbers.
                        Result = System.Convert.ToString(Value);
                    }
                    break;
                case TTypeKind.tkChar:
                case TTypeKind.tkWChar:
                    {
                        // Character elements are written as "#" followed by the decimal code, so
                        // 65 gives "#65".
                        Result = "#" + System.Convert.ToString(Value);
                    }
                    break;
                default:
                    {
                        // Every other kind is named through its enum, so an undefined value comes
                        // back as its number.
                        Result = GetEnumName(ATypeInfo, Value);
                    }
                    break;
            }
            return Result;
        }

        /// <summary>
        /// <para>Returns the index of a name for a set element.</para>
        /// </summary>
        /// <param name="TypeInfo">
        /// <para>The set enumerated type.</para>
        /// </param>
        /// <param name="Name">
        /// <para>The element name.</para>
        /// </param>
        /// <returns>
        /// <para>The set&apos;s element index.</para>
        /// </returns>
        public static System.Int32 GetSetElementValue(System.Type ATypeInfo, [In()] System.String Name)
        {
            System.Int32 Result = default(System.Int32);
            System.Int32 I = default(System.Int32);
            // MinValue is read for every kind, so the type must supply type data even when the
            // enum path does not use it.
            I = (System.Int32)GetTypeData(ATypeInfo).MinValue();
            switch (KindOf(ATypeInfo))
            {
                case TTypeKind.tkInteger:
                    {
                        Result = SysUtils.StrToInt(Name);
                        // Integer and character names are made relative to the range start: for a
                        // range starting at 10, "12" gives 2. Enum names are not shifted.
                        Result -= I;
                    }
                    break;
                case TTypeKind.tkChar:
                case TTypeKind.tkWChar:
                    {
                        // The leading "#" is dropped, so "#65" gives 65 before the shift. StrToInt
                        // throws on text that is not a number.
                        Result = SysUtils.StrToInt(Borland.Delphi.Units.System.Copy(Name, 2, (Name?.Length ?? 0) - 1));
                        Result -= I;
                    }
                    break;
                default:
                    {
                        // Enum names resolve to the member's value itself, not to an offset from
                        // the range start.
                        Result = GetEnumValue(ATypeInfo, Name);
                    }
                    break;
            }
            return Result;
        }
    }
}
