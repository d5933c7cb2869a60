/*
 * Defines the enumerations used by the print scheduler's WCF data contracts: 3D export, input data
 * sources, media handling, message severity, task status, print engine error codes, image export
 * formats, memorized values and layout settings. Each type has [DataContract] and each member has
 * [EnumMember], so the DataContractSerializer writes values by member name, not by number.
 * Renaming a member therefore changes what the other end receives. The explicit numbers still
 * matter to code that casts or stores integers.
 */
using System.Runtime.Serialization;

namespace Seagull.Services.PrintScheduler.Contracts
{
    #region 3D Related Settings

    [DataContract]
    public enum PctExportType
    {
        [EnumMember]
        Separate = 0,
        [EnumMember]
        Combined = 1,
        [EnumMember]
        Port = 2
    }

    #endregion

    #region CLS Data

    /// <summary>
    /// The numbers run from 0 to 19 with no gaps. A value outside that range, such as one cast from
    /// 20, has no EnumMember, and the DataContractSerializer refuses to serialize it.
    /// </summary>
    [DataContract]
    public enum InputDataFile
    {
        [EnumMember]
        TextFile = 0,
        [EnumMember]
        ODBC = 1,
        [EnumMember]
        SAPIdoc = 2,
        [EnumMember]
        OLEDB = 3,
        [EnumMember]
        SQLServer = 4,
        [EnumMember]
        Access = 5,
        [EnumMember]
        Excel = 6,
        [EnumMember]
        Informix = 7,
        [EnumMember]
        Oracle = 8,
        [EnumMember]
        Azure = 9,
        [EnumMember]
        MySQL = 10,
        [EnumMember]
        Firebird = 11,
        [EnumMember]
        DB2 = 12,
        [EnumMember]
        PostgreSQL = 13,
        [EnumMember]
        XMLDatabase = 14,
        [EnumMember]
        MariaDB = 15,
        [EnumMember]
        DataBuilder = 16,
        [EnumMember]
        Json = 17,
        [EnumMember]
        GoogleSheets = 18,
        [EnumMember]
        ExcelOnline = 19
    }

    #endregion

    #region Media Handling Settings

    /// <summary>
    /// These are single choices, not [Flags]. Combined actions have their own members: CutAndPause
    /// is 5, not Cut | Pause, because 4 | 2 is 6, which is PartialCut.
    /// </summary>
    [DataContract]
    public enum MediaHandlingActions
    {
        [EnumMember]
        DriverSettings = 0,
        [EnumMember]
        PageBreak = 1,
        [EnumMember]
        Pause = 2,
        [EnumMember]
        WaitForLabelTakenSensor = 3,
        [EnumMember]
        Cut = 4,
        [EnumMember]
        CutAndPause = 5,
        [EnumMember]
        PartialCut = 6,
        [EnumMember]
        PartialCutAndPause = 7
    }

    [DataContract]
    public enum MediaHandlingOccurrence
    {
        [EnumMember]
        AtEndOfPrintJob = 0,
        [EnumMember]
        AfterEveryPage = 1,
        [EnumMember]
        AfterEveryRecord = 2,
        [EnumMember]
        AfterIdenticalCopies = 3,
        [EnumMember]
        AfterDataChange = 4,
        [EnumMember]
        AfterNumberOfLabels = 5
    }

    [DataContract]
    public enum MediaHandlingDataItemType
    {
        [EnumMember]
        DatabaseField = 0,
        [EnumMember]
        NamedSubString = 1,
        [EnumMember]
        NamedObject = 2
    }

    #endregion

    #region Messaging Related

    /// <summary>
    /// Information, Warning and Error are 0, 1 and 2, so a comparison such as severity &gt;=
    /// MessageSeverity.Warning selects Warning and Error.
    /// </summary>
    [DataContract]
    public enum MessageSeverity
    {
        [EnumMember]
        Information = 0,
        [EnumMember]
        Warning = 1,
        [EnumMember]
        Error = 2
    }

    #endregion

    #region Print Task and Scheduling

