// Stands in for Excel's primary interop assembly (Microsoft.Office.Interop.Excel): the automation
// interfaces that the program calls, declared as IDispatch interfaces with the interface
// identifiers of Excel's type library, and the Application class with Excel's class identifier, so
// "new Application()" starts Excel through COM, the host program the screens automate (they open
// a workbook, read or fill its sheets, release the COM objects and leave Excel to the user).
// Members carry no DispId (apart from the default members and the enumerators), so each call is
// resolved by name (GetIDsOfNames) on the running Excel. Only the members the program calls are
// declared. Where Excel is not installed, creating the application fails with a COMException.

using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }

    [Guid("000208D5-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _Application
    {
        Workbooks Workbooks { get; }
        Workbook ActiveWorkbook { get; }
        bool Visible { get; set; }
        bool DisplayAlerts { get; set; }
        void Quit();
    }

    /// <summary>Excel.Application: "new Application()" arranca Excel por COM.</summary>
    [Guid("000208D5-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClass(typeof(ApplicationClass))]
    [ComImport]
    public interface Application : _Application
    {
    }

    [Guid("00024500-0000-0000-C000-000000000046")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ApplicationClass
    {
    }

    [Guid("000208DB-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface Workbooks : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator GetEnumerator();

        int Count { get; }

        Workbook Open(string Filename, [Optional] object UpdateLinks, [Optional] object ReadOnly, [Optional] object Format,
            [Optional] object Password, [Optional] object WriteResPassword, [Optional] object IgnoreReadOnlyRecommended,
            [Optional] object Origin, [Optional] object Delimiter, [Optional] object Editable, [Optional] object Notify,
            [Optional] object Converter, [Optional] object AddToMru, [Optional] object Local, [Optional] object CorruptLoad);

        Workbook Add([Optional] object Template);
    }

    [Guid("000208DA-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface Workbook
    {
        Sheets Sheets { get; }
        Sheets Worksheets { get; }
        void Save();
        void SaveCopyAs([Optional] object Filename);
        void Close([Optional] object SaveChanges, [Optional] object Filename, [Optional] object RouteWorkbook);
    }

    [Guid("000208D7-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface Sheets : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator GetEnumerator();

        int Count { get; }

        /// <summary>La hoja por número (desde 1) o por nombre.</summary>
        [DispId(0)]
        dynamic this[object Index] { get; }
    }

    [Guid("000208D8-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface Worksheet
    {
        string Name { get; set; }
        Range UsedRange { get; }
        Range Cells { get; }
        Range Rows { get; }
        Range Columns { get; }
        void Activate();

        /// <summary>El rango de la referencia dada (por ejemplo "A1:B5" o un nombre definido).</summary>
        [DispId(197)]
        Range get_Range(object Cell1, [Optional] object Cell2);
    }

    [Guid("00020846-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface Range : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator GetEnumerator();

        /// <summary>La celda (fila, columna) del rango; la columna va por número o por letra.</summary>
        [DispId(0)]
        dynamic this[[Optional] object RowIndex, [Optional] object ColumnIndex] { get; set; }

        int Row { get; }
        int Column { get; }
        int Count { get; }
        Range Rows { get; }
        Range Columns { get; }
        Range Cells { get; }
        dynamic Value { get; set; }
        dynamic Value2 { get; set; }
        dynamic Text { get; }

        /// <summary>La validación de datos del rango (su Formula1 es la lista o la referencia a la lista).</summary>
        dynamic Validation { get; }
    }
}
