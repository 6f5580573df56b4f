/*
 * Declares the key strings for a fixed set of named resources as public compile-time constants,
 * each marked with the attribute TResourceKeyString, and gives their holding class a static
 * initializer. Each value is the text Borland.Vcl.RTLConsts, a colon, then the constant's own
 * field name. Because the fields are const, callers get the literal values at compile time, so
 * reading one never touches the class at run time or runs its static constructor. That constructor
 * runs only on first real use of the class, such as a call to InitializeUnit. It forces the type
 * initializer of Borland.Delphi.Units.System before it calls InitializeUnit.
 */
namespace Borland.Vcl.Units {
  /// <summary>
  /// The class holds no state and no instance members. It declares no constructor, but C# still
  /// supplies a public parameterless one, so creating an instance compiles. Like calling
  /// InitializeUnit, that counts as a first use and runs the static constructor. Being sealed, the
  /// class cannot be extended to add keys from elsewhere.
  /// </summary>
  public sealed class RTLConsts {
    /// <summary>
    /// The prefix before the field name, Borland.Vcl.RTLConsts plus its colon, is 22 characters
    /// long. The colon therefore sits at index 21, and value.Substring(22) returns the field name,
    /// so SAncestorNotFound's value yields SAncestorNotFound back.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SAncestorNotFound = "Borland.Vcl.RTLConsts:SAncestorNotFound";

    /// <summary>
    /// Worked example: SAssignError's name has 12 characters, so its value has 22 + 12 = 34.
    /// Splitting any value in this class on the colon gives exactly two parts, because the prefix
    /// holds only the one colon and C# identifiers cannot contain one.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SAssignError = "Borland.Vcl.RTLConsts:SAssignError";

    /// <summary>
    /// The prefix is not this type's full name: typeof(RTLConsts).FullName is
    /// Borland.Vcl.Units.RTLConsts, while the key text omits Units. Code that builds or checks
    /// these keys must use the literal prefix, not a name taken from reflection on this class.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SBitsIndexError = "Borland.Vcl.RTLConsts:SBitsIndexError";

    /// <summary>
    /// The value is a plain literal, not derived from the field name by nameof, so renaming a field
    /// leaves its key text unchanged. A rename that should keep the name-equals-suffix pattern must
    /// edit both the identifier and the text after the colon.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SBucketListLocked = "Borland.Vcl.RTLConsts:SBucketListLocked";

    /// <summary>
    /// Splitting the declaration over two source lines is layout only. The value is one literal
    /// with no line break inside and follows the same pattern, so SCantWriteResourceStreamError's
    /// 29-character name gives a 51-character value.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SCantWriteResourceStreamError = 
        "Borland.Vcl.RTLConsts:SCantWriteResourceStreamError";

    /// <summary>
    /// Every constant in this class carries TResourceKeyString. A new entry written without it
    /// still compiles as a string constant but lacks the marker all its neighbours have, so copy
    /// the two-line shape when adding one.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SCharExpected = "Borland.Vcl.RTLConsts:SCharExpected";

    /// <summary>
    /// Because these are const, the compiler places each value directly into any assembly that
    /// references it. Editing a value here has no effect on an already-built consumer until that
    /// consumer is rebuilt. Removing a constant breaks only the next compile of code that names it.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SCheckSynchronizeError = "Borland.Vcl.RTLConsts:SCheckSynchronizeError";

    [Borland.Delphi.TResourceKeyString]
    public const string SClassNotFound = "Borland.Vcl.RTLConsts:SClassNotFound";

    /// <summary>
    /// No two keys in this class can collide, because each value embeds its field name and C#
    /// rejects two members with the same name at compile time. A duplicate key therefore shows up
    /// as a build error rather than a silent clash.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SDelimiterQuoteCharError = "Borland.Vcl.RTLConsts:SDelimiterQuoteCharError";

    /// <summary>
    /// SDuplicateClass, SDuplicateItem, SDuplicateName and SDuplicateString are four separate keys.
    /// Their shared leading word does not make their values overlap, since each suffix is the whole
    /// field name.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SDuplicateClass = "Borland.Vcl.RTLConsts:SDuplicateClass";

    [Borland.Delphi.TResourceKeyString]
    public const string SDuplicateItem = "Borland.Vcl.RTLConsts:SDuplicateItem";

    [Borland.Delphi.TResourceKeyString]
    public const string SDuplicateName = "Borland.Vcl.RTLConsts:SDuplicateName";

    [Borland.Delphi.TResourceKeyString]
    public const string SDuplicateString = "Borland.Vcl.RTLConsts:SDuplicateString";

    /// <summary>
    /// SFCreateError and SFCreateErrorEx are distinct keys whose values have 35 and 37 characters.
    /// The shorter is a leading substring of the longer, so only whole-string equality tells them
    /// apart; a StartsWith test on SFCreateError's value would also accept SFCreateErrorEx's.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SFCreateError = "Borland.Vcl.RTLConsts:SFCreateError";