    /// <summary>
    /// GetTaskStatus returns this type. Created, Submitted and Started are 0 to 2, and Success,
    /// Failure and Timeout are 3 to 5, so a value of 3 or more is one of the last three members.
    /// </summary>
    [DataContract]
    public enum PrintSchedulerTaskStatus
    {
        [EnumMember]
        Created = 0,
        [EnumMember]
        Submitted = 1,
        [EnumMember]
        Started = 2,
        [EnumMember]
        Success = 3,
        [EnumMember]
        Failure = 4,
        [EnumMember]
        Timeout = 5
    }

    #endregion

    #region Exceptions Related

    /// <summary>
    /// Codes 0 to 11 are consecutive, and Unknown stands apart at 999. A range check such as code
    /// &lt;= 11 leaves Unknown out. The names, spelling included, are the serialized values, so
    /// renaming NotAssosciatedWithPrintEngine changes the data on the wire.
    /// </summary>
    [DataContract]
    public enum PrintEngineExceptionErrorCode
    {
        [EnumMember]
        WrongEdition = 0,
        [EnumMember]
        NotStarted = 1,
        [EnumMember]
        NotAssosciatedWithPrintEngine = 2,
        [EnumMember]
        FailedStart = 3,
        [EnumMember]
        AccessDenied = 4,
        [EnumMember]
        LicenseCannotBeVerified = 5,
        [EnumMember]
        Unresponsive = 6,
        [EnumMember]
        PasswordRequired = 7,
        [EnumMember]
        IncorrectPasswordSpecified = 8,
        [EnumMember]
        FileNotFound = 9,
        [EnumMember]
        DecryptionKeyNotFound = 10,
        [EnumMember]
        NewerDocumentVersion = 11,
        [EnumMember]
        Unknown = 999
    }

    #endregion

    #region Export Format/Save As Image

    /// <summary>
    /// The numbering follows the listed order, not alphabetical order (BMP is 29). Code that maps
    /// integers to formats must use these numbers, not a sorted list of names.
    /// </summary>
    [DataContract]
    public enum ImageType
    {
        [EnumMember]
        JPEG = 0,
        [EnumMember]
        TIFF = 1,
        [EnumMember]
        GIF = 2,
        [EnumMember]
        PNG = 3,
        [EnumMember]
        PSD = 4,
        [EnumMember]
        CLP = 5,
        [EnumMember]
        CUT = 6,
        [EnumMember]
        ECW = 7,
        [EnumMember]
        EMF = 8,
        [EnumMember]
        EPS = 9,
        [EnumMember]
        EXF = 10,
        [EnumMember]
        FLC = 11,
        [EnumMember]
        FPX = 12,
        [EnumMember]
        IMG = 13,
        [EnumMember]
        IFF = 14,
        [EnumMember]
        CMP = 15,
        [EnumMember]
        CIN = 16,
        [EnumMember]
        AWD = 17,
        [EnumMember]
        MSP = 18,
        [EnumMember]
        PCX = 19,
        [EnumMember]
        PSP = 20,
        [EnumMember]
        PBM = 21,
        [EnumMember]
        PGM = 22,
        [EnumMember]
        PPM = 23,
        [EnumMember]
        SCT = 24,
        [EnumMember]
        SGI = 25,
        [EnumMember]
        SFF = 26,
        [EnumMember]
        RAS = 27,
        [EnumMember]
        TGA = 28,
        [EnumMember]
        BMP = 29,
        [EnumMember]
        WFX = 30,
        [EnumMember]
        WMF = 31,
        [EnumMember]
        WPG = 32,
        [EnumMember]
        XWD = 33,
        [EnumMember]
        XBM = 34
    }

    #endregion

    #region Memorized Values Static Print

    /// <summary>
    /// Always is 0, so a contract field left at its default carries Always.
    /// </summary>
    [DataContract]
    public enum SaveWhenPrintOption
    {
        [EnumMember]
        Always = 0,
        [EnumMember]
        IfSerialized = 1,
        [EnumMember]
        IfModified = 2
    }

    [DataContract]
    public enum SaveChangesPrintOption
    {
        [EnumMember]
        All = 0,
        [EnumMember]
        DataSourceValues = 1
    }

    #endregion

    #region Misc

