/*
 * Defines three Office core enums as local COM-equivalent types. Each TypeIdentifier gives a scope
 * GUID and a full type name, so the runtime treats these enums as the same types that the
 * PowerPoint interface signatures use. The numeric values are the integers passed through
 * IDispatch.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoScaleFrom")]
    public enum MsoScaleFrom
    {
        msoScaleFromBottomRight = 2,
        msoScaleFromMiddle = 1,
        msoScaleFromTopLeft = 0
    }

    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoShapeType")]
    public enum MsoShapeType
    {
        msoCallout = 2,
        msoCanvas = 0x14,
        mso3DModel = 30,
        msoAutoShape = 1,
        msoChart = 3,
        msoComment = 4,
        msoDiagram = 0x15,
        msoEmbeddedOLEObject = 7,
        msoFormControl = 8,
        msoFreeform = 5,
        msoGraphic = 0x1c,
        msoGroup = 6,
        msoInk = 0x16,
        msoInkComment = 0x17,
        msoLine = 9,
        msoLinkedGraphic = 0x1d,
        msoLinked3DModel = 0x1f,
        msoLinkedOLEObject = 10,
        msoLinkedPicture = 11,
        msoMedia = 0x10,
        msoOLEControlObject = 12,
        msoPicture = 13,
        msoPlaceholder = 14,
        msoScriptAnchor = 0x12,
        /// <summary>
        /// -2 is the Mixed value here, the same number used by msoTriStateMixed and
        /// ppPlaceholderMixed.
        /// </summary>
        msoShapeTypeMixed = -2,
        msoSmartArt = 0x18,
        msoSlicer = 0x19,
        msoTable = 0x13,
        msoTextBox = 0x11,
        msoTextEffect = 15,
        msoWebVideo = 0x1a,
        msoContentApp = 0x1b
    }

    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoTriState")]
    public enum MsoTriState
    {
        msoCTrue = 1,
        msoFalse = 0,
        msoTriStateMixed = -2,
        msoTriStateToggle = -3,
        /// <summary>
        /// COM true is -1, so msoTrue rather than msoCTrue (1) is what the shown calls pass for
        /// yes.
        /// </summary>
        msoTrue = -1
    }
}
