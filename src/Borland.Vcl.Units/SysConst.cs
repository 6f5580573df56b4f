/*
 * Defines a table of string constants, each tagged with the TResourceKeyString attribute and each
 * holding the text Borland.Vcl.SysConst: followed by that field's own name, so every value is a
 * unique, namespace-qualified key rather than readable message text. Because they are const, the
 * C# compiler copies each value into every place that reads it. Reading a key therefore never runs
 * this class's static constructor, and changing a value requires callers to be rebuilt before they
 * see it. The static constructor is the only executable path here: it forces the type initializer
 * of Borland.Delphi.Units.System to run and then calls the empty Initialize. Calling Initialize
 * from outside is the way to make that ordering happen on demand.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using System.Runtime.CompilerServices;
namespace Borland.Vcl.Units
{
    /// <summary>
    /// Sealed and holding only static members, so it is used through the type name; since no
    /// instance constructor is declared, C# still supplies a public parameterless one, but an
    /// instance carries nothing.
    /// </summary>
    public sealed class SysConst
    {
        /// <summary>
        /// Keep each value equal to the class prefix plus the field's exact name, matching case as
        /// sUnknownFromType does. Two fields sharing one string would map to the same key, and
        /// renaming a field without updating its string breaks the pattern every other entry
        /// follows.
        /// </summary>
        [TResourceKeyString]
public const string SUnknown = "Borland.Vcl.SysConst:SUnknown";
        [TResourceKeyString]
public const string SInvalidInteger = "Borland.Vcl.SysConst:SInvalidInteger";
        [TResourceKeyString]
public const string SInvalidFloat = "Borland.Vcl.SysConst:SInvalidFloat";
        [TResourceKeyString]
public const string SInvalidCurrency = "Borland.Vcl.SysConst:SInvalidCurrency";
        [TResourceKeyString]
public const string SInvalidDate = "Borland.Vcl.SysConst:SInvalidDate";
        [TResourceKeyString]
public const string SInvalidTime = "Borland.Vcl.SysConst:SInvalidTime";
        [TResourceKeyString]
public const string SInvalidDateTime = "Borland.Vcl.SysConst:SInvalidDateTime";
        [TResourceKeyString]
public const string SInvalidDateTimeFloat = "Borland.Vcl.SysConst:SInvalidDateTimeFloat";
        [TResourceKeyString]
public const string SInvalidTimeStamp = "Borland.Vcl.SysConst:SInvalidTimeStamp";
        [TResourceKeyString]
public const string SInvalidGUID = "Borland.Vcl.SysConst:SInvalidGUID";
        [TResourceKeyString]
public const string SInvalidBoolean = "Borland.Vcl.SysConst:SInvalidBoolean";
        [TResourceKeyString]
public const string STimeEncodeError = "Borland.Vcl.SysConst:STimeEncodeError";
        [TResourceKeyString]
public const string SDateEncodeError = "Borland.Vcl.SysConst:SDateEncodeError";
        [TResourceKeyString]
public const string SOutOfMemory = "Borland.Vcl.SysConst:SOutOfMemory";
        [TResourceKeyString]
public const string SInOutError = "Borland.Vcl.SysConst:SInOutError";
        [TResourceKeyString]
public const string SFileNotFound = "Borland.Vcl.SysConst:SFileNotFound";
        [TResourceKeyString]
public const string SInvalidFilename = "Borland.Vcl.SysConst:SInvalidFilename";
        [TResourceKeyString]
public const string STooManyOpenFiles = "Borland.Vcl.SysConst:STooManyOpenFiles";
        [TResourceKeyString]
public const string SAccessDenied = "Borland.Vcl.SysConst:SAccessDenied";
        [TResourceKeyString]
public const string SEndOfFile = "Borland.Vcl.SysConst:SEndOfFile";
        [TResourceKeyString]
public const string SDiskFull = "Borland.Vcl.SysConst:SDiskFull";
        [TResourceKeyString]
public const string SInvalidInput = "Borland.Vcl.SysConst:SInvalidInput";
        /// <summary>
        /// SDivByZero here and SZeroDivide further down are separate keys with separate strings, so
        /// merging them would change which key a caller receives.
        /// </summary>
        [TResourceKeyString]
public const string SDivByZero = "Borland.Vcl.SysConst:SDivByZero";
        [TResourceKeyString]
public const string SRangeError = "Borland.Vcl.SysConst:SRangeError";
        [TResourceKeyString]
public const string SIntOverflow = "Borland.Vcl.SysConst:SIntOverflow";
        [TResourceKeyString]
public const string SInvalidOp = "Borland.Vcl.SysConst:SInvalidOp";
        [TResourceKeyString]
public const string SZeroDivide = "Borland.Vcl.SysConst:SZeroDivide";
        [TResourceKeyString]
public const string SOverflow = "Borland.Vcl.SysConst:SOverflow";
        [TResourceKeyString]
public const string SUnderflow = "Borland.Vcl.SysConst:SUnderflow";
        [TResourceKeyString]
public const string SInvalidPointer = "Borland.Vcl.SysConst:SInvalidPointer";
        [TResourceKeyString]
public const string SInvalidCast = "Borland.Vcl.SysConst:SInvalidCast";
        /// <summary>
        /// The NoArg entry that follows is a different key from this Arg3 one; a caller picks one
        /// by field name, and nothing in this class links the two.
        /// </summary>
        [TResourceKeyString]
public const string SAccessViolationArg3 = "Borland.Vcl.SysConst:SAccessViolationArg3";
        [TResourceKeyString]
public const string SAccessViolationNoArg = "Borland.Vcl.SysConst:SAccessViolationNoArg";
        [TResourceKeyString]
public const string SStackOverflow = "Borland.Vcl.SysConst:SStackOverflow";
        [TResourceKeyString]
public const string SControlC = "Borland.Vcl.SysConst:SControlC";
        [TResourceKeyString]
public const string SQuit = "Borland.Vcl.SysConst:SQuit";
        [TResourceKeyString]
public const string SPrivilege = "Borland.Vcl.SysConst:SPrivilege";
        [TResourceKeyString]
public const string SOperationAborted = "Borland.Vcl.SysConst:SOperationAborted";
        [TResourceKeyString]
public const string SException = "Borland.Vcl.SysConst:SException";
        [TResourceKeyString]
public const string SExceptTitle = "Borland.Vcl.SysConst:SExceptTitle";
        [TResourceKeyString]
public const string SInvalidFormat = "Borland.Vcl.SysConst:SInvalidFormat";
        [TResourceKeyString]
public const string SArgumentMissing = "Borland.Vcl.SysConst:SArgumentMissing";
        [TResourceKeyString]
public const string SDispatchError = "Borland.Vcl.SysConst:SDispatchError";
        [TResourceKeyString]
public const string SReadAccess = "Borland.Vcl.SysConst:SReadAccess";
        [TResourceKeyString]
public const string SWriteAccess = "Borland.Vcl.SysConst:SWriteAccess";
        [TResourceKeyString]
public const string SResultTooLong = "Borland.Vcl.SysConst:SResultTooLong";
        [TResourceKeyString]
public const string SFormatTooLong = "Borland.Vcl.SysConst:SFormatTooLong";
        /// <summary>
        /// Keys from here through SVarTypeNotUsableWithPrefix share the Var or Variant stem in
        /// their names. Their order in the class has no effect, since each constant is reached only
        /// by its name.
        /// </summary>
        [TResourceKeyString]
public const string SVarArrayCreate = "Borland.Vcl.SysConst:SVarArrayCreate";
        [TResourceKeyString]
public const string SVarArrayBounds = "Borland.Vcl.SysConst:SVarArrayBounds";
        [TResourceKeyString]
public const string SVarArrayLocked = "Borland.Vcl.SysConst:SVarArrayLocked";
        [TResourceKeyString]
public const string SVarArrayWithHResult = "Borland.Vcl.SysConst:SVarArrayWithHResult";
        /// <summary>
        /// On1 and On2, like the XOn1 and XOn2 pair after them, are four distinct keys. The digit
        /// suffix is part of the key string itself, so code choosing between them must use the
        /// exact field.
        /// </summary>
        [TResourceKeyString]
public const string SVariantInvalidOpOn1 = "Borland.Vcl.SysConst:SVariantInvalidOpOn1";
        [TResourceKeyString]
public const string SVariantInvalidOpOn2 = "Borland.Vcl.SysConst:SVariantInvalidOpOn2";
        [TResourceKeyString]
public const string SVariantInvalidOpXOn1 = "Borland.Vcl.SysConst:SVariantInvalidOpXOn1";
        [TResourceKeyString]
public const string SVariantInvalidOpXOn2 = "Borland.Vcl.SysConst:SVariantInvalidOpXOn2";
        [TResourceKeyString]
public const string SVariantInvalidInvoke = "Borland.Vcl.SysConst:SVariantInvalidInvoke";
        [TResourceKeyString]
public const string SVariantInvalidVarType = "Borland.Vcl.SysConst:SVariantInvalidVarType";
        [TResourceKeyString]
public const string SVariantTypeCastOn = "Borland.Vcl.SysConst:SVariantTypeCastOn";
        [TResourceKeyString]
public const string SVariantTypeCastTo = "Borland.Vcl.SysConst:SVariantTypeCastTo";
        [TResourceKeyString]
public const string SVariantArrayCreateErrorIllegalBounds = "Borland.Vcl.SysConst:SVariantArrayCreateErrorIllegalBounds";
        [TResourceKeyString]
public const string SVariantArrayInvalidDim = "Borland.Vcl.SysConst:SVariantArrayInvalidDim";
        [TResourceKeyString]
public const string SInvalidVarCast = "Borland.Vcl.SysConst:SInvalidVarCast";
        [TResourceKeyString]
public const string SInvalidVarOp = "Borland.Vcl.SysConst:SInvalidVarOp";
        [TResourceKeyString]
public const string SInvalidVarNullOp = "Borland.Vcl.SysConst:SInvalidVarNullOp";
        /// <summary>
        /// RangeCheck1 and RangeCheck2, and the ConvertOverflow1 and ConvertOverflow2 pair below,
        /// follow the same rule: the trailing digit is the only difference between the two key
        /// strings.
        /// </summary>
        [TResourceKeyString]
public const string SVarTypeRangeCheck1 = "Borland.Vcl.SysConst:SVarTypeRangeCheck1";
        [TResourceKeyString]
public const string SVarTypeRangeCheck2 = "Borland.Vcl.SysConst:SVarTypeRangeCheck2";
        [TResourceKeyString]
public const string SVarTypeTooManyCustomTypes = "Borland.Vcl.SysConst:SVarTypeTooManyCustomTypes";
        [TResourceKeyString]
public const string SVarTypeCouldNotConvert = "Borland.Vcl.SysConst:SVarTypeCouldNotConvert";
        [TResourceKeyString]
public const string SVarTypeConvertOverflow1 = "Borland.Vcl.SysConst:SVarTypeConvertOverflow1";
        [TResourceKeyString]
public const string SVarTypeConvertOverflow2 = "Borland.Vcl.SysConst:SVarTypeConvertOverflow2";
        [TResourceKeyString]
public const string SVarOverflow = "Borland.Vcl.SysConst:SVarOverflow";
        [TResourceKeyString]
public const string SVarInvalid = "Borland.Vcl.SysConst:SVarInvalid";
        [TResourceKeyString]
public const string SVarBadType = "Borland.Vcl.SysConst:SVarBadType";
        [TResourceKeyString]
public const string SVarNotImplemented = "Borland.Vcl.SysConst:SVarNotImplemented";
        [TResourceKeyString]
public const string SVarOutOfMemory = "Borland.Vcl.SysConst:SVarOutOfMemory";
        [TResourceKeyString]
public const string SVarUnexpected = "Borland.Vcl.SysConst:SVarUnexpected";
        /// <summary>
        /// The five Recursing keys below differ only in their middle words. An edit that leaves a
        /// stale word in one string would make it equal to another entry's key.
        /// </summary>
        [TResourceKeyString]
public const string SVarDataClearRecursing = "Borland.Vcl.SysConst:SVarDataClearRecursing";
        [TResourceKeyString]
public const string SVarDataCopyRecursing = "Borland.Vcl.SysConst:SVarDataCopyRecursing";
        [TResourceKeyString]
public const string SVarDataCopyNoIndRecursing = "Borland.Vcl.SysConst:SVarDataCopyNoIndRecursing";
        [TResourceKeyString]
public const string SVarDataInitRecursing = "Borland.Vcl.SysConst:SVarDataInitRecursing";
        [TResourceKeyString]
public const string SVarDataCastToRecursing = "Borland.Vcl.SysConst:SVarDataCastToRecursing";
        [TResourceKeyString]
public const string SVarIsEmpty = "Borland.Vcl.SysConst:SVarIsEmpty";
        /// <summary>
        /// The three WithPrefix keys below and this one keep the suffix in both the field name and
        /// the string, so they stay distinct from any unsuffixed spelling.
        /// </summary>
        [TResourceKeyString]
public const string SInvalidVarOpWithHResultWithPrefix = "Borland.Vcl.SysConst:SInvalidVarOpWithHResultWithPrefix";
        [TResourceKeyString]
public const string SVarTypeOutOfRangeWithPrefix = "Borland.Vcl.SysConst:SVarTypeOutOfRangeWithPrefix";
        [TResourceKeyString]
public const string SVarTypeAlreadyUsedWithPrefix = "Borland.Vcl.SysConst:SVarTypeAlreadyUsedWithPrefix";
        [TResourceKeyString]
public const string SVarTypeNotUsableWithPrefix = "Borland.Vcl.SysConst:SVarTypeNotUsableWithPrefix";
        /// <summary>
        /// This field and sUnknownToType start with a lowercase s, and their strings repeat that
        /// case exactly, so each key differs from a capitalized spelling of the same name.
        /// </summary>
        [TResourceKeyString]
public const string sUnknownFromType = "Borland.Vcl.SysConst:sUnknownFromType";
        [TResourceKeyString]
public const string sUnknownToType = "Borland.Vcl.SysConst:sUnknownToType";
        [TResourceKeyString]
public const string SExternalException = "Borland.Vcl.SysConst:SExternalException";
        /// <summary>
        /// SAssertionFailed and SAssertError, three entries apart, are distinct keys despite their
        /// similar names.
        /// </summary>
        [TResourceKeyString]
public const string SAssertionFailed = "Borland.Vcl.SysConst:SAssertionFailed";
        [TResourceKeyString]
public const string SIntfCastError = "Borland.Vcl.SysConst:SIntfCastError";
        [TResourceKeyString]
public const string SSafecallException = "Borland.Vcl.SysConst:SSafecallException";
        [TResourceKeyString]
public const string SAssertError = "Borland.Vcl.SysConst:SAssertError";
        [TResourceKeyString]
public const string SAbstractError = "Borland.Vcl.SysConst:SAbstractError";
        [TResourceKeyString]
public const string SModuleAccessViolation = "Borland.Vcl.SysConst:SModuleAccessViolation";
        /// <summary>
        /// sErrorLoadingPackage just below also keeps a lowercase s in both the field and the
        /// string, like the sUnknown pair.
        /// </summary>
        [TResourceKeyString]
public const string SCannotReadPackageInfo = "Borland.Vcl.SysConst:SCannotReadPackageInfo";
        [TResourceKeyString]
public const string sErrorLoadingPackage = "Borland.Vcl.SysConst:sErrorLoadingPackage";
        [TResourceKeyString]
public const string SInvalidPackageFile = "Borland.Vcl.SysConst:SInvalidPackageFile";
        [TResourceKeyString]
public const string SInvalidPackageHandle = "Borland.Vcl.SysConst:SInvalidPackageHandle";
        [TResourceKeyString]
public const string SDuplicatePackageUnit = "Borland.Vcl.SysConst:SDuplicatePackageUnit";
        /// <summary>
        /// SOSError with SUnkOSError and SWin32Error with SUnkWin32Error form two parallel pairs of
        /// keys, each entry with its own string.
        /// </summary>
        [TResourceKeyString]
public const string SOSError = "Borland.Vcl.SysConst:SOSError";
        [TResourceKeyString]
public const string SUnkOSError = "Borland.Vcl.SysConst:SUnkOSError";
        [TResourceKeyString]
public const string SWin32Error = "Borland.Vcl.SysConst:SWin32Error";
        [TResourceKeyString]
public const string SUnkWin32Error = "Borland.Vcl.SysConst:SUnkWin32Error";
        /// <summary>
        /// Like every entry here, this field holds only a key string built from its own name.
        /// </summary>
        [TResourceKeyString]
public const string SNL = "Borland.Vcl.SysConst:SNL";
        /// <summary>
        /// Twelve short-month keys follow, Jan through Dec in calendar order, and then twelve
        /// long-month keys in the same order. Declaration order means nothing to the compiler, so
        /// keep each set complete rather than relying on position.
        /// </summary>
        [TResourceKeyString]
public const string SShortMonthNameJan = "Borland.Vcl.SysConst:SShortMonthNameJan";
        [TResourceKeyString]
public const string SShortMonthNameFeb = "Borland.Vcl.SysConst:SShortMonthNameFeb";
        [TResourceKeyString]
public const string SShortMonthNameMar = "Borland.Vcl.SysConst:SShortMonthNameMar";
        [TResourceKeyString]
public const string SShortMonthNameApr = "Borland.Vcl.SysConst:SShortMonthNameApr";
        [TResourceKeyString]
public const string SShortMonthNameMay = "Borland.Vcl.SysConst:SShortMonthNameMay";
        [TResourceKeyString]
public const string SShortMonthNameJun = "Borland.Vcl.SysConst:SShortMonthNameJun";
        [TResourceKeyString]
public const string SShortMonthNameJul = "Borland.Vcl.SysConst:SShortMonthNameJul";
        [TResourceKeyString]
public const string SShortMonthNameAug = "Borland.Vcl.SysConst:SShortMonthNameAug";
        [TResourceKeyString]
public const string SShortMonthNameSep = "Borland.Vcl.SysConst:SShortMonthNameSep";
        [TResourceKeyString]
public const string SShortMonthNameOct = "Borland.Vcl.SysConst:SShortMonthNameOct";
        [TResourceKeyString]
public const string SShortMonthNameNov = "Borland.Vcl.SysConst:SShortMonthNameNov";
        [TResourceKeyString]
public const string SShortMonthNameDec = "Borland.Vcl.SysConst:SShortMonthNameDec";
        /// <summary>
        /// Long-month keys mirror the short set above one for one, differing only in Long versus
        /// Short in both the name and the string.
        /// </summary>
        [TResourceKeyString]
public const string SLongMonthNameJan = "Borland.Vcl.SysConst:SLongMonthNameJan";
        [TResourceKeyString]
public const string SLongMonthNameFeb = "Borland.Vcl.SysConst:SLongMonthNameFeb";
        [TResourceKeyString]
public const string SLongMonthNameMar = "Borland.Vcl.SysConst:SLongMonthNameMar";
        [TResourceKeyString]
public const string SLongMonthNameApr = "Borland.Vcl.SysConst:SLongMonthNameApr";
        [TResourceKeyString]
public const string SLongMonthNameMay = "Borland.Vcl.SysConst:SLongMonthNameMay";
        [TResourceKeyString]
public const string SLongMonthNameJun = "Borland.Vcl.SysConst:SLongMonthNameJun";
        [TResourceKeyString]
public const string SLongMonthNameJul = "Borland.Vcl.SysConst:SLongMonthNameJul";
        [TResourceKeyString]
public const string SLongMonthNameAug = "Borland.Vcl.SysConst:SLongMonthNameAug";
        [TResourceKeyString]
public const string SLongMonthNameSep = "Borland.Vcl.SysConst:SLongMonthNameSep";
        [TResourceKeyString]
public const string SLongMonthNameOct = "Borland.Vcl.SysConst:SLongMonthNameOct";
        [TResourceKeyString]
public const string SLongMonthNameNov = "Borland.Vcl.SysConst:SLongMonthNameNov";
        [TResourceKeyString]
public const string SLongMonthNameDec = "Borland.Vcl.SysConst:SLongMonthNameDec";
        /// <summary>
        /// Seven short-day keys follow, starting at Sun and ending at Sat, then seven long-day keys
        /// in that same order.
        /// </summary>
        [TResourceKeyString]
public const string SShortDayNameSun = "Borland.Vcl.SysConst:SShortDayNameSun";
        [TResourceKeyString]
public const string SShortDayNameMon = "Borland.Vcl.SysConst:SShortDayNameMon";
        [TResourceKeyString]
public const string SShortDayNameTue = "Borland.Vcl.SysConst:SShortDayNameTue";
        [TResourceKeyString]
public const string SShortDayNameWed = "Borland.Vcl.SysConst:SShortDayNameWed";
        [TResourceKeyString]
public const string SShortDayNameThu = "Borland.Vcl.SysConst:SShortDayNameThu";
        [TResourceKeyString]
public const string SShortDayNameFri = "Borland.Vcl.SysConst:SShortDayNameFri";
        [TResourceKeyString]
public const string SShortDayNameSat = "Borland.Vcl.SysConst:SShortDayNameSat";
        /// <summary>
        /// Long-day keys mirror the short-day set one for one, from Sun to Sat.
        /// </summary>
        [TResourceKeyString]
public const string SLongDayNameSun = "Borland.Vcl.SysConst:SLongDayNameSun";
        [TResourceKeyString]
public const string SLongDayNameMon = "Borland.Vcl.SysConst:SLongDayNameMon";
        [TResourceKeyString]
public const string SLongDayNameTue = "Borland.Vcl.SysConst:SLongDayNameTue";
        [TResourceKeyString]
public const string SLongDayNameWed = "Borland.Vcl.SysConst:SLongDayNameWed";
        [TResourceKeyString]
public const string SLongDayNameThu = "Borland.Vcl.SysConst:SLongDayNameThu";
        [TResourceKeyString]
public const string SLongDayNameFri = "Borland.Vcl.SysConst:SLongDayNameFri";
        [TResourceKeyString]
public const string SLongDayNameSat = "Borland.Vcl.SysConst:SLongDayNameSat";
        [TResourceKeyString]
public const string SCannotCreateDir = "Borland.Vcl.SysConst:SCannotCreateDir";
        [TResourceKeyString]
public const string SCodesetConversionError = "Borland.Vcl.SysConst:SCodesetConversionError";
        [TResourceKeyString]
public const string SThreadingModel = "Borland.Vcl.SysConst:SThreadingModel";
        [TResourceKeyString]
public const string SNonstandardException = "Borland.Vcl.SysConst:SNonstandardException";
        /// <summary>
        /// Last key in the table. A key added after it should follow the same form as every entry
        /// above: the attribute, then a const whose string is the prefix plus the field name.
        /// </summary>
        [TResourceKeyString]
public const string SInvalidTypeConversion = "Borland.Vcl.SysConst:SInvalidTypeConversion";
		
		/// <summary>
		/// Because a static constructor is declared, the runtime runs it once, just before the
		/// first static method call or first access to a non-const static member. Reading the const
		/// keys above does not count, since their values are already copied into the caller.
		/// </summary>
		static SysConst()
		{
			// Forces the type initializer of Borland.Delphi.Units.System to run first, so whatever
			// it sets up exists before Initialize runs. If that initializer has already run, the
			// call does nothing more. An exception from it escapes this constructor and leaves
			// SysConst failed for the rest of the process.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			// Placed after the line above, so Initialize can rely on the System unit already being
			// initialized.
			Initialize();
		}
        /// <summary>
        /// The body is empty, but an outside call still matters. It first triggers the static
        /// constructor, which itself calls Initialize, so an external first call runs this body
        /// twice. Anything placed here must tolerate repeated calls.
        /// </summary>
        public static void Initialize()
        {
        }
    }
}