    [Borland.Delphi.TResourceKeyString]
    public const string SFCreateErrorEx = "Borland.Vcl.RTLConsts:SFCreateErrorEx";

    [Borland.Delphi.TResourceKeyString]
    public const string SFixedColTooBig = "Borland.Vcl.RTLConsts:SFixedColTooBig";

    [Borland.Delphi.TResourceKeyString]
    public const string SFixedRowTooBig = "Borland.Vcl.RTLConsts:SFixedRowTooBig";

    /// <summary>
    /// The same leading-substring relation holds between SFOpenError and SFOpenErrorEx, whose
    /// values have 33 and 35 characters.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SFOpenError = "Borland.Vcl.RTLConsts:SFOpenError";

    [Borland.Delphi.TResourceKeyString]
    public const string SFOpenErrorEx = "Borland.Vcl.RTLConsts:SFOpenErrorEx";

    [Borland.Delphi.TResourceKeyString]
    public const string SGridTooLarge = "Borland.Vcl.RTLConsts:SGridTooLarge";

    [Borland.Delphi.TResourceKeyString]
    public const string SIdentifierExpected = "Borland.Vcl.RTLConsts:SIdentifierExpected";

    [Borland.Delphi.TResourceKeyString]
    public const string SIndexOutOfRange = "Borland.Vcl.RTLConsts:SIndexOutOfRange";

    [Borland.Delphi.TResourceKeyString]
    public const string SIniFileWriteError = "Borland.Vcl.RTLConsts:SIniFileWriteError";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidActionCreation = "Borland.Vcl.RTLConsts:SInvalidActionCreation";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidActionEnumeration = "Borland.Vcl.RTLConsts:SInvalidActionEnumeration";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidActionRegistration = "Borland.Vcl.RTLConsts:SInvalidActionRegistration";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidActionUnregistration = 
        "Borland.Vcl.RTLConsts:SInvalidActionUnregistration";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidBinary = "Borland.Vcl.RTLConsts:SInvalidBinary";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidFileName = "Borland.Vcl.RTLConsts:SInvalidFileName";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidImage = "Borland.Vcl.RTLConsts:SInvalidImage";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidMask = "Borland.Vcl.RTLConsts:SInvalidMask";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidName = "Borland.Vcl.RTLConsts:SInvalidName";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidProperty = "Borland.Vcl.RTLConsts:SInvalidProperty";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidPropertyElement = "Borland.Vcl.RTLConsts:SInvalidPropertyElement";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidPropertyPath = "Borland.Vcl.RTLConsts:SInvalidPropertyPath";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidPropertyType = "Borland.Vcl.RTLConsts:SInvalidPropertyType";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidPropertyValue = "Borland.Vcl.RTLConsts:SInvalidPropertyValue";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidMethodPropertyDelegate = 
        "Borland.Vcl.RTLConsts:SInvalidMethodPropertyDelegate";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidMethodPropertyAccessor = 
        "Borland.Vcl.RTLConsts:SInvalidMethodPropertyAccessor";

    [Borland.Delphi.TResourceKeyString]
    public const string SMethodNotFoundError = "Borland.Vcl.RTLConsts:SMethodNotFoundError";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidRegType = "Borland.Vcl.RTLConsts:SInvalidRegType";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidString = "Borland.Vcl.RTLConsts:SInvalidString";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidStringGridOp = "Borland.Vcl.RTLConsts:SInvalidStringGridOp";

    [Borland.Delphi.TResourceKeyString]
    public const string SItemNotFound = "Borland.Vcl.RTLConsts:SItemNotFound";

    [Borland.Delphi.TResourceKeyString]
    public const string SLineTooLong = "Borland.Vcl.RTLConsts:SLineTooLong";

    [Borland.Delphi.TResourceKeyString]
    public const string SListCapacityError = "Borland.Vcl.RTLConsts:SListCapacityError";

    [Borland.Delphi.TResourceKeyString]
    public const string SListCountError = "Borland.Vcl.RTLConsts:SListCountError";

    [Borland.Delphi.TResourceKeyString]
    public const string SListIndexError = "Borland.Vcl.RTLConsts:SListIndexError";

    [Borland.Delphi.TResourceKeyString]
    public const string SMaskErr = "Borland.Vcl.RTLConsts:SMaskErr";

    [Borland.Delphi.TResourceKeyString]
    public const string SMaskEditErr = "Borland.Vcl.RTLConsts:SMaskEditErr";

    [Borland.Delphi.TResourceKeyString]
    public const string SMemoryStreamError = "Borland.Vcl.RTLConsts:SMemoryStreamError";

    [Borland.Delphi.TResourceKeyString]
    public const string SNoComSupport = "Borland.Vcl.RTLConsts:SNoComSupport";

    [Borland.Delphi.TResourceKeyString]
    public const string SNotPrinting = "Borland.Vcl.RTLConsts:SNotPrinting";

    [Borland.Delphi.TResourceKeyString]
    public const string SNumberExpected = "Borland.Vcl.RTLConsts:SNumberExpected";

