namespace Ident.Controls.Icons.Cycler
{
    using System;

    
    /// <summary>
    /// Exposes the icon uris used by the cycler selector.
    /// </summary>
    
    public static class CyclerSelectorIconPaths
    {
        /// <summary>
        /// Runs once, before the first read of any property. If any path fails to parse as a Uri,
        /// the type initializer fails and every later read of this class throws
        /// TypeInitializationException, so one bad constant in CyclerIconPaths disables all cycler
        /// icons at once.
        /// </summary>
        static CyclerSelectorIconPaths()
        {
            // Each property mirrors one constant of CyclerIconPaths and is assigned only here. The
            // setters are private, so the values never change after this runs, and a property
            // added without a line here stays null. The strings are absolute pack uris, so these
            // Uri objects need no base to resolve.
            CyclerActiveIconUri = new Uri(CyclerIconPaths.CyclerActiveIconPath);
            CyclerEnabledIconUri = new Uri(CyclerIconPaths.CyclerEnabledIconPath);
            CyclerDisabledIconUri = new Uri(CyclerIconPaths.CyclerDisabledIconPath);
            CyclerCompletedIconUri = new Uri(CyclerIconPaths.CyclerCompletedIconPath);
            CyclerErrorIconUri = new Uri(CyclerIconPaths.CyclerErrorIconPath);
            CyclerUnregisteredIconUri = new Uri(CyclerIconPaths.CyclerUnregisteredIconPath);
            StatusCompletedIconUri = new Uri(CyclerIconPaths.StatusCompletedIconPath);
            StatusCompletedActiveIconUri = new Uri(CyclerIconPaths.StatusCompletedActiveIconPath);
            StatusErrorIconUri = new Uri(CyclerIconPaths.StatusErrorIconPath);
            StatusErrorActiveIconUri = new Uri(CyclerIconPaths.StatusErrorActiveIconPath);
            StatusCalibrationRequiredIconUri = new Uri(CyclerIconPaths.StatusCalibrationRequiredIconPath);
            StatusUnpluggedActiveIconUri = new Uri(CyclerIconPaths.StatusUnpluggedActiveIconPath);
            StatusUnpluggedPassiveIconUri = new Uri(CyclerIconPaths.StatusUnpluggedPassiveIconPath);
            // The MDx icons follow the same one-to-one rule as the plain cycler icons; keep both
            // lists in step with CyclerIconPaths when a state is added.
            CyclerMDxCompletedIconUri = new Uri(CyclerIconPaths.CyclerMDxCompletedIconPath);
            CyclerMDxDisabledIconUri = new Uri(CyclerIconPaths.CyclerMDxDisabledIconPath);
            CyclerMDxEnabledIconUri = new Uri(CyclerIconPaths.CyclerMDxEnabledIconPath);
            CyclerMDxErrorIconUri = new Uri(CyclerIconPaths.CyclerMDxErrorIconPath);
            CyclerMDxActiveIconUri = new Uri(CyclerIconPaths.CyclerMDxActiveIconPath);
        }

        /// <summary>
        /// Gets the cycler active icon uri.
        /// </summary>
        public static Uri CyclerActiveIconUri { get; private set; }

        /// <summary>
        /// Gets the cycler enabled icon uri.
        /// </summary>
        public static Uri CyclerEnabledIconUri { get; private set; }

        /// <summary>
        /// Gets the cycler disabled icon uri.
        /// </summary>
        public static Uri CyclerDisabledIconUri { get; private set; }

        /// <summary>
        /// Gets the cycler completed icon uri.
        /// </summary>
        public static Uri CyclerCompletedIconUri { get; private set; }

        /// <summary>
        /// Gets the cycler error icon uri.
        /// </summary>
        public static Uri CyclerErrorIconUri { get; private set; }

        /// <summary>
        /// Gets the cycler unregistered icon uri.
        /// </summary>
        public static Uri CyclerUnregisteredIconUri { get; private set; }

        /// <summary>
        /// Gets the status completed icon uri.
        /// </summary>
        public static Uri StatusCompletedIconUri { get; private set; }

        /// <summary>
        /// Gets the status completed active icon uri.
        /// </summary>
        public static Uri StatusCompletedActiveIconUri { get; private set; }

        /// <summary>
        /// Gets the status error icon uri.
        /// </summary>
        public static Uri StatusErrorIconUri { get; private set; }

        /// <summary>
        /// Gets the status error active icon uri.
        /// </summary>
        public static Uri StatusErrorActiveIconUri { get; private set; }

        /// <summary>
        /// Gets the StatusCalibrationRequired icon uri.
        /// </summary>
        public static Uri StatusCalibrationRequiredIconUri { get; private set; }

        /// <summary>
        /// Gets the status unplugged active icon uri.
        /// </summary>
        public static Uri StatusUnpluggedActiveIconUri { get; private set; }

        /// <summary>
        /// Gets the status unplugged passive icon uri.
        /// </summary>
        public static Uri StatusUnpluggedPassiveIconUri { get; private set; }

        /// <summary>
        /// Gets the cycler MDx completed icon uri.
        /// </summary>
        public static Uri CyclerMDxCompletedIconUri { get; private set; }

        /// <summary>
        /// Gets the cycler MDx disabled icon uri.
        /// </summary>
        public static Uri CyclerMDxDisabledIconUri { get; private set; }

        /// <summary>
        /// Gets the cycler MDx enabled icon uri.
        /// </summary>
        public static Uri CyclerMDxEnabledIconUri { get; private set; }

        /// <summary>
        /// Gets the cycler MDx error icon uri.
        /// </summary>
        public static Uri CyclerMDxErrorIconUri { get; private set; }

        /// <summary>
        /// Gets the cycler MDx Active icon uri.
        /// </summary>
        public static Uri CyclerMDxActiveIconUri { get; private set; }
    }
}
