/*
 * Connects to PowerPoint over COM to report on open presentations, bring one to the front, and
 * insert captured media or multi-step captures as slides. Every public method first gets the
 * application through GetPowerpointApp. Read-only calls pass false, so they do nothing or return
 * empty results when PowerPoint is not running. Insert calls pass true, which starts PowerPoint if
 * needed. The media path then reads preferences from PrefManager, may show a layout dialog or a
 * save step, adds a slide, places and sizes the shape, and finally brings the window forward and
 * returns the active presentation name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Powerpoint.Dialogs;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PluginCommon.UI;
using PluginCommon.Utils;
using PowerpointOutput;
using TechSmith.ExtensibilityFramework.Plugins;
using TechSmith.Win32;

namespace Powerpoint
{
    internal static class PowerpointApi
    {
        /// <summary>
        /// Checks only that the ProgID is registered; it does not start or connect to PowerPoint.
        /// </summary>
        public static bool IsPowerpointInstalled()
        {
            return Type.GetTypeFromProgID("Powerpoint.Application") != null;
        }

        /// <summary>
        /// Returns 0 both when PowerPoint is not running and when the Presentations collection is
        /// null.
        /// </summary>
        public static int GetNumberOfOpenPresentations()
        {
            PowerPoint.Application powerpointApp = GetPowerpointApp(false);
            if (powerpointApp == null)
            {
                return 0;
            }
            int count = 0;
            Presentations presentations = powerpointApp.Presentations;
            if (presentations != null)
            {
                count = presentations.Count;
            }
            return count;
        }

        /// <summary>
        /// Returns false with cancelled set when the user backs out of the layout dialog or the
        /// save-for-linking step. Returns false with cancelled left false when PowerPoint cannot be
        /// reached or no slide is in view. The two preference-driven steps run before PowerPoint is
        /// touched, and each writes preferences as soon as it succeeds.
        /// </summary>
        public static bool AddMediaToPresentation(string mediaFilePath, FileFormat mediaFormat, bool openNewPresentation, IntPtr parentHwnd, out string presentationName, out bool cancelled)
        {
            cancelled = false;
            presentationName = string.Empty;
            // The layout dialog is shown only when a new slide will be inserted and prompting is
            // enabled; its choice is stored as the new CurrentLayout.
            if (PowerpointOutput.PrefManager.Preferences.InsertNewSlide && PowerpointOutput.PrefManager.Preferences.PromptForSlideLayout)
            {
                OptionsViewModel model = new OptionsViewModel
                {
                    CurrentLayout = PowerpointOutput.PrefManager.Preferences.CurrentLayout
                };
                PluginDialogResult result = PluginDialog.ShowPluginDialog(new SlideLayoutDialogContent(model), parentHwnd);
                if (result != PluginDialogResult.Ok)
                {
                    cancelled = true;
                    return false;
                }
                PowerpointOutput.PrefManager.Preferences.CurrentLayout = model.CurrentLayout;
                PowerpointOutput.PrefManager.Write();
            }
            // In linking mode the file is saved to a chosen folder first; mediaFilePath is updated
            // by ref to the saved copy, and the folder is remembered for the next call.
            if (!PowerpointOutput.PrefManager.Preferences.Embed)
            {
                string dir = null;
                if (!OfficeCommon.SaveFileForLinking(mediaFilePath, PowerpointOutput.PrefManager.Preferences.SaveLocationForLinking, ref mediaFilePath, ref dir))
                {
                    cancelled = true;
                    return false;
                }
                PowerpointOutput.PrefManager.Preferences.SaveLocationForLinking = dir;
                PowerpointOutput.PrefManager.Write();
            }
            PowerPoint.Application powerpointApp = GetPowerpointApp(true);
            if (powerpointApp == null)
            {
                return false;
            }
            bool addNewSlide = PowerpointOutput.PrefManager.Preferences.InsertNewSlide;
            PowerpointApiPresentationUtils powerpointApiPresentationUtils = new PowerpointApiPresentationUtils(powerpointApp);
            // A new presentation, whether forced by having none open or requested by the caller,
            // always gets a fresh slide, because it starts with nothing to insert into.
            if (GetNumberOfOpenPresentations() < 1)
            {
                powerpointApiPresentationUtils.CreateNewPresentation();
                addNewSlide = true;
            }
            else if (openNewPresentation)
            {
                powerpointApiPresentationUtils.CreateNewPresentation();
                addNewSlide = true;
            }
            // Uses the preference InsertNewSlide, not addNewSlide, so a forced new slide still gets the
            // layout for the configured mode.
            PpSlideLayout layout = powerpointApiPresentationUtils.DetermineSlideLayout(PowerpointOutput.PrefManager.Preferences.CurrentLayout, PowerpointOutput.PrefManager.Preferences.InsertNewSlide);
            if (addNewSlide)
            {
                PowerPoint.Slides slides = powerpointApp.ActiveWindow.Presentation.Slides;
                // The new slide is appended after the last one and selected so the ActiveWindow
                // view below points at it.
                slides.Add(slides.Count + 1, layout).Select();
            }
            // The view's slide is cast with as, so a view that is not showing a slide yields null
            // and the method returns false.
            PowerPoint.Slide slide = powerpointApp.ActiveWindow.View.Slide as PowerPoint.Slide;
            if (slide == null)
            {
                return false;
            }
            
            List<PowerPoint.Shape> placeholdersBeforeAdd = null;
            PowerPoint.Shape targetPlaceholder = null;
            // The version string is parsed with the invariant culture so the decimal point reads
            // the same in every locale. If parsing fails, version stays 0 and the single-placeholder
            // path below is taken.
            double.TryParse(powerpointApp.Version, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double version);
            // Before version 14, and for video, the media is moved over the first placeholder.
            // Otherwise the current placeholders are recorded so the code can later check whether
            // inserting the picture filled one of them.
            if (version < 14.0 || mediaFormat.IsOfType(FileFormatType.Video))
            {
                targetPlaceholder = PowerpointApiPresentationUtils.FindFirstPlaceholderShape(slide);
            }
            else
            {
                placeholdersBeforeAdd = new List<PowerPoint.Shape>();
                Placeholders placeholders = slide.Shapes.Placeholders;
                for (int i = 1; i <= placeholders.Count; i++)
                {
                    placeholdersBeforeAdd.Add(placeholders[i]);
                }
            }
            // Shapes come from the selected slide range, which is the slide selected above or the
            // one the user already had selected.
            PowerPoint.Shapes shapes = powerpointApp.ActiveWindow.Selection.SlideRange.Shapes;
            // Both Shapes methods share the delegate's parameter list, so one call site serves
            // both picture and video.
            AddImageOrVideoDelegate addImageOrVideoDelegate = mediaFormat.IsOfType(FileFormatType.Video) ? new AddImageOrVideoDelegate(shapes.AddMediaObject2) : new AddImageOrVideoDelegate(shapes.AddPicture);
            PowerPoint.Shape mediaShape;
            if (PowerpointOutput.PrefManager.Preferences.Embed)
            {
                // Embedded media is not linked but saved with the document; it is named with
                // InsertedShapePrefix plus the file name without extension.
                mediaShape = addImageOrVideoDelegate(mediaFilePath, MsoTriState.msoFalse, MsoTriState.msoTrue, -1f, -1f, -1f, -1f);
                mediaShape.Name = PowerpointApiPresentationUtils.InsertedShapePrefix + Path.GetFileNameWithoutExtension(mediaFilePath);
            }
            else
            {
                // Linked media keeps a link to the saved file and is not stored in the
                // presentation.
                mediaShape = addImageOrVideoDelegate(mediaFilePath, MsoTriState.msoTrue, MsoTriState.msoFalse, -1f, -1f, -1f, -1f);
            }
            if (targetPlaceholder != null)
            {
                PowerpointApiPresentationUtils.RepositionShape(targetPlaceholder.Left, targetPlaceholder.Top, targetPlaceholder.Width, targetPlaceholder.Height, mediaShape);
            }
            else if (placeholdersBeforeAdd != null)
            {
                Placeholders placeholdersAfterAdd = slide.Shapes.Placeholders;
                // A return of -1 from FindReplacedPlaceholder leads to the shape being stretched
                // to cover the whole slide, starting at 0,0.
                if (PowerpointApiPresentationUtils.FindReplacedPlaceholder(placeholdersBeforeAdd, placeholdersAfterAdd) == -1)
                {
                    PageSetup pageSetup = powerpointApp.ActiveWindow.Presentation.PageSetup;
                    PowerpointApiPresentationUtils.RepositionShape(0.0f, 0.0f, pageSetup.SlideWidth, pageSetup.SlideHeight, mediaShape);
                }
            }
            // Fit-to-slide applies only to a newly added slide, so media dropped onto an existing
            // slide keeps the size and position set above.
            if (PowerpointOutput.PrefManager.Preferences.CurrentLayout == SlideLayout.SlFitToSlide && addNewSlide)
            {
                MsoTriState relativeToOriginalSize = MsoTriState.msoTrue;
                MsoShapeType type = mediaShape.Type;
                // Groups and OLE controls are scaled relative to their current size rather than
                // their original size.
                if (type == MsoShapeType.msoGroup || type == MsoShapeType.msoOLEControlObject)
                {
                    relativeToOriginalSize = MsoTriState.msoFalse;
                }
                mediaShape.LockAspectRatio = MsoTriState.msoTrue;
                // Scaling by 1 first returns the shape to its base size, so the factor computed
                // next is measured from that size and not from the placeholder-fitted size.
                mediaShape.ScaleHeight(1f, relativeToOriginalSize, MsoScaleFrom.msoScaleFromMiddle);
                mediaShape.ScaleWidth(1f, relativeToOriginalSize, MsoScaleFrom.msoScaleFromMiddle);
                float slideWidth = powerpointApp.ActiveWindow.Presentation.PageSetup.SlideWidth;
                float slideHeight = powerpointApp.ActiveWindow.Presentation.PageSetup.SlideHeight;
                // The smaller of the two factors keeps both sides within the slide. For example, on a
                // 960x540 slide a 1920x1080 shape gets 0.5, giving 960x540, and a 1000x1000 one
                // gets 0.54, giving 540x540.
                float scaleFactor = Math.Min(slideWidth / mediaShape.Width, slideHeight / mediaShape.Height);
                mediaShape.ScaleHeight(scaleFactor, relativeToOriginalSize, MsoScaleFrom.msoScaleFromMiddle);
                mediaShape.ScaleWidth(scaleFactor, relativeToOriginalSize, MsoScaleFrom.msoScaleFromMiddle);
                // Centers the scaled shape; a 540x540 shape on a 960x540 slide gets Left 210 and
                // Top 0.
                mediaShape.Left = (slideWidth - mediaShape.Width) / 2f;
                mediaShape.Top = (slideHeight - mediaShape.Height) / 2f;
            }
            // The parent window is brought forward before the presentation is flashed.
            User32.SetForegroundWindow(parentHwnd);
            powerpointApiPresentationUtils.FlashActivePresentation();
            presentationName = powerpointApiPresentationUtils.GetActivePresentationName();
            return true;
        }

        /// <summary>
        /// Does nothing when PowerPoint is not running.
        /// </summary>
        public static void ForegroundPresentation(string presentationName)
        {
            PowerPoint.Application powerpointApp = GetPowerpointApp(false);
            if (powerpointApp != null)
            {
                PowerpointApiPresentationUtils powerpointApiPresentationUtils = new PowerpointApiPresentationUtils(powerpointApp);
                powerpointApiPresentationUtils.MakePresentationActive(presentationName);
                powerpointApiPresentationUtils.ForegroundActivePresentation();
                powerpointApiPresentationUtils.FlashActivePresentation();
            }
        }

        /// <summary>
        /// Names are read by 1-based index, matching the COM collection. The list is empty when
        /// PowerPoint is not running.
        /// </summary>
        public static IEnumerable<string> GetPresentationNames()
        {
            List<string> list = new List<string>();
            PowerPoint.Application powerpointApp = GetPowerpointApp(false);
            if (powerpointApp != null)
            {
                int numberOfOpenPresentations = GetNumberOfOpenPresentations();
                PowerpointApiPresentationUtils powerpointApiPresentationUtils = new PowerpointApiPresentationUtils(powerpointApp);
                for (int i = 1; i <= numberOfOpenPresentations; i++)
                {
                    list.Add(powerpointApiPresentationUtils.GetPresentationNameByIndex(i));
                }
                // Releases the application reference obtained by this method once all names have
                // been read.
                Marshal.ReleaseComObject(powerpointApp);
            }
            return list;
        }

        public static void MakePresentationActive(string presentationName)
        {
            PowerPoint.Application powerpointApp = GetPowerpointApp(false);
            if (powerpointApp != null)
            {
                PowerpointApiPresentationUtils powerpointApiPresentationUtils = new PowerpointApiPresentationUtils(powerpointApp);
                powerpointApiPresentationUtils.MakePresentationActive(presentationName);
            }
        }

        /// <summary>
        /// Attaching to a running instance is tried first, and a COMException there is treated as
        /// no instance. With createNewInstance false the result may be null. With true, an existing
        /// instance is made visible, or a new one is created and shown.
        /// </summary>
        private static PowerPoint.Application GetPowerpointApp(bool createNewInstance)
        {
            PowerPoint.Application application = null;
            try
            {
                application = NativeMethods.GetActiveObject("Powerpoint.Application", true) as PowerPoint.Application;
            }
            catch (COMException)
            {
            }
            if (createNewInstance)
            {
                if (application != null)
                {
                    application.Visible = MsoTriState.msoCTrue;
                }
                else
                {
                    application = Activator.CreateInstance(Type.GetTypeFromProgID("Powerpoint.Application")) as PowerPoint.Application;
                    application.Visible = MsoTriState.msoCTrue;
                }
            }
            return application;
        }
        
        /// <summary>
        /// Mirrors the parameter list shared by Shapes.AddPicture and Shapes.AddMediaObject2, so
        /// either can be bound. Width and Height default to -1, which keeps the file's own size.
        /// </summary>
        private delegate PowerPoint.Shape AddImageOrVideoDelegate([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] MsoTriState LinkToFile, [In] MsoTriState SaveWithDocument, [In] float Left, [In] float Top, [In] float Width = -1f, [In] float Height = -1f);

        /// <summary>
        /// Builds a new presentation with one slide per distinct Text value in stepItems. For text
        /// items the displayed text is carried in the ImagePath field. Returns false on null or
        /// empty input, when PowerPoint cannot be reached, or when a slide lacks a title text
        /// range.
        /// </summary>
        public static bool OutputStepCapture(List<(string ImagePath, bool IsImage, string Text)> stepItems, IntPtr parentHwnd, out string presentationName)
        {
            presentationName = string.Empty;
            if (stepItems == null || stepItems.Count == 0)
            {
                return false;
            }
            PowerPoint.Application powerpointApp = GetPowerpointApp(true);
            if (powerpointApp == null)
            {
                return false;
            }
            PowerpointApiPresentationUtils powerpointApiPresentationUtils = new PowerpointApiPresentationUtils(powerpointApp);
            powerpointApiPresentationUtils.CreateNewPresentation();
            PowerPoint.Slides slides = powerpointApp.ActiveWindow.Presentation.Slides;
            if (slides == null)
            {
                return false;
            }
            // Grouping by Text keeps items in their first-seen order within each group, and groups
            // appear in the order their key first occurs.
            foreach (List<(string ImagePath, bool IsImage, string Text)> stepGroup in from x in stepItems
                                                                                   group x by x.Text into x
                                                                                   select x.ToList())
            {
                (string ImagePath, bool IsImage, string Text) titleItem = stepGroup.FirstOrDefault(x =>
                {
                    // An item counts as a title when its ImagePath starts with one digit followed
                    // by a period, such as "3. Click Save"; "12. Next" does not match because its
                    // second character is a digit.
                    if (x.ImagePath.Length > 1 && char.IsDigit(x.ImagePath[0]))
                    {
                        return x.ImagePath[1] == '.';
                    }
                    return false;
                });
                // FirstOrDefault returns the default tuple (null, false, null) when nothing
                // matches, so all three checks failing means there is no title item.
                bool hasTitleItem = titleItem.ImagePath != null || titleItem.IsImage || titleItem.Text != null;
                bool hasImage = stepGroup.Any(x => x.IsImage);
                bool hasSeveralTexts = stepGroup.Count(x => !x.IsImage) > 1;
                PpSlideLayout layout;
                // An image with more than one text item uses object-over-text. An image alone or
                // with one text uses the object layout. A group without images uses the text
                // layout.
                if (hasImage && hasSeveralTexts)
                {
                    layout = PpSlideLayout.ppLayoutObjectOverText;
                }
                else if (hasImage)
                {
                    layout = PpSlideLayout.ppLayoutObject;
                }
                else
                {
                    layout = PpSlideLayout.ppLayoutText;
                }
                PowerPoint.Slide slide = slides.Add(slides.Count + 1, layout);
                PowerPoint.Shapes shapes = slide?.Shapes;
                if (shapes == null || shapes.Count <= 0 || shapes.Title?.TextFrame?.TextRange == null)
                {
                    return false;
                }
                slide.Select();
                bool titleSet = false;
                foreach ((string ImagePath, bool IsImage, string Text) item in stepGroup)
                {
                    if (item.IsImage)
                    {
                        // Pictures are always embedded, not linked, at their native size.
                        shapes.AddPicture(item.ImagePath, MsoTriState.msoFalse, MsoTriState.msoTrue, -1f, -1f, -1f, -1f);
                    }
                    else
                    {
                        // The title is filled once: by the matching title item if there is one,
                        // otherwise by the first text item in the group.
                        if (!titleSet && (item == titleItem || !hasTitleItem))
                        {
                            titleSet = true;
                            shapes.Title.TextFrame.TextRange.Text = item.ImagePath;
                        }
                        else
                        {
                            // Every other text is appended with a newline to the last shape in the
                            // slide's collection, if that shape has a text range.
                            PowerPoint.Shape lastShape = shapes[shapes.Count];
                            TextRange textRange = lastShape?.TextFrame?.TextRange;
                            if (textRange != null)
                            {
                                textRange.Text = textRange.Text + item.ImagePath + Environment.NewLine;
                            }
                        }
                    }
                }
            }
            // After all slides are built, the first slide is selected so the presentation opens at
            // the beginning.
            powerpointApp.ActiveWindow.Presentation.Slides[1].Select();
            User32.SetForegroundWindow(parentHwnd);
            powerpointApiPresentationUtils.FlashActivePresentation();
            presentationName = powerpointApiPresentationUtils.GetActivePresentationName();
            return true;
        }
    }
}