    [Borland.Delphi.TResourceKeyString]
    public const string SParseError = "Borland.Vcl.RTLConsts:SParseError";

    /// <summary>
    /// SComponentNameTooLong sits between SParseError and SPropertyException rather than in
    /// alphabetical order. Nothing in this class sorts or indexes the keys by position, so a new
    /// key can go anywhere without changing any value.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SComponentNameTooLong = "Borland.Vcl.RTLConsts:SComponentNameTooLong";

    [Borland.Delphi.TResourceKeyString]
    public const string SPropertyException = "Borland.Vcl.RTLConsts:SPropertyException";

    [Borland.Delphi.TResourceKeyString]
    public const string SPrinting = "Borland.Vcl.RTLConsts:SPrinting";

    [Borland.Delphi.TResourceKeyString]
    public const string SReadError = "Borland.Vcl.RTLConsts:SReadError";

    [Borland.Delphi.TResourceKeyString]
    public const string SReadOnlyProperty = "Borland.Vcl.RTLConsts:SReadOnlyProperty";

    /// <summary>
    /// SRegCreateFailed, SRegGetDataFailed and SRegSetDataFailed all begin with SReg, and so does
    /// SRegisterError just below. Filtering keys by the text SReg after the colon would therefore
    /// pick up all four.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SRegCreateFailed = "Borland.Vcl.RTLConsts:SRegCreateFailed";

    [Borland.Delphi.TResourceKeyString]
    public const string SRegGetDataFailed = "Borland.Vcl.RTLConsts:SRegGetDataFailed";

    [Borland.Delphi.TResourceKeyString]
    public const string SRegisterError = "Borland.Vcl.RTLConsts:SRegisterError";

    [Borland.Delphi.TResourceKeyString]
    public const string SRegSetDataFailed = "Borland.Vcl.RTLConsts:SRegSetDataFailed";

    [Borland.Delphi.TResourceKeyString]
    public const string SResNotFound = "Borland.Vcl.RTLConsts:SResNotFound";

    [Borland.Delphi.TResourceKeyString]
    public const string SSeekNotImplemented = "Borland.Vcl.RTLConsts:SSeekNotImplemented";

    [Borland.Delphi.TResourceKeyString]
    public const string SSortedListError = "Borland.Vcl.RTLConsts:SSortedListError";

    [Borland.Delphi.TResourceKeyString]
    public const string SStringExpected = "Borland.Vcl.RTLConsts:SStringExpected";

    [Borland.Delphi.TResourceKeyString]
    public const string SSymbolExpected = "Borland.Vcl.RTLConsts:SSymbolExpected";

    [Borland.Delphi.TResourceKeyString]
    public const string STooManyDeleted = "Borland.Vcl.RTLConsts:STooManyDeleted";

    [Borland.Delphi.TResourceKeyString]
    public const string SUnknownGroup = "Borland.Vcl.RTLConsts:SUnknownGroup";

    [Borland.Delphi.TResourceKeyString]
    public const string SUnknownProperty = "Borland.Vcl.RTLConsts:SUnknownProperty";

    [Borland.Delphi.TResourceKeyString]
    public const string SWriteError = "Borland.Vcl.RTLConsts:SWriteError";

    [Borland.Delphi.TResourceKeyString]
    public const string SStreamSetSize = "Borland.Vcl.RTLConsts:SStreamSetSize";

    [Borland.Delphi.TResourceKeyString]
    public const string SThreadCreateError = "Borland.Vcl.RTLConsts:SThreadCreateError";

    [Borland.Delphi.TResourceKeyString]
    public const string SThreadError = "Borland.Vcl.RTLConsts:SThreadError";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidDateDay = "Borland.Vcl.RTLConsts:SInvalidDateDay";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidDateWeek = "Borland.Vcl.RTLConsts:SInvalidDateWeek";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidDateMonthWeek = "Borland.Vcl.RTLConsts:SInvalidDateMonthWeek";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidDayOfWeekInMonth = "Borland.Vcl.RTLConsts:SInvalidDayOfWeekInMonth";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidJulianDate = "Borland.Vcl.RTLConsts:SInvalidJulianDate";

    [Borland.Delphi.TResourceKeyString]
    public const string SMissingDateTimeField = "Borland.Vcl.RTLConsts:SMissingDateTimeField";

    /// <summary>
    /// SConvIncompatibleTypes2, 3 and 4 keep the digit in both identifier and key text. Each value
    /// is 45 characters long, and the three differ only in their final character, for example
    /// Types2 against Types3.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SConvIncompatibleTypes2 = "Borland.Vcl.RTLConsts:SConvIncompatibleTypes2";

    [Borland.Delphi.TResourceKeyString]
    public const string SConvIncompatibleTypes3 = "Borland.Vcl.RTLConsts:SConvIncompatibleTypes3";

    [Borland.Delphi.TResourceKeyString]
    public const string SConvIncompatibleTypes4 = "Borland.Vcl.RTLConsts:SConvIncompatibleTypes4";

    [Borland.Delphi.TResourceKeyString]
    public const string SConvUnknownType = "Borland.Vcl.RTLConsts:SConvUnknownType";

