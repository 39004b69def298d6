using System;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Embedded interop type; only the members declared here can be called, and each DispId must
    /// match PowerPoint's type library.
    /// </summary>
    [ComImport, Guid("91493457-5A91-11CF-8700-00AA0060263B")]
    [TypeIdentifier]
    [DefaultMember("Caption")]
    public interface DocumentWindow
    {
        [DispId(2003)]
        Selection Selection { [DispId(2003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2004)]
        View View { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2005)]
        Presentation Presentation { [DispId(2005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// DispId 0 makes Caption the default member, matching DefaultMember above.
        /// </summary>
        [DispId(0)]
        string Caption { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(2015)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Activate();
    }

    [ComImport, TypeIdentifier, Guid("91493466-5A91-11CF-8700-00AA0060263B")]
    public interface PageSetup
    {
        [DispId(2004)]
        float SlideHeight { [DispId(2004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(2004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(2005)]
        float SlideWidth { [param: In] [DispId(2005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2005)] get; }
    }

    /// <summary>
    /// Type is read-only; reading it from a shape that is not a placeholder is left to PowerPoint
    /// to answer.
    /// </summary>
    [ComImport, Guid("91493477-5A91-11CF-8700-00AA0060263B"), TypeIdentifier]
    public interface PlaceholderFormat
    {
        [DispId(2003)]
        PpPlaceholderType Type { [DispId(2003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Indexer uses DispId 0 and 1-based indexes like other PowerPoint collections.
    /// </summary>
    [ComImport, Guid("91493476-5A91-11CF-8700-00AA0060263B"), TypeIdentifier]
    public interface Placeholders : Collection
    {
        [DispId(11)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] get; }
        [DispId(0)]
        Shape this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] get; }
    }

    /// <summary>
    /// Values must match PowerPoint's own enumeration; hex and decimal literals are mixed but only
    /// the numbers matter.
    /// </summary>
    [Guid("ADEADB7E-F268-4574-90FE-BC0BF4B28B3C"), TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.PpPlaceholderType")]
    public enum PpPlaceholderType
    {
        ppPlaceholderChart = 8,
        ppPlaceholderDate = 0x10,
        /// <summary>
        /// Mixed is returned when a value spans several shapes.
        /// </summary>
        ppPlaceholderMixed = -2,
        ppPlaceholderTable = 12,
        ppPlaceholderMediaClip = 10,
        ppPlaceholderBitmap = 9,
        ppPlaceholderBody = 2,
        ppPlaceholderCenterTitle = 3,
        ppPlaceholderCameo = 0x13,
        ppPlaceholderHeader = 14,
        ppPlaceholderObject = 7,
        ppPlaceholderOrgChart = 11,
        ppPlaceholderPicture = 0x12,
        ppPlaceholderSlideNumber = 13,
        ppPlaceholderVerticalObject = 0x11,
        ppPlaceholderTitle = 1,
        ppPlaceholderSubtitle = 4,
        ppPlaceholderFooter = 15,
        ppPlaceholderVerticalBody = 6,
        ppPlaceholderVerticalTitle = 5
    }
}
