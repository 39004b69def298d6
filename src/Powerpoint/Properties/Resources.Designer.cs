using System;
namespace Powerpoint.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Powerpoint.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string CancelButtonText {
            get {
                return ResourceManager.GetString("CancelButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Powerpoint. Sorry, a serious error occurred.
        ///Powerpoint cannot access your Powerpoint presentation. Please close all opened presentations and try again.
        ///If this fails, please contact support for more help..
        /// </summary>
        public static string ErrorCannotAccessPowerpoint {
            get {
                return ResourceManager.GetString("ErrorCannotAccessPowerpoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Presentation....
        /// </summary>
        public static string MenuNewPresentation {
            get {
                return ResourceManager.GetString("MenuNewPresentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _Options....
        /// </summary>
        public static string MenuOptions {
            get {
                return ResourceManager.GetString("MenuOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string OkButtonText {
            get {
                return ResourceManager.GetString("OkButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string OptionsWindowTitle {
            get {
                return ResourceManager.GetString("OptionsWindowTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Makes a video from your slides that is synchronized with your narration and inserts it into a Camtasia presentation, ready for editing..
        /// </summary>
        public static string OutputDescription {
            get {
                return ResourceManager.GetString("OutputDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Powerpoint Slides.
        /// </summary>
        public static string OutputName {
            get {
                return ResourceManager.GetString("OutputName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a slide layout for the newly imported slide:.
        /// </summary>
        public static string PromptForSlideLayoutText {
            get {
                return ResourceManager.GetString("PromptForSlideLayoutText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Embed (slide data will be copied to the new presentation).
        /// </summary>
        public static string RadioButtonEmbedText {
            get {
                return ResourceManager.GetString("RadioButtonEmbedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Slides (new slide will be added to the end of the project).
        /// </summary>
        public static string RadioButtonInsertNewSlideText {
            get {
                return ResourceManager.GetString("RadioButtonInsertNewSlideText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link (a link to your presentation will be added).
        /// </summary>
        public static string RadioButtonLinkText {
            get {
                return ResourceManager.GetString("RadioButtonLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Slides into Current Slide (overwrites any slide data on the current slide in the project).
        /// </summary>
        public static string RadioButtonUseCurrentSlideText {
            get {
                return ResourceManager.GetString("RadioButtonUseCurrentSlideText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fit To Slide.
        /// </summary>
        public static string SlideLayoutFitToSlide {
            get {
                return ResourceManager.GetString("SlideLayoutFitToSlide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slide Layout:.
        /// </summary>
        public static string SlideLayoutLabelText {
            get {
                return ResourceManager.GetString("SlideLayoutLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Large Object.
        /// </summary>
        public static string SlideLayoutLargeObject {
            get {
                return ResourceManager.GetString("SlideLayoutLargeObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title and Object.
        /// </summary>
        public static string SlideLayoutTitleAndObject {
            get {
                return ResourceManager.GetString("SlideLayoutTitleAndObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title, Text and Object.
        /// </summary>
        public static string SlideLayoutTitleTextAndObject {
            get {
                return ResourceManager.GetString("SlideLayoutTitleTextAndObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Slide.
        /// </summary>
        public static string SlideLayoutUseCurrent {
            get {
                return ResourceManager.GetString("SlideLayoutUseCurrent", resourceCulture);
            }
        }
    }
}