    [Borland.Delphi.TResourceKeyString]
    public const string SConvDuplicateType = "Borland.Vcl.RTLConsts:SConvDuplicateType";

    [Borland.Delphi.TResourceKeyString]
    public const string SConvUnknownFamily = "Borland.Vcl.RTLConsts:SConvUnknownFamily";

    [Borland.Delphi.TResourceKeyString]
    public const string SConvDuplicateFamily = "Borland.Vcl.RTLConsts:SConvDuplicateFamily";

    /// <summary>
    /// SConvUnknownDescription and SConvUnknownDescriptionWithPrefix are one of two pairs whose
    /// second name adds WithPrefix. The other is SItemNotFound and SItemNotFoundWithPrefix,
    /// declared far apart in this class. In each pair the shorter value is a leading substring of
    /// the longer.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SConvUnknownDescription = 
        "Borland.Vcl.RTLConsts:SConvUnknownDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SConvUnknownDescriptionWithPrefix = 
        "Borland.Vcl.RTLConsts:SConvUnknownDescriptionWithPrefix";

    [Borland.Delphi.TResourceKeyString]
    public const string SConvIllegalType = "Borland.Vcl.RTLConsts:SConvIllegalType";

    [Borland.Delphi.TResourceKeyString]
    public const string SConvIllegalFamily = "Borland.Vcl.RTLConsts:SConvIllegalFamily";

    [Borland.Delphi.TResourceKeyString]
    public const string SConvFactorZero = "Borland.Vcl.RTLConsts:SConvFactorZero";

    [Borland.Delphi.TResourceKeyString]
    public const string SConvStrParseError = "Borland.Vcl.RTLConsts:SConvStrParseError";

    [Borland.Delphi.TResourceKeyString]
    public const string SFailedToCallConstructor = "Borland.Vcl.RTLConsts:SFailedToCallConstructor";

    /// <summary>
    /// The eleven entries from here through sSocketWrite begin with a lowercase s. C# identifiers
    /// are case-sensitive and the key text copies the identifier exactly, so this value ends in
    /// sWindowsSocketError. Under ordinal comparison, SWindowsSocketError with a capital S would be
    /// a different key.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string sWindowsSocketError = "Borland.Vcl.RTLConsts:sWindowsSocketError";

    [Borland.Delphi.TResourceKeyString]
    public const string sAsyncSocketError = "Borland.Vcl.RTLConsts:sAsyncSocketError";

    [Borland.Delphi.TResourceKeyString]
    public const string sNoAddress = "Borland.Vcl.RTLConsts:sNoAddress";

    [Borland.Delphi.TResourceKeyString]
    public const string sCannotListenOnOpen = "Borland.Vcl.RTLConsts:sCannotListenOnOpen";

    [Borland.Delphi.TResourceKeyString]
    public const string sCannotCreateSocket = "Borland.Vcl.RTLConsts:sCannotCreateSocket";

    [Borland.Delphi.TResourceKeyString]
    public const string sSocketAlreadyOpen = "Borland.Vcl.RTLConsts:sSocketAlreadyOpen";

    [Borland.Delphi.TResourceKeyString]
    public const string sCantChangeWhileActive = "Borland.Vcl.RTLConsts:sCantChangeWhileActive";

    [Borland.Delphi.TResourceKeyString]
    public const string sSocketMustBeBlocking = "Borland.Vcl.RTLConsts:sSocketMustBeBlocking";

    [Borland.Delphi.TResourceKeyString]
    public const string sSocketIOError = "Borland.Vcl.RTLConsts:sSocketIOError";

    [Borland.Delphi.TResourceKeyString]
    public const string sSocketRead = "Borland.Vcl.RTLConsts:sSocketRead";

    [Borland.Delphi.TResourceKeyString]
    public const string sSocketWrite = "Borland.Vcl.RTLConsts:sSocketWrite";

    /// <summary>
    /// Each SCmplx key has a counterpart without Cmplx near the end of the class, such as
    /// SCmplxCouldNotParseImaginary and SCouldNotParseImaginary. SCmplxUnexpectedEOS is the
    /// exception and has no counterpart. Counterparts are independent keys, so changing one value
    /// leaves the other as it is.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SCmplxCouldNotParseImaginary = 
        "Borland.Vcl.RTLConsts:SCmplxCouldNotParseImaginary";

    [Borland.Delphi.TResourceKeyString]
    public const string SCmplxCouldNotParseSymbol = "Borland.Vcl.RTLConsts:SCmplxCouldNotParseSymbol";

    [Borland.Delphi.TResourceKeyString]
    public const string SCmplxCouldNotParsePlus = "Borland.Vcl.RTLConsts:SCmplxCouldNotParsePlus";

    [Borland.Delphi.TResourceKeyString]
    public const string SCmplxCouldNotParseReal = "Borland.Vcl.RTLConsts:SCmplxCouldNotParseReal";

