/*
 * Declares the part of PowerPoint's COM object model that the program calls, as IDispatch
 * interfaces and enums that the runtime matches to PowerPoint's own types through their GUIDs and
 * TypeIdentifier. Navigation starts at Application, which reaches Presentations and the active
 * window and presentation. From there a Presentation leads to Slides, windows and page setup, a
 * Slide or SlideRange leads to Shapes, and a Shape leads to its text, placeholder format and
 * geometry. Each call is dispatched by the member's DispId, so those numbers, not member order or
 * names, decide what PowerPoint runs. Callers in the document index these collections from 1 up to
 * and including Count.
 */
using System;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A window showing a presentation. GetActivePresentationHandle reads its Caption to look up
    /// the native window, and MakePresentationActive calls Activate on a presentation's first
    /// window.
    /// </summary>
    [ComImport, Guid("91493457-5A91-11CF-8700-00AA0060263B")]
    [TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("Caption")]
    public interface DocumentWindow
    {
        /// <summary>
        /// Current selection in this window; its SlideRange leads on to Shapes.
        /// </summary>
        [DispId(2003)]
        Selection Selection { [DispId(2003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// DetermineSlideLayout reaches this through ActiveWindow with null-conditional access, so
        /// a missing window or view yields no slide rather than a null dereference.
        /// </summary>
        [DispId(2004)]
        View View { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2005)]
        Presentation Presentation { [DispId(2005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// DispId 0 is the IDispatch default value, matching DefaultMember above.
        /// GetActivePresentationHandle passes this text to FindWindowByCaption three ways: on its
        /// own, wrapped as "&lt;app caption&gt; - [&lt;this&gt;]", and as "&lt;this&gt; -
        /// PowerPoint", stopping at the first nonzero handle.
        /// </summary>
        [DispId(0)]
        string Caption { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// MakePresentationActive calls this on Windows[1] of the first presentation whose Name
        /// equals the requested name.
        /// </summary>
        [DispId(2015)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Activate();
    }

    /// <summary>
    /// Slide dimensions of a presentation as single-precision floats, in PowerPoint points.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("91493466-5A91-11CF-8700-00AA0060263B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface PageSetup
    {
        /// <summary>
        /// Getter and setter share DispId 2004; the order in which the accessors are declared has
        /// no effect on dispatch.
        /// </summary>
        [DispId(2004)]
        float SlideHeight { [DispId(2004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(2004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(2005)]
        float SlideWidth { [param: In] [DispId(2005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2005)] get; }
    }

    /// <summary>
    /// Exposes only Type. FindFirstPlaceholderShape reads it for each shape not named with
    /// InsertedShapePrefix and stops at the first ppPlaceholderObject.
    /// </summary>
    [ComImport, Guid("91493477-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface PlaceholderFormat
    {
        [DispId(2003)]
        PpPlaceholderType Type { [DispId(2003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Derives from Collection, so Count keeps DispId 11 like Presentations and Slides.
    /// FindReplacedPlaceholder returns -1 when this Count differs from the list taken before an
    /// add. Otherwise it walks this indexer from 1 to Count against list slot index - 1 and returns
    /// the first position whose entry differs.
    /// </summary>
    [ComImport, Guid("91493476-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Placeholders : Collection
    {
        [DispId(11)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] get; }
        [DispId(0)]
        Shape this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] get; }
    }

    /// <summary>
    /// Carries its own Guid besides the TypeIdentifier scope. A value with no member here still
    /// converts to this type, since C# enums hold any int.
    /// </summary>
    [Guid("ADEADB7E-F268-4574-90FE-BC0BF4B28B3C"), TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.PpPlaceholderType")]
    public enum PpPlaceholderType
    {
        ppPlaceholderChart = 8,
        ppPlaceholderDate = 0x10,
        ppPlaceholderMixed = -2,
        ppPlaceholderTable = 12,
        ppPlaceholderMediaClip = 10,
        ppPlaceholderBitmap = 9,
        ppPlaceholderBody = 2,
        ppPlaceholderCenterTitle = 3,
        ppPlaceholderCameo = 0x13,
        ppPlaceholderHeader = 14,
        /// <summary>
        /// The only placeholder type the shown code tests for; FindFirstPlaceholderShape breaks out
        /// of its loop on it.
        /// </summary>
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

    /// <summary>
    /// Base of PowerPoint's collections; the code calls none of its members.
    /// </summary>
    [ComImport, Guid("91493450-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Collection
    {
    }

    /// <summary>
    /// Root object handed to PowerpointApiPresentationUtils, which keeps it in a readonly field and
    /// reaches every other interface from it.
    /// </summary>
    [ComImport, Guid("91493442-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Application
    {
        [DispId(2001)]
        Presentations Presentations { [DispId(2001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// May be null, which GetActivePresentationHandle checks before reading Caption. A null
        /// leaves the handle at IntPtr.Zero, so ForegroundActivePresentation and
        /// FlashActivePresentation then do nothing.
        /// </summary>
        [DispId(2004)]
        DocumentWindow ActiveWindow { [DispId(2004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// GetActivePresentationName returns string.Empty when this is null.
        /// </summary>
        [DispId(2005)]
        Presentation ActivePresentation { [DispId(2005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Application caption used in the second window lookup. With window caption "Deck1" and
        /// this caption "App", the search text is "App - [Deck1]".
        /// </summary>
        [DispId(2009)]
        string Caption { [DispId(2009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2014)]
        string Version { [DispId(2014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Write-only here and typed MsoTriState, so callers pass msoTrue (-1) or msoFalse (0), not
        /// a C# bool.
        /// </summary>
        [DispId(2030)]
        MsoTriState Visible { [param: In] [DispId(2030), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }

    /// <summary>
    /// Open presentations of the application; Count and the indexer are used together to scan them
    /// by position.
    /// </summary>
    [ComImport, Guid("91493462-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Presentations : Collection
    {
        [DispId(11)]
        int Count { [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Index is typed object and travels as a VARIANT. MakePresentationActive passes ints 1
        /// through Count, and GetPresentationNameByIndex passes its int argument through a
        /// null-conditional access.
        /// </summary>
        [DispId(0)]
        Presentation this[[In] object Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// WithWindow defaults to msoTrue. CreateNewPresentation passes msoTrue explicitly and
        /// discards the returned Presentation.
        /// </summary>
        [DispId(2003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Presentation Add([In] MsoTriState WithWindow = MsoTriState.msoTrue);
    }

    /// <summary>
    /// One open presentation, reached by position from Presentations or as ActivePresentation.
    /// </summary>
    [ComImport, Guid("9149349D-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Presentation
    {
        [DispId(2011)]
        Slides Slides { [DispId(2011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2012)]
        PageSetup PageSetup { [DispId(2012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// MakePresentationActive reads Windows[1] of the matching presentation to call Activate.
        /// </summary>
        [DispId(2017)]
        DocumentWindows Windows { [DispId(2017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// MakePresentationActive matches this with ordinal string equality and stops at the first
        /// hit. GetPresentationNameByIndex returns it, or string.Empty when the presentation is
        /// null.
        /// </summary>
        [DispId(2025)]
        string Name { [DispId(2025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Only the indexer is declared, so the window count cannot be read through this interface.
    /// </summary>
    [ComImport, Guid("91493455-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DocumentWindows : Collection
    {
        /// <summary>
        /// MakePresentationActive relies on index 1 existing for the matched presentation.
        /// </summary>
        [DispId(0)]
        DocumentWindow this[[In] int Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Slide is typed object because the view may show something other than a slide.
    /// </summary>
    [ComImport, Guid("91493458-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface View
    {
        /// <summary>
        /// DetermineSlideLayout tests this with "is Slide", which queries the COM object for the
        /// Slide interface. Any other object, or a COMException on the way, leaves ppLayoutObject
        /// as the result.
        /// </summary>
        [DispId(2006)]
        object Slide { [DispId(2006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }

    [ComImport, Guid("91493454-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Selection
    {
        /// <summary>
        /// Slides covered by the selection; its Shapes spans them.
        /// </summary>
        [DispId(2008)]
        SlideRange SlideRange { [DispId(2008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("9149346B-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SlideRange
    {
        /// <summary>
        /// Declared with the same DispId 2003 as Slide.Shapes, which is allowed because each
        /// interface has its own dispatch table.
        /// </summary>
        [DispId(2003)]
        Shapes Shapes { [DispId(2003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("91493469-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Slides : Collection
    {
        /// <summary>
        /// DispId 11, the Collection count, unlike Shapes.Count at 2.
        /// </summary>
        [DispId(11)]
        int Count { [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Index is an object passed as a VARIANT, like Presentations and Shapes.
        /// </summary>
        [DispId(0)]
        Slide this[[In] object Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Inserts a slide at Index using Layout. DetermineSlideLayout supplies the layout, and
        /// gives ppLayoutBlank whenever no new slide is being inserted.
        /// </summary>
        [DispId(2004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Slide Add([In] int Index, [In] PpSlideLayout Layout);
    }

    [ComImport, Guid("9149346A-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Slide
    {
        [DispId(2003)]
        Shapes Shapes { [DispId(2003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2011)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Select();
        /// <summary>
        /// Read by DetermineSlideLayout for SlKeepCurrent. A layout with no name in PpSlideLayout
        /// still flows through unchanged as its int value.
        /// </summary>
        [DispId(2014)]
        PpSlideLayout Layout { [DispId(2014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Count is DispId 2 here: Shapes does not derive from Collection.
    /// </summary>
    [ComImport, Guid("91493475-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Shapes
    {
        [DispId(2)]
        int Count { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// FindFirstPlaceholderShape passes ints 1 through Count. When nothing matches it returns
        /// the last shape it read, and it returns null only when Count is 0.
        /// </summary>
        [DispId(0)]
        Shape this[[In] object Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2006)]
        Shape Title { [DispId(2006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2007)]
        Placeholders Placeholders { [DispId(2007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Width and Height default to -1 when omitted. LinkToFile and SaveWithDocument have no
        /// default and must be given.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape AddPicture([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] MsoTriState LinkToFile, [In] MsoTriState SaveWithDocument, [In] float Left, [In] float Top, [In] float Width = -1f, [In] float Height = -1f);
        /// <summary>
        /// Unlike AddPicture, every argument except FileName has a default: msoFalse for linking,
        /// msoTrue for saving with the document, position 0,0 and size -1.
        /// </summary>
        [DispId(2015)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape AddMediaObject2([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] MsoTriState LinkToFile = MsoTriState.msoFalse, [In] MsoTriState SaveWithDocument = MsoTriState.msoTrue, [In] float Left = 0f, [In] float Top = 0f, [In] float Width = -1f, [In] float Height = -1f);
    }

    [ComImport, Guid("91493479-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Shape
    {
        /// <summary>
        /// fScale defaults to msoScaleFromTopLeft (0). RelativeToOriginalSize is an MsoTriState, so
        /// pass msoTrue (-1), not 1.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ScaleHeight([In] float Factor, [In] MsoTriState RelativeToOriginalSize, [In] MsoScaleFrom fScale = MsoScaleFrom.msoScaleFromTopLeft);
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ScaleWidth([In] float Factor, [In] MsoTriState RelativeToOriginalSize, [In] MsoScaleFrom fScale = MsoScaleFrom.msoScaleFromTopLeft);
        /// <summary>
        /// RepositionShape reads this after layout to centre the shape vertically. With top 50, box
        /// height 300 and shape Height 100, it sets Top to 50 + (300 - 100) / 2 = 150.
        /// </summary>
        [DispId(109)]
        float Height { [DispId(109), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(109), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(111)]
        float Left { [DispId(111), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(111), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(113)]
        MsoTriState LockAspectRatio { [param: In] [DispId(113), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// FindFirstPlaceholderShape skips any shape whose Name contains InsertedShapePrefix, so
        /// setting or renaming a Name changes whether that shape can be picked.
        /// </summary>
        [DispId(115)]
        string Name { [DispId(115), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(115), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(121)]
        TextFrame TextFrame { [DispId(121), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(123)]
        float Top { [DispId(123), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(123), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Returns MsoShapeType, which includes -2 for mixed.
        /// </summary>
        [DispId(124)]
        MsoShapeType Type { [DispId(124), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// RepositionShape centres horizontally in the same way. With left 100, box width 400 and
        /// shape Width 200, it sets Left to 100 + (400 - 200) / 2 = 200.
        /// </summary>
        [DispId(128)]
        float Width { [DispId(128), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(128), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// FindFirstPlaceholderShape reads Type from this for each shape not skipped by its name
        /// check.
        /// </summary>
        [DispId(2005)]
        PlaceholderFormat PlaceholderFormat { [DispId(2005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("91493484-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TextFrame
    {
        /// <summary>
        /// The text frame's range, whose default member is Text.
        /// </summary>
        [DispId(2004)]
        TextRange TextRange { [DispId(2004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("9149348F-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("Text")]
    public interface TextRange : Collection
    {
        /// <summary>
        /// DispId 0 makes Text the IDispatch default value, matching DefaultMember on the
        /// interface.
        /// </summary>
        [DispId(0)]
        string Text { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }

    /// <summary>
    /// Lists only the six layouts the code names; any other value still fits, because the
    /// underlying type is int.
    /// </summary>
    [TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.PpSlideLayout")]
    public enum PpSlideLayout
    {
        ppLayoutText = 2,
        /// <summary>
        /// Result of DetermineSlideLayout when not inserting, and for SlFitToSlide.
        /// </summary>
        ppLayoutBlank = 12,
        ppLayoutTextAndObject = 13,
        ppLayoutLargeObject = 15,
        /// <summary>
        /// Fallback for SlKeepCurrent, and the result for SlTitleObj.
        /// </summary>
        ppLayoutObject = 16,
        ppLayoutObjectOverText = 19
    }
}
