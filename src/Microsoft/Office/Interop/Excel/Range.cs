/*
 * Declares a dispatch-based COM view of a spreadsheet cell range, offering cell indexing, the
 * range's columns and automatic width fitting.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Calls go through IDispatch by DispId, so the ids, not the member order, must match the COM
    /// type.
    /// </summary>
    [TypeIdentifier, Guid("00020846-0000-0000-C000-000000000046"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range
    {
        /// <summary>
        /// DispId 0 makes this the default member. Either index may be omitted, and both are passed
        /// as VARIANTs.
        /// </summary>
        [IndexerName("_Default")]
        object this[[Optional, In, MarshalAs(UnmanagedType.Struct)] object RowIndex, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColumnIndex] { 
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(0), MethodImpl(MethodImplOptions.PreserveSig)]
            get;
            [DispId(0), MethodImpl(MethodImplOptions.PreserveSig)]
            [param: Optional, In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        Range Columns {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(241), MethodImpl(MethodImplOptions.PreserveSig)]
            get;
        }
        [DispId(237), MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AutoFit();
    }
}