    [Borland.Delphi.TResourceKeyString]
    public const string SCmplxUnexpectedEOS = "Borland.Vcl.RTLConsts:SCmplxUnexpectedEOS";

    [Borland.Delphi.TResourceKeyString]
    public const string SCmplxUnexpectedChars = "Borland.Vcl.RTLConsts:SCmplxUnexpectedChars";

    [Borland.Delphi.TResourceKeyString]
    public const string SCmplxErrorSuffix = "Borland.Vcl.RTLConsts:SCmplxErrorSuffix";

    /// <summary>
    /// The six entries from hNoSystem through hNoTableOfContents are the only ones in this class
    /// without a leading S or s. They still follow the prefix-plus-name pattern. hNoContext's value
    /// is a leading substring of hNoContextFound's.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string hNoSystem = "Borland.Vcl.RTLConsts:hNoSystem";

    [Borland.Delphi.TResourceKeyString]
    public const string hNoTopics = "Borland.Vcl.RTLConsts:hNoTopics";

    [Borland.Delphi.TResourceKeyString]
    public const string hNoContext = "Borland.Vcl.RTLConsts:hNoContext";

    [Borland.Delphi.TResourceKeyString]
    public const string hNoContextFound = "Borland.Vcl.RTLConsts:hNoContextFound";

    [Borland.Delphi.TResourceKeyString]
    public const string hNothingFound = "Borland.Vcl.RTLConsts:hNothingFound";

    [Borland.Delphi.TResourceKeyString]
    public const string hNoTableOfContents = "Borland.Vcl.RTLConsts:hNoTableOfContents";

    /// <summary>
    /// From here through SModifiedJulianDateDescription, the Description entries come in runs, each
    /// headed by a category-named key. Those heads are SDistanceDescription, SAreaDescription,
    /// SVolumeDescription, SMassDescription, STemperatureDescription, STimeDescription and
    /// SDateTimeDescription. Each head is a key of its own, not a container for the entries after
    /// it.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SDistanceDescription = "Borland.Vcl.RTLConsts:SDistanceDescription";

    /// <summary>
    /// The run under SDistanceDescription has 31 entries, from SMicromicronsDescription to
    /// SPointsDescription. Any of them can be added or removed without affecting its neighbours'
    /// values.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SMicromicronsDescription = "Borland.Vcl.RTLConsts:SMicromicronsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SAngstromsDescription = "Borland.Vcl.RTLConsts:SAngstromsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SMillimicronsDescription = "Borland.Vcl.RTLConsts:SMillimicronsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SMicronsDescription = "Borland.Vcl.RTLConsts:SMicronsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SMillimetersDescription = "Borland.Vcl.RTLConsts:SMillimetersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCentimetersDescription = "Borland.Vcl.RTLConsts:SCentimetersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDecimetersDescription = "Borland.Vcl.RTLConsts:SDecimetersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SMetersDescription = "Borland.Vcl.RTLConsts:SMetersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDecametersDescription = "Borland.Vcl.RTLConsts:SDecametersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SHectometersDescription = "Borland.Vcl.RTLConsts:SHectometersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SKilometersDescription = "Borland.Vcl.RTLConsts:SKilometersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SMegametersDescription = "Borland.Vcl.RTLConsts:SMegametersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SGigametersDescription = "Borland.Vcl.RTLConsts:SGigametersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SInchesDescription = "Borland.Vcl.RTLConsts:SInchesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SFeetDescription = "Borland.Vcl.RTLConsts:SFeetDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SYardsDescription = "Borland.Vcl.RTLConsts:SYardsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SMilesDescription = "Borland.Vcl.RTLConsts:SMilesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SNauticalMilesDescription = "Borland.Vcl.RTLConsts:SNauticalMilesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SAstronomicalUnitsDescription = 
        "Borland.Vcl.RTLConsts:SAstronomicalUnitsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SLightYearsDescription = "Borland.Vcl.RTLConsts:SLightYearsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SParsecsDescription = "Borland.Vcl.RTLConsts:SParsecsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCubitsDescription = "Borland.Vcl.RTLConsts:SCubitsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SFathomsDescription = "Borland.Vcl.RTLConsts:SFathomsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SFurlongsDescription = "Borland.Vcl.RTLConsts:SFurlongsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SHandsDescription = "Borland.Vcl.RTLConsts:SHandsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SPacesDescription = "Borland.Vcl.RTLConsts:SPacesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SRodsDescription = "Borland.Vcl.RTLConsts:SRodsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SChainsDescription = "Borland.Vcl.RTLConsts:SChainsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SLinksDescription = "Borland.Vcl.RTLConsts:SLinksDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SPicasDescription = "Borland.Vcl.RTLConsts:SPicasDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SPointsDescription = "Borland.Vcl.RTLConsts:SPointsDescription";