    /// <summary>
    /// This RasterGraphics has the same number, 0, as LinePrintMethod.RasterGraphics, but the two
    /// belong to different types and convert only by an explicit cast.
    /// </summary>
    [DataContract]
    public enum TextPrintMethod
    {
        [EnumMember]
        RasterGraphics = 0,
        [EnumMember]
        PlainText = 1
    }

    [DataContract]
    public enum LinePrintMethod
    {
        [EnumMember]
        RasterGraphics = 0,
        [EnumMember]
        DeviceLines = 1,
        [EnumMember]
        Auto = 2
    }

    /// <summary>
    /// Portrait180 is 2 and Landscape180 is 3, so value &amp; 1 is 1 only for Landscape (1) and
    /// Landscape180 (3).
    /// </summary>
    [DataContract]
    public enum Orientation
    {
        [EnumMember]
        Portrait = 0,
        [EnumMember]
        Landscape = 1,
        [EnumMember]
        Portrait180 = 2,
        [EnumMember]
        Landscape180 = 3
    }

    [DataContract]
    public enum ResolutionMode
    {
        [EnumMember]
        Dimensions = 0,
        [EnumMember]
        DPI = 1,
        [EnumMember]
        ImageResolution = 2
    }

    [DataContract]
    public enum SubstringType
    {
        [EnumMember]
        ScreenData = 0,
        [EnumMember]
        Date = 1,
        [EnumMember]
        Time = 2,
        [EnumMember]
        VBScript = 3,
        [EnumMember]
        Database = 4,
        [EnumMember]
        DiskWizard = 5,
        [EnumMember]
        TemplateField = 6,
        [EnumMember]
        LabelObject = 7,
        [EnumMember]
        PrintJobField = 8,
        [EnumMember]
        GlobalDataField = 9,
        [EnumMember]
        TableDataField = 10
    }

    /// <summary>
    /// Numbering starts at 1, so 0, the default of an unset field, names no member. The
    /// DataContractSerializer throws on a value without an EnumMember, so a field of this type must
    /// be assigned before its contract is serialized.
    /// </summary>
    [DataContract]
    public enum OverwriteOptions
    {
        [EnumMember]
        DoNotOverwrite = 1,
        [EnumMember]
        Overwrite = 2
    }

    /// <summary>
    /// This enum also starts at 1 and has no member for 0, so the same assignment rule as
    /// OverwriteOptions applies.
    /// </summary>
    [DataContract]
    public enum Shape
    {
        [EnumMember]
        Square = 1,
        [EnumMember]
        Rectangle = 2,
        [EnumMember]
        Round = 3,
        [EnumMember]
        Ellipse = 4
    }

    /// <summary>
    /// The numbers go row by row, left before right. value / 2 gives the row and value % 2 the
    /// column. For example, BottomLeft is 2, which gives row 1 and column 0.
    /// </summary>
    [DataContract]
    public enum StartingCorners
    {
        [EnumMember]
        TopLeft = 0,
        [EnumMember]
        TopRight = 1,
        [EnumMember]
        BottomLeft = 2,
        [EnumMember]
        BottomRight = 3
    }

    /// <summary>
    /// value % 2 separates the horizontal forms (0) from the vertical forms (1). For example,
    /// VerticalAlternating is 3, and 3 % 2 is 1.
    /// </summary>
    [DataContract]
    public enum StartingPositionDirections
    {
        [EnumMember]
        Horizontal = 0,
        [EnumMember]
        Vertical = 1,
        [EnumMember]
        HorizontalAlternating = 2,
        [EnumMember]
        VerticalAlternating = 3
    }

    [DataContract]
    public enum StartingPositionSelectionMethod
    {
        [EnumMember]
        LabelNumber = 0,
        [EnumMember]
        RowColumn = 1
    }

    /// <summary>
    /// Current is 0, the default of an unset field. The three measuring units take 1 to 3.
    /// </summary>
    [DataContract]
    public enum Units
    {
        [EnumMember]
        Current = 0,
        [EnumMember]
        Inches = 1,
        [EnumMember]
        Centimeters = 2,
        [EnumMember]
        Millimeters = 3
    }

    [DataContract]
    public enum ImageResolution
    {
        [EnumMember]
        Screen = 0,
        [EnumMember]
        Printer = 1
    }

    #endregion
}
