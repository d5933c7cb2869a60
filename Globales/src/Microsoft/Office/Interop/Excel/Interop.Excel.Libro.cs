namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // Los tipos de Excel que usa WordGenerator.CopyExcelToWord (aplicación, libros y hojas), al modo
    // de los de Interop.Excel.cs: interfaces IDispatch con el GUID de la biblioteca de tipos de
    // Excel. Los miembros sin DispId se resuelven por nombre en el Excel que se ejecuta.

    internal enum XlPlatform
    {
        xlMacintosh = 1,
        xlWindows = 2,
        xlMSDOS = 3
    }

    [Guid("000208D5-0000-0000-C000-000000000046")]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _Application
    {
        Workbooks Workbooks { get; }
        Workbook ActiveWorkbook { get; }
        void Quit();
    }

    /// <summary>
    /// Excel.Application: "new Application()" arranca Excel por COM (clase 00024500-0000-0000-C000-000000000046).
    /// </summary>
    [Guid("000208D5-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClass(typeof(ApplicationClass))]
    [ComImport()]
    internal interface Application : _Application
    {
    }

    [Guid("00024500-0000-0000-C000-000000000046")]
    [ComImport()]
    internal class ApplicationClass
    {
    }

    [Guid("000208DB-0000-0000-C000-000000000046")]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface Workbooks
    {
        Workbook Open(string Filename, [Optional] object UpdateLinks, [Optional] object ReadOnly, [Optional] object Format, [Optional] object Password,
            [Optional] object WriteResPassword, [Optional] object IgnoreReadOnlyRecommended, [Optional] object Origin, [Optional] object Delimiter,
            [Optional] object Editable, [Optional] object Notify, [Optional] object Converter, [Optional] object AddToMru, [Optional] object Local,
            [Optional] object CorruptLoad);
    }

    [Guid("000208DA-0000-0000-C000-000000000046")]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface Workbook
    {
        Sheets Worksheets { get; }
        void Close([Optional] object SaveChanges, [Optional] object Filename, [Optional] object RouteWorkbook);
    }

    [Guid("000208D8-0000-0000-C000-000000000046")]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface Worksheet
    {
        Range UsedRange { get; }
        Range Cells { get; }

        /// <summary>
        /// La propiedad Range de la hoja (con parámetros), que C# llama como get_Range.
        /// </summary>
        [DispId(197)]
        Range get_Range(object Cell1, [Optional] object Cell2);
    }
}