    /// <summary>
    /// SAreaDescription heads a run of 16 entries. Within it, SAresDescription and
    /// SAcresDescription differ by the single letter c, giving values of 38 and 39 characters.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SAreaDescription = "Borland.Vcl.RTLConsts:SAreaDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SSquareMillimetersDescription = 
        "Borland.Vcl.RTLConsts:SSquareMillimetersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SSquareCentimetersDescription = 
        "Borland.Vcl.RTLConsts:SSquareCentimetersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SSquareDecimetersDescription = 
        "Borland.Vcl.RTLConsts:SSquareDecimetersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SSquareMetersDescription = "Borland.Vcl.RTLConsts:SSquareMetersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SSquareDecametersDescription = 
        "Borland.Vcl.RTLConsts:SSquareDecametersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SSquareHectometersDescription = 
        "Borland.Vcl.RTLConsts:SSquareHectometersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SSquareKilometersDescription = 
        "Borland.Vcl.RTLConsts:SSquareKilometersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SSquareInchesDescription = "Borland.Vcl.RTLConsts:SSquareInchesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SSquareFeetDescription = "Borland.Vcl.RTLConsts:SSquareFeetDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SSquareYardsDescription = "Borland.Vcl.RTLConsts:SSquareYardsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SSquareMilesDescription = "Borland.Vcl.RTLConsts:SSquareMilesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SAcresDescription = "Borland.Vcl.RTLConsts:SAcresDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCentaresDescription = "Borland.Vcl.RTLConsts:SCentaresDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SAresDescription = "Borland.Vcl.RTLConsts:SAresDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SHectaresDescription = "Borland.Vcl.RTLConsts:SHectaresDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SSquareRodsDescription = "Borland.Vcl.RTLConsts:SSquareRodsDescription";

    /// <summary>
    /// The run under SVolumeDescription holds 48 entries, SCubicMillimetersDescription through
    /// SUKBushelsDescription. It includes three separately named gallon keys,
    /// SFluidGallonsDescription, SDryGallonsDescription and SUKGallonsDescription, each with its
    /// own value.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SVolumeDescription = "Borland.Vcl.RTLConsts:SVolumeDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCubicMillimetersDescription = 
        "Borland.Vcl.RTLConsts:SCubicMillimetersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCubicCentimetersDescription = 
        "Borland.Vcl.RTLConsts:SCubicCentimetersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCubicDecimetersDescription = 
        "Borland.Vcl.RTLConsts:SCubicDecimetersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCubicMetersDescription = "Borland.Vcl.RTLConsts:SCubicMetersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCubicDecametersDescription = 
        "Borland.Vcl.RTLConsts:SCubicDecametersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCubicHectometersDescription = 
        "Borland.Vcl.RTLConsts:SCubicHectometersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCubicKilometersDescription = 
        "Borland.Vcl.RTLConsts:SCubicKilometersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCubicInchesDescription = "Borland.Vcl.RTLConsts:SCubicInchesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCubicFeetDescription = "Borland.Vcl.RTLConsts:SCubicFeetDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCubicYardsDescription = "Borland.Vcl.RTLConsts:SCubicYardsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCubicMilesDescription = "Borland.Vcl.RTLConsts:SCubicMilesDescription";

    /// <summary>
    /// Capitals inside a name carry over into the key text. This value ends in
    /// SMilliLitersDescription with a capital L, while the metre entries use a lowercase m as in
    /// SMillimetersDescription. A lookup typed with the other casing is a different string under
    /// ordinal comparison.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SMilliLitersDescription = "Borland.Vcl.RTLConsts:SMilliLitersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCentiLitersDescription = "Borland.Vcl.RTLConsts:SCentiLitersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDeciLitersDescription = "Borland.Vcl.RTLConsts:SDeciLitersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SLitersDescription = "Borland.Vcl.RTLConsts:SLitersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDecaLitersDescription = "Borland.Vcl.RTLConsts:SDecaLitersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SHectoLitersDescription = "Borland.Vcl.RTLConsts:SHectoLitersDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SKiloLitersDescription = "Borland.Vcl.RTLConsts:SKiloLitersDescription";

    /// <summary>
    /// SAcreFeetDescription and SAcresDescription are distinct keys, and so are SCordsDescription
    /// and SCordFeetDescription below. Neither value in either pair is a leading substring of the
    /// other, because the names part right after SAcre and after SCord.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SAcreFeetDescription = "Borland.Vcl.RTLConsts:SAcreFeetDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SAcreInchesDescription = "Borland.Vcl.RTLConsts:SAcreInchesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCordsDescription = "Borland.Vcl.RTLConsts:SCordsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCordFeetDescription = "Borland.Vcl.RTLConsts:SCordFeetDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDecisteresDescription = "Borland.Vcl.RTLConsts:SDecisteresDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SSteresDescription = "Borland.Vcl.RTLConsts:SSteresDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDecasteresDescription = "Borland.Vcl.RTLConsts:SDecasteresDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SFluidGallonsDescription = "Borland.Vcl.RTLConsts:SFluidGallonsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SFluidQuartsDescription = "Borland.Vcl.RTLConsts:SFluidQuartsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SFluidPintsDescription = "Borland.Vcl.RTLConsts:SFluidPintsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SFluidCupsDescription = "Borland.Vcl.RTLConsts:SFluidCupsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SFluidGillsDescription = "Borland.Vcl.RTLConsts:SFluidGillsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SFluidOuncesDescription = "Borland.Vcl.RTLConsts:SFluidOuncesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SFluidTablespoonsDescription = 
        "Borland.Vcl.RTLConsts:SFluidTablespoonsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SFluidTeaspoonsDescription = "Borland.Vcl.RTLConsts:SFluidTeaspoonsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDryGallonsDescription = "Borland.Vcl.RTLConsts:SDryGallonsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDryQuartsDescription = "Borland.Vcl.RTLConsts:SDryQuartsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDryPintsDescription = "Borland.Vcl.RTLConsts:SDryPintsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDryPecksDescription = "Borland.Vcl.RTLConsts:SDryPecksDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDryBucketsDescription = "Borland.Vcl.RTLConsts:SDryBucketsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDryBushelsDescription = "Borland.Vcl.RTLConsts:SDryBushelsDescription";

