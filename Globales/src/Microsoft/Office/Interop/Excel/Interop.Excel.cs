/*
 * Declares two Excel COM interfaces locally, marked with TypeIdentifier and Excel's interface
 * GUIDs so the runtime can treat them as equivalent to the real Excel types. Calls go through
 * IDispatch by the DispId on each member, so every DispId and GUID must match Excel's own or the
 * call reaches the wrong member or fails.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    #pragma warning disable 1591
    
    [Guid("00020846-0000-0000-C000-000000000046")]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface Range : System.Collections.IEnumerable
    {
        /// <summary>
        /// Copy is invoked as dispatch member 551, and Destination may be omitted.
        /// </summary>
        [DispId(551)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Copy([Optional, MarshalAs(UnmanagedType.Struct)] [In] object Destination);
        
        /// <summary>
        /// The default member (DispId 0) takes row and column indexes, both optional; IndexerName
        /// keeps its emitted name "_Default".
        /// </summary>
        [IndexerName("_Default")]
        [DispId(0)]
        dynamic this[[Optional, MarshalAs(UnmanagedType.Struct)] [In] object RowIndex, [Optional, MarshalAs(UnmanagedType.Struct)] [In] object ColumnIndex]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In()]
            [param: Optional()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
    
    [Guid("000208D7-0000-0000-C000-000000000046")]
    [TypeIdentifier()]
    [ComImport()]
    public interface Sheets : System.Collections.IEnumerable
    {
        [IndexerName("_Default")]
        [DispId(0)]
        dynamic this[[MarshalAs(UnmanagedType.Struct)] [In] object Index]
        {
            // Sheets exposes only a getter, which returns the item by index as an IDispatch
            // object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
}
