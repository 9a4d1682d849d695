/*
 * Gives WPF code one place to get its image resources, all of which are PNG files stored in the
 * Ident.ResourcesLibrary assembly. Each file is named by a private static readonly relative Uri
 * written in the "Assembly;component/path" resource form. Most public properties build a new
 * BitmapImage from their Uri on every read. The six microchart line-style images are built once,
 * when the type is initialised, and the same instances are shared by every caller. A few
 * properties hand out the Uri itself instead of an image, and several Uris point to the same file,
 * so those properties show the same picture.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;

namespace Ident.Controls.Icons
{
    /// <summary>
    /// The class holds no mutable state of its own, only readonly Uris and six cached images, and
    /// it is excluded from code coverage measurement.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class IdentControlIcons
    {
        #region Urls

        /// <summary>
        /// The text before the semicolon names the assembly and the text after "component/" is the
        /// path inside it. The Uri constructor checks only syntax, so a mistyped or moved file
        /// shows up when an image is built from the Uri, not here.
        /// </summary>
        private static readonly System.Uri AssayProfileErrorIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/Icon96x96PixelError.png", System.UriKind.Relative);
        private static readonly System.Uri AssayProfileWarningIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/Icon96x96PixelWarning.png", System.UriKind.Relative);
        /// <summary>
        /// Points to the same file as AssayProfileRemoveEnabledIcon below, so
        /// AssayProfileRemoveButtonIconUri and AssayProfileRemoveEnabledIconUri show the same
        /// picture. Changing one path does not change the other.
        /// </summary>
        private static readonly System.Uri AssayProfileRemoveButtonIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconAssayRemove_Enabled.png", System.UriKind.Relative);
        private static readonly System.Uri AssayProfileRemoveDisabledIcon = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconAssayRemove_Disabled.png", System.UriKind.Relative);
        private static readonly System.Uri AssayProfileRemoveEnabledIcon = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconAssayRemove_Enabled.png", System.UriKind.Relative);
        private static readonly System.Uri ConfigActivatedIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconConfiguration_Activated.png", System.UriKind.Relative);
        private static readonly System.Uri ConfigurationDeactivatedIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconConfiguration_Deactivated.png", System.UriKind.Relative);
        /// <summary>
        /// Feeds ConfigurationDialogQuestionConfirmIconUri.
        /// </summary>
        private static readonly System.Uri ConfigDeleteQuestionIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconConfigurationDialog_QuestionMark.png", System.UriKind.Relative);
        private static readonly System.Uri ErrorIconUriField = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconError.png", System.UriKind.Relative);
        private static readonly System.Uri WarningIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconWarning.png", System.UriKind.Relative);
        private static readonly System.Uri TargetProfileKeyMoveDownArrowDisabledIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/TargetProfileKeyMoveDownArrow_Disabled.png", System.UriKind.Relative);
        private static readonly System.Uri TargetProfileKeyMoveDownArrowEnabledIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/TargetProfileKeyMoveDownArrow_Enabled.png", System.UriKind.Relative);
        private static readonly System.Uri TargetProfileKeyMoveUpArrowDisabledIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/TargetProfileKeyMoveUpArrow_Disabled.png", System.UriKind.Relative);
        private static readonly System.Uri TargetProfileKeyMoveUpArrowEnabledIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/TargetProfileKeyMoveUpArrow_Enabled.png", System.UriKind.Relative);
        /// <summary>
        /// Same file as AnalysisFailedIconUri, so InvalidIconExclamationUri and FailedIcon refer to
        /// one picture through two separate fields.
        /// </summary>
        private static readonly System.Uri AnalysisFlagInvalidIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconInvalid_Exclamation.png", System.UriKind.Relative);
        /// <summary>
        /// Lives under Media/Progress rather than Icons and is exposed only as a Uri, through
        /// AnalysisPendingIconUri.
        /// </summary>
        private static readonly System.Uri AnalysisPendingIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Media/Progress/AnalysisPending.png", System.UriKind.Relative);
        private static readonly System.Uri AnalysisFlagUnknownIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconUnclear_Question.png", System.UriKind.Relative);
        private static readonly System.Uri GridNavigationRightButtonIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconGridNavigation_ArrowRight.png", System.UriKind.Relative);
        private static readonly System.Uri GridNavigationDisabledRightButtonIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconGridNavigation_ArrowRight_Disabled.png", System.UriKind.Relative);
        private static readonly System.Uri GridNavigationLeftButtonIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconGridNavigation_ArrowLeft.png", System.UriKind.Relative);
        /// <summary>
        /// Despite its name, this points to the disabled left-arrow file and feeds
        /// ButtonLeftArrowDisabled.
        /// </summary>
        private static readonly System.Uri ButtonLeftArrowIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconGridNavigation_ArrowLeft_Disabled.png", System.UriKind.Relative);
        private static readonly System.Uri ConfigValidGridIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/ConfigurationValidGridIcon.png", System.UriKind.Relative);
        private static readonly System.Uri ConfigDeactivatedGridIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/ConfigurationDeactivatedGridIcon.png", System.UriKind.Relative);
        private static readonly System.Uri ConfigExpiredIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/ConfigurationExpiredGridIcon.png", System.UriKind.Relative);
        /// <summary>
        /// Same file as ConfigEditEnabledIconPackUri, so EditButtonDownIconUri and
        /// EditEnabledIconUri return images of one picture.
        /// </summary>
        private static readonly System.Uri EditButtonDownIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconEdit_Enabled.png", System.UriKind.Relative);
        private static readonly System.Uri EditDisabledIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconEdit_Disabled.png", System.UriKind.Relative);
        private static readonly System.Uri ConfigEditEnabledIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconEdit_Enabled.png", System.UriKind.Relative);
        private static readonly System.Uri ConfigDuplicateDisabledIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/DuplicateDisabledIcon.png", System.UriKind.Relative);
        private static readonly System.Uri ConfigDuplicateEnabledIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/DuplicateEnabledIcon.png", System.UriKind.Relative);
        /// <summary>
        /// Also under Media/Progress and feeds PartialIcon.
        /// </summary>
        private static readonly System.Uri AnalysisPartialUnclearIconUri = new System.Uri("Ident.ResourcesLibrary;component/Media/Progress/AnalysisPartialUnclear.png", System.UriKind.Relative);
        private static readonly System.Uri ImportedIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconImported.png", System.UriKind.Relative);
        private static readonly System.Uri AnalysisFailedIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconInvalid_Exclamation.png", System.UriKind.Relative);
        /// <summary>
        /// Feeds ArrowIconUri, which despite its name returns an image and not a Uri.
        /// </summary>
        private static readonly System.Uri ConfigurationSelectionIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/Icon96x96PixelArrow.png", System.UriKind.Relative);
        private static readonly System.Uri LockedIconIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconLocked.png", System.UriKind.Relative);
        private static readonly System.Uri DummyLogoIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/Dummy_512x512.png", System.UriKind.Relative);
        private static readonly System.Uri RalsatraSmallLogoIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/Icon_QIAGENlogo3Lines_gross_24px.png", System.UriKind.Relative);
        private static readonly System.Uri RalsatraReportLogoIcon = new System.Uri("Ident.ResourcesLibrary;component/Icons/RalsatraReportLogo.png", System.UriKind.Relative);
        private static readonly System.Uri RalsatraLogoIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/RalsatraLogo.png", System.UriKind.Relative);
        private static readonly System.Uri LogOnModeUDTIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/LogonMode_UDT.png", System.UriKind.Relative);
        /// <summary>
        /// Feeds LogOnModeClosed.
        /// </summary>
        private static readonly System.Uri RalsatraLogoLodeClosedGrayJpgPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/Ralsatra_Lodeclosed_gray.png", System.UriKind.Relative);
        /// <summary>
        /// The three log-off files, numbered 1 to 3, map in order to the enabled, disabled and
        /// hover states of the status bar log-off button.
        /// </summary>
        private static readonly System.Uri LogOffButtonEnabledIcon = new System.Uri("Ident.ResourcesLibrary;component/Icons/logooff1-48px.png", System.UriKind.Relative);
        private static readonly System.Uri LogOffButtonDisabledIcon = new System.Uri("Ident.ResourcesLibrary;component/Icons/logooff2-48px.png", System.UriKind.Relative);
        private static readonly System.Uri LogOffButtonHoverIcon = new System.Uri("Ident.ResourcesLibrary;component/Icons/logooff3-48px.png", System.UriKind.Relative);
        /// <summary>
        /// Taken from the Media/SetUp folder, unlike its neighbours.
        /// </summary>
        private static readonly System.Uri AssaySelectionApprovalUnsavedPackUri = new System.Uri("Ident.ResourcesLibrary;component/Media/SetUp/ApprovalUnsaved.png", System.UriKind.Relative);
        private static readonly System.Uri MoveAssayUpEnabled = new System.Uri("Ident.ResourcesLibrary;component/Icons/SetupAssaysMoveAssayUpEnabled.png", System.UriKind.Relative);
        private static readonly System.Uri MoveAssayUpDisabledIcon = new System.Uri("Ident.ResourcesLibrary;component/Icons/SetupAssaysMoveAssayUpDisabled.png", System.UriKind.Relative);
        private static readonly System.Uri MoveAssayDownEnabled = new System.Uri("Ident.ResourcesLibrary;component/Icons/SetupAssaysMoveAssayDownEnabled.png", System.UriKind.Relative);
        private static readonly System.Uri MoveAssayDownDisabled = new System.Uri("Ident.ResourcesLibrary;component/Icons/SetupAssaysMoveAssayDownDisabled.png", System.UriKind.Relative);
        /// <summary>
        /// Same file as GridNavigationDisabledRightButtonIconUri, so PreferredCyclerIcon and
        /// ButtonRightArrowDisabled show the same picture.
        /// </summary>
        private static readonly System.Uri PreferredCyclerIconPackUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/IconGridNavigation_ArrowRight_Disabled.png", System.UriKind.Relative);

        #region Microcharts

        /// <summary>
        /// These Uris must stay declared above the image fields that use them. Static readonly
        /// initialisers run in text order, so moving them below would pass null to BitmapImage
        /// during type initialisation, and the first use of the class would then fail with a
        /// TypeInitializationException.
        /// </summary>
        private static readonly System.Uri LineStyleThickDashedIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/LineStyleThickDashed.png", System.UriKind.Relative);
        private static readonly System.Uri LineStyleThickDottedIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/LineStyleThickDotted.png", System.UriKind.Relative);
        private static readonly System.Uri LineStyleThickSolidIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/LineStyleThickSolid.png", System.UriKind.Relative);
        private static readonly System.Uri LineStyleThinDashedIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/LineStyleThinDashed.png", System.UriKind.Relative);
        private static readonly System.Uri LineStyleThinDottedIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/LineStyleThinDotted.png", System.UriKind.Relative);
        private static readonly System.Uri LineStyleThinSolidIconUri = new System.Uri("Ident.ResourcesLibrary;component/Icons/LineStyleThinSolid.png", System.UriKind.Relative);

        /// <summary>
        /// Built once, when the type is initialised. Every read of the matching LineStyle property
        /// returns this same instance, so any change a caller makes to it is seen by every other
        /// user.
        /// </summary>
        private static readonly ImageSource LineStyleThickDashedImage = new System.Windows.Media.Imaging.BitmapImage(LineStyleThickDashedIconUri);
        private static readonly ImageSource LineStyleThickDottedImage = new System.Windows.Media.Imaging.BitmapImage(LineStyleThickDottedIconUri);
        private static readonly ImageSource LineStyleThickSolidImage = new System.Windows.Media.Imaging.BitmapImage(LineStyleThickSolidIconUri);
        private static readonly ImageSource LineStyleThinDashedImage = new System.Windows.Media.Imaging.BitmapImage(LineStyleThinDashedIconUri);
        private static readonly ImageSource LineStyleThinDottedImage = new System.Windows.Media.Imaging.BitmapImage(LineStyleThinDottedIconUri);
        private static readonly ImageSource LineStyleThinSolidImage = new System.Windows.Media.Imaging.BitmapImage(LineStyleThinSolidIconUri);

        #endregion
        #endregion

        #region Icons

        /// <summary>
        /// Each read constructs a fresh BitmapImage. Two reads of the same property therefore
        /// return two distinct objects, and a reference comparison between them is false. A caller
        /// may alter its copy without affecting others.
        /// </summary>
        public static ImageSource EditDisabledIconUri => new System.Windows.Media.Imaging.BitmapImage(EditDisabledIconPackUri);
        public static ImageSource EditEnabledIconUri => new System.Windows.Media.Imaging.BitmapImage(ConfigEditEnabledIconPackUri);
        /// <summary>
        /// Built from a different field than EditEnabledIconUri, but the file is the same.
        /// </summary>
        public static ImageSource EditButtonDownIconUri => new System.Windows.Media.Imaging.BitmapImage(EditButtonDownIconPackUri);

        /// <summary>
        /// The enabled and disabled duplicate icons are separate files, so the button can swap them
        /// by state.
        /// </summary>
        public static ImageSource DuplicateDisabledIconUri => new System.Windows.Media.Imaging.BitmapImage(ConfigDuplicateDisabledIconPackUri);
        public static ImageSource DuplicateEnabledIconUri => new System.Windows.Media.Imaging.BitmapImage(ConfigDuplicateEnabledIconPackUri);

        public static ImageSource ConfigurationDeactivatedGridIconUri => new System.Windows.Media.Imaging.BitmapImage(ConfigDeactivatedGridIconPackUri);
        /// <summary>
        /// Reads the Uri through ConfigurationValidGridIconRealUri, so the image and the exposed
        /// Uri cannot drift apart.
        /// </summary>
        public static ImageSource ConfigurationValidGridIconUri => new System.Windows.Media.Imaging.BitmapImage(ConfigurationValidGridIconRealUri);

        /// <summary>
        /// Returns the stored Uri rather than an image, for callers that need the path itself.
        /// Every read gives the same Uri instance.
        /// </summary>
        public static System.Uri ConfigurationValidGridIconRealUri => ConfigValidGridIconPackUri;
        public static ImageSource ConfigurationExpiredGridIconUri => new System.Windows.Media.Imaging.BitmapImage(ConfigExpiredIconPackUri);
        public static ImageSource AssayProfileErrorIconUri => new System.Windows.Media.Imaging.BitmapImage(AssayProfileErrorIconPackUri);
        public static ImageSource AssayProfileWarningIconUri => new System.Windows.Media.Imaging.BitmapImage(AssayProfileWarningIconPackUri);
        public static ImageSource AssayProfileRemoveButtonIconUri => new System.Windows.Media.Imaging.BitmapImage(AssayProfileRemoveButtonIconPackUri);
        /// <summary>
        /// The disabled and enabled remove icons come from separate fields. The enabled one repeats
        /// the file used by AssayProfileRemoveButtonIconUri.
        /// </summary>
        public static ImageSource AssayProfileRemoveDisabledIconUri => new System.Windows.Media.Imaging.BitmapImage(AssayProfileRemoveDisabledIcon);

        public static ImageSource AssayProfileRemoveEnabledIconUri => new System.Windows.Media.Imaging.BitmapImage(AssayProfileRemoveEnabledIcon);
        public static ImageSource ConfigurationActivatedIconUri => new System.Windows.Media.Imaging.BitmapImage(ConfigActivatedIconPackUri);

        public static ImageSource ConfigurationDeactivatedIconUri => new System.Windows.Media.Imaging.BitmapImage(ConfigurationDeactivatedIconPackUri);
        /// <summary>
        /// Uses the configuration-dialog question-mark file.
        /// </summary>
        public static ImageSource ConfigurationDialogQuestionConfirmIconUri => new System.Windows.Media.Imaging.BitmapImage(ConfigDeleteQuestionIconUri);

        /// <summary>
        /// Uses IconError.png, a different file from the 96x96 error image behind
        /// AssayProfileErrorIconUri. The same holds for the two warning icons.
        /// </summary>
        public static ImageSource ErrorIconUri => new System.Windows.Media.Imaging.BitmapImage(ErrorIconUriField);
        public static ImageSource WarningIconUri => new System.Windows.Media.Imaging.BitmapImage(WarningIconPackUri);
        /// <summary>
        /// The four target-profile arrows come in enabled and disabled pairs, each with its own
        /// file.
        /// </summary>
        public static ImageSource TargetProfileKeyMoveDownArrow_Disabled => new System.Windows.Media.Imaging.BitmapImage(TargetProfileKeyMoveDownArrowDisabledIconUri);
        public static ImageSource TargetProfileKeyMoveDownArrow_Enabled => new System.Windows.Media.Imaging.BitmapImage(TargetProfileKeyMoveDownArrowEnabledIconUri);
        public static ImageSource TargetProfileKeyMoveUpArrow_Disabled => new System.Windows.Media.Imaging.BitmapImage(TargetProfileKeyMoveUpArrowDisabledIconUri);
        public static ImageSource TargetProfileKeyMoveUpArrow_Enabled => new System.Windows.Media.Imaging.BitmapImage(TargetProfileKeyMoveUpArrowEnabledIconUri);

        /// <summary>
        /// This and the next two properties return the stored Uri, not an image, so repeated reads
        /// give one shared Uri object.
        /// </summary>
        public static System.Uri UnclearIconQuestionUri => AnalysisFlagUnknownIconUri;

        public static System.Uri InvalidIconExclamationUri => AnalysisFlagInvalidIconUri;
        public static System.Uri AnalysisPendingIconUri => AnalysisPendingIconPackUri;
        /// <summary>
        /// The grid navigation arrows pair up as enabled and disabled for each direction. The
        /// disabled left arrow reads its path from the oddly named ButtonLeftArrowIconUri field.
        /// </summary>
        public static ImageSource ButtonRightArrowEnabled => new System.Windows.Media.Imaging.BitmapImage(GridNavigationRightButtonIconPackUri);
        public static ImageSource ButtonRightArrowDisabled => new System.Windows.Media.Imaging.BitmapImage(GridNavigationDisabledRightButtonIconUri);
        public static ImageSource ButtonLeftArrowEnabled => new System.Windows.Media.Imaging.BitmapImage(GridNavigationLeftButtonIconPackUri);
        public static ImageSource ButtonLeftArrowDisabled => new System.Windows.Media.Imaging.BitmapImage(ButtonLeftArrowIconUri);

        /// <summary>
        /// Built from the Media/Progress partial-unclear file on every read.
        /// </summary>
        public static ImageSource PartialIcon => new System.Windows.Media.Imaging.BitmapImage(AnalysisPartialUnclearIconUri);

        /// <summary>
        /// Shows the same file as InvalidIconExclamationUri, but returns a new image instead of a
        /// Uri.
        /// </summary>
        public static ImageSource FailedIcon => new System.Windows.Media.Imaging.BitmapImage(AnalysisFailedIconUri);
        public static ImageSource ArrowIconUri => new System.Windows.Media.Imaging.BitmapImage(ConfigurationSelectionIconUri);

        /// <summary>
        /// LockedIcon and LockedIconUri below read the same field, so the image and the Uri always
        /// match.
        /// </summary>
        public static ImageSource LockedIcon => new System.Windows.Media.Imaging.BitmapImage(LockedIconIconUri);
        public static ImageSource ImportedIcon => new System.Windows.Media.Imaging.BitmapImage(ImportedIconUri);

        /// <summary>
        /// Returns the stored Uri, not an image.
        /// </summary>
        public static System.Uri LockedIconUri => LockedIconIconUri;

        /// <summary>
        /// Builds from the 512x512 dummy file.
        /// </summary>
        public static ImageSource DummyLogo => new System.Windows.Media.Imaging.BitmapImage(DummyLogoIconPackUri);
        /// <summary>
        /// The small, report and full logos are three separate files, each built into a new image
        /// on every read.
        /// </summary>
        public static ImageSource RalsatraSmallLogo => new System.Windows.Media.Imaging.BitmapImage(RalsatraSmallLogoIconUri);
        public static ImageSource RalsatraReportLogo => new System.Windows.Media.Imaging.BitmapImage(RalsatraReportLogoIcon);
        public static ImageSource RalsatraLogo => new System.Windows.Media.Imaging.BitmapImage(RalsatraLogoIconUri);

        public static ImageSource LogOnModeUDT => new System.Windows.Media.Imaging.BitmapImage(LogOnModeUDTIconPackUri);
        /// <summary>
        /// Built from the gray closed-lode logo file.
        /// </summary>
        public static ImageSource LogOnModeClosed => new System.Windows.Media.Imaging.BitmapImage(RalsatraLogoLodeClosedGrayJpgPackUri);
        /// <summary>
        /// This and the next two properties wrap logooff1, logooff2 and logooff3 in turn. Despite
        /// their Uri suffix, all three return images.
        /// </summary>
        public static ImageSource StatusBarLogOffButtonEnabledIconUri => new System.Windows.Media.Imaging.BitmapImage(LogOffButtonEnabledIcon);
        public static ImageSource StatusBarLogOffButtonDisabledIconUri => new System.Windows.Media.Imaging.BitmapImage(LogOffButtonDisabledIcon);
        public static ImageSource StatusBarLogOffButtonHoverIconUri => new System.Windows.Media.Imaging.BitmapImage(LogOffButtonHoverIcon);

        /// <summary>
        /// New image on each read, built from the Media/SetUp approval file.
        /// </summary>
        public static ImageSource AssaySelectionApprovalUnsaved => new System.Windows.Media.Imaging.BitmapImage(AssaySelectionApprovalUnsavedPackUri);

        /// <summary>
        /// Four separate files cover the up and down moves, each in an enabled and a disabled
        /// state.
        /// </summary>
        public static ImageSource SetupAssaysMoveAssayUpEnabled => new System.Windows.Media.Imaging.BitmapImage(MoveAssayUpEnabled);
        public static ImageSource SetupAssaysMoveAssayUpDisabled => new System.Windows.Media.Imaging.BitmapImage(MoveAssayUpDisabledIcon);
        public static ImageSource SetupAssaysMoveAssayDownEnabled => new System.Windows.Media.Imaging.BitmapImage(MoveAssayDownEnabled);
        public static ImageSource SetupAssaysMoveAssayDownDisabled => new System.Windows.Media.Imaging.BitmapImage(MoveAssayDownDisabled);

        /// <summary>
        /// Returns the same picture as ButtonRightArrowDisabled, because both fields name one file.
        /// </summary>
        public static ImageSource PreferredCyclerIcon => new System.Windows.Media.Imaging.BitmapImage(PreferredCyclerIconPackUri);

        /// <summary>
        /// Unlike the properties above, this returns the cached instance built at type
        /// initialisation instead of a new image.
        /// </summary>
        public static ImageSource LineStyleThickDashed => LineStyleThickDashedImage;

        /// <summary>
        /// Returns the shared instance. Changing it changes it for every user.
        /// </summary>
        public static ImageSource LineStyleThickDotted => LineStyleThickDottedImage;

        /// <summary>
        /// Returns the shared instance.
        /// </summary>
        public static ImageSource LineStyleThickSolid => LineStyleThickSolidImage;

        /// <summary>
        /// Returns the shared instance built from the thin dashed file.
        /// </summary>
        public static ImageSource LineStyleThinDashed => LineStyleThinDashedImage;

        /// <summary>
        /// Returns the shared instance built from the thin dotted file.
        /// </summary>
        public static ImageSource LineStyleThinDotted => LineStyleThinDottedImage;

        /// <summary>
        /// The last of the six shared line-style images. Any new line style needs both a Uri field
        /// and an image field placed after it.
        /// </summary>
        public static ImageSource LineStyleThinSolid => LineStyleThinSolidImage;
        #endregion
    }
}