    /// <summary>
    /// The SUK entries differ from the SFluid and SDry entries only in their middle word, so
    /// SUKQuartsDescription, SFluidQuartsDescription and SDryQuartsDescription are three keys. Only
    /// the UK group includes SUKPottlesDescription.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SUKGallonsDescription = "Borland.Vcl.RTLConsts:SUKGallonsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SUKPottlesDescription = "Borland.Vcl.RTLConsts:SUKPottlesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SUKQuartsDescription = "Borland.Vcl.RTLConsts:SUKQuartsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SUKPintsDescription = "Borland.Vcl.RTLConsts:SUKPintsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SUKGillsDescription = "Borland.Vcl.RTLConsts:SUKGillsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SUKOuncesDescription = "Borland.Vcl.RTLConsts:SUKOuncesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SUKPecksDescription = "Borland.Vcl.RTLConsts:SUKPecksDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SUKBucketsDescription = "Borland.Vcl.RTLConsts:SUKBucketsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SUKBushelsDescription = "Borland.Vcl.RTLConsts:SUKBushelsDescription";

    /// <summary>
    /// In the run under SMassDescription, tons appear under three names: SMetricTonsDescription,
    /// STonsDescription and SLongTonsDescription. Each is a separate key.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SMassDescription = "Borland.Vcl.RTLConsts:SMassDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SNanogramsDescription = "Borland.Vcl.RTLConsts:SNanogramsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SMicrogramsDescription = "Borland.Vcl.RTLConsts:SMicrogramsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SMilligramsDescription = "Borland.Vcl.RTLConsts:SMilligramsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCentigramsDescription = "Borland.Vcl.RTLConsts:SCentigramsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDecigramsDescription = "Borland.Vcl.RTLConsts:SDecigramsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SGramsDescription = "Borland.Vcl.RTLConsts:SGramsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDecagramsDescription = "Borland.Vcl.RTLConsts:SDecagramsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SHectogramsDescription = "Borland.Vcl.RTLConsts:SHectogramsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SKilogramsDescription = "Borland.Vcl.RTLConsts:SKilogramsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SMetricTonsDescription = "Borland.Vcl.RTLConsts:SMetricTonsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDramsDescription = "Borland.Vcl.RTLConsts:SDramsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SGrainsDescription = "Borland.Vcl.RTLConsts:SGrainsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string STonsDescription = "Borland.Vcl.RTLConsts:STonsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SLongTonsDescription = "Borland.Vcl.RTLConsts:SLongTonsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SOuncesDescription = "Borland.Vcl.RTLConsts:SOuncesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SPoundsDescription = "Borland.Vcl.RTLConsts:SPoundsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SStonesDescription = "Borland.Vcl.RTLConsts:SStonesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string STemperatureDescription = "Borland.Vcl.RTLConsts:STemperatureDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCelsiusDescription = "Borland.Vcl.RTLConsts:SCelsiusDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SKelvinDescription = "Borland.Vcl.RTLConsts:SKelvinDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SFahrenheitDescription = "Borland.Vcl.RTLConsts:SFahrenheitDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SRankineDescription = "Borland.Vcl.RTLConsts:SRankineDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SReaumurDescription = "Borland.Vcl.RTLConsts:SReaumurDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string STimeDescription = "Borland.Vcl.RTLConsts:STimeDescription";

    /// <summary>
    /// SMilliSecondsDescription also keeps a capital letter mid-word, the S of Seconds. Its value
    /// copies that casing exactly.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SMilliSecondsDescription = "Borland.Vcl.RTLConsts:SMilliSecondsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SSecondsDescription = "Borland.Vcl.RTLConsts:SSecondsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SMinutesDescription = "Borland.Vcl.RTLConsts:SMinutesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SHoursDescription = "Borland.Vcl.RTLConsts:SHoursDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDaysDescription = "Borland.Vcl.RTLConsts:SDaysDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SWeeksDescription = "Borland.Vcl.RTLConsts:SWeeksDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SFortnightsDescription = "Borland.Vcl.RTLConsts:SFortnightsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SMonthsDescription = "Borland.Vcl.RTLConsts:SMonthsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SYearsDescription = "Borland.Vcl.RTLConsts:SYearsDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SDecadesDescription = "Borland.Vcl.RTLConsts:SDecadesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SCenturiesDescription = "Borland.Vcl.RTLConsts:SCenturiesDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SMillenniaDescription = "Borland.Vcl.RTLConsts:SMillenniaDescription";

