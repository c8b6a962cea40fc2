/*
 * Declares a COM interface for writing strings and IEEE binary blocks to an instrument and reading
 * strings, numbers, lists and blocks back, with the type codes those reads accept.
 */
namespace Ivi.Visa.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// InterfaceIsIUnknown means each call goes through a fixed vtable slot, so the members must
    /// keep this order and these signatures to match the COM object.
    /// </summary>
    [Guid("DB8CBF1A-D6D3-11D4-AA51-00A024EE30BD"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeIdentifier]
    public interface IFormattedIO488
    {
        IMessage IO { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        void WriteString([In, MarshalAs(UnmanagedType.BStr)] string data, [In] bool flushAndEND = true);
        void WriteIEEEBlock([In, MarshalAs(UnmanagedType.BStr)] string Command, [In, MarshalAs(UnmanagedType.Struct)] object data, [In] bool flushAndEND = true);
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadString();
        /// <summary>
        /// The result is marshalled as a VARIANT whose content is chosen by type, so callers
        /// receive object and must cast it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadNumber([In] IEEEASCIIType type = IEEEASCIIType.ASCIIType_Any, [In] bool flushToEND = true);
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadList([In] IEEEASCIIType type = IEEEASCIIType.ASCIIType_Any, [In, MarshalAs(UnmanagedType.BStr)] string listSeperator = ",;");
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadIEEEBlock(IEEEBinaryType type, [In] bool seekToBlock = false, [In] bool flushToEND = true);
    }

    /// <summary>
    /// The values match COM VARTYPE codes, for example R8 is 5 as VT_R8 and Any is 12 as
    /// VT_VARIANT, so they must not be renumbered.
    /// </summary>
    [TypeIdentifier("db8cbf00-d6d3-11d4-aa51-00a024ee30bd", "Ivi.Visa.Interop.IEEEASCIIType")]
    public enum IEEEASCIIType
    {
        ASCIIType_Any = 12,
        ASCIIType_BSTR = 8,
        ASCIIType_I2 = 2,
        ASCIIType_I4 = 3,
        ASCIIType_R4 = 4,
        ASCIIType_R8 = 5,
        ASCIIType_UI1 = 0x11
    }

    [TypeIdentifier("db8cbf00-d6d3-11d4-aa51-00a024ee30bd", "Ivi.Visa.Interop.IEEEBinaryType")]
    public enum IEEEBinaryType
    {
        BinaryType_I2 = 2,
        BinaryType_I4 = 3,
        BinaryType_R4 = 4,
        BinaryType_R8 = 5,
        BinaryType_UI1 = 0x11
    }
}