    /// <summary>
    /// SDateTimeDescription heads the last Description run, which holds SJulianDateDescription and
    /// SModifiedJulianDateDescription. These are separate from SInvalidJulianDate earlier in the
    /// class, whose name lacks Description and so yields a different key.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SDateTimeDescription = "Borland.Vcl.RTLConsts:SDateTimeDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SJulianDateDescription = "Borland.Vcl.RTLConsts:SJulianDateDescription";

    [Borland.Delphi.TResourceKeyString]
    public const string SModifiedJulianDateDescription = 
        "Borland.Vcl.RTLConsts:SModifiedJulianDateDescription";

    /// <summary>
    /// SCouldNotParseImaginary's value has 22 + 23 = 45 characters and
    /// SCmplxCouldNotParseImaginary's has 50. The five extra characters are the word Cmplx, which
    /// is the only difference between the values of each such pair.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SCouldNotParseImaginary = "Borland.Vcl.RTLConsts:SCouldNotParseImaginary";

    [Borland.Delphi.TResourceKeyString]
    public const string SCouldNotParseSymbol = "Borland.Vcl.RTLConsts:SCouldNotParseSymbol";

    [Borland.Delphi.TResourceKeyString]
    public const string SCouldNotParsePlus = "Borland.Vcl.RTLConsts:SCouldNotParsePlus";

    [Borland.Delphi.TResourceKeyString]
    public const string SCouldNotParseReal = "Borland.Vcl.RTLConsts:SCouldNotParseReal";

    [Borland.Delphi.TResourceKeyString]
    public const string SUnexpectedChars = "Borland.Vcl.RTLConsts:SUnexpectedChars";

    [Borland.Delphi.TResourceKeyString]
    public const string SErrorSuffix = "Borland.Vcl.RTLConsts:SErrorSuffix";

    /// <summary>
    /// SImaginaryNotZero has no SCmplx counterpart, unlike the parse keys just above it.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SImaginaryNotZero = "Borland.Vcl.RTLConsts:SImaginaryNotZero";

    /// <summary>
    /// SUnknownEnumName and SUnknownEnumValue differ only in their final word, giving values of 38
    /// and 39 characters.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SUnknownEnumName = "Borland.Vcl.RTLConsts:SUnknownEnumName";

    [Borland.Delphi.TResourceKeyString]
    public const string SUnknownEnumValue = "Borland.Vcl.RTLConsts:SUnknownEnumValue";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidPropInfoType = "Borland.Vcl.RTLConsts:SInvalidPropInfoType";

    [Borland.Delphi.TResourceKeyString]
    public const string SInvalidTypeInfoType = "Borland.Vcl.RTLConsts:SInvalidTypeInfoType";

    /// <summary>
    /// SNoConstructorFound and the earlier SFailedToCallConstructor are distinct keys. Beyond the
    /// shared prefix and leading S their values have nothing in common, though both names mention a
    /// constructor.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SNoConstructorFound = "Borland.Vcl.RTLConsts:SNoConstructorFound";

    [Borland.Delphi.TResourceKeyString]
    public const string SItemNotFoundWithPrefix = "Borland.Vcl.RTLConsts:SItemNotFoundWithPrefix";

    /// <summary>
    /// SNotAConversionString is the last constant; new keys belong before the static constructor.
    /// That constructor needs no change when a constant is added, because it neither lists nor
    /// reads any of them.
    /// </summary>
    [Borland.Delphi.TResourceKeyString]
    public const string SNotAConversionString = "Borland.Vcl.RTLConsts:SNotAConversionString";

    /// <summary>
    /// The runtime runs this constructor once, on the first call to a static method or the first
    /// instance creation, and other threads wait until it finishes. If it throws, the type is left
    /// unusable, and later uses of its methods throw TypeInitializationException.
    /// </summary>
    static RTLConsts() {
      // RunClassConstructor runs the type initializer of Borland.Delphi.Units.System if it has not
      // run yet and does nothing further if it has, so that setup is complete before
      // InitializeUnit runs. The global:: qualifier makes System resolve from the root namespace,
      // even where a nearer scope declares something named System.
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
          typeof(Borland.Delphi.Units.System).TypeHandle);
      // On the first outside call to InitializeUnit, the runtime first runs this constructor,
      // which calls InitializeUnit, and then runs the requested call, so the body executes twice.
      // The nested call from inside the constructor is allowed on the same thread. Any work added
      // to InitializeUnit must tolerate repeated calls.
      InitializeUnit();
    }

    /// <summary>
    /// The body is empty, so calling this only guarantees that the static constructor, and with it
    /// the System type initializer, has run. Outside code can call it to force that setup without
    /// touching any other member.
    /// </summary>
    public static void InitializeUnit() {
    }
  }
}
