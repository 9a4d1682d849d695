namespace Ident.Controls.Icons.Cycler
{
    using System;

    
    /// <summary>
    /// Exposes the icon uris used by the cycler selector.
    /// </summary>
    
    public static class CyclerSelectorIconPaths
    {
        static CyclerSelectorIconPaths()
        {
            CyclerActiveIconUri = new Uri(WingdingPathNavigator.CyclerActiveIconPath);
            CyclerEnabledIconUri = new Uri(WingdingPathNavigator.CyclerEnabledIconPath);
            CyclerDisabledIconUri = new Uri(WingdingPathNavigator.CyclerDisabledIconPath);
            CyclerCompletedIconUri = new Uri(WingdingPathNavigator.CyclerCompletedIconPath);
            CyclerErrorIconUri = new Uri(WingdingPathNavigator.CyclerErrorIconPath);
            CyclerUnregisteredIconUri = new Uri(WingdingPathNavigator.CyclerUnregisteredIconPath);
            StatusCompletedIconUri = new Uri(WingdingPathNavigator.StatusCompletedIconPath);
            StatusCompletedActiveIconUri = new Uri(WingdingPathNavigator.StatusCompletedActiveIconPath);
            StatusErrorIconUri = new Uri(WingdingPathNavigator.StatusErrorIconPath);
            StatusErrorActiveIconUri = new Uri(WingdingPathNavigator.StatusErrorActiveIconPath);
            StatusCalibrationRequiredIconUri = new Uri(WingdingPathNavigator.StatusCalibrationRequiredIconPath);
            StatusUnpluggedActiveIconUri = new Uri(WingdingPathNavigator.StatusUnpluggedActiveIconPath);
            StatusUnpluggedPassiveIconUri = new Uri(WingdingPathNavigator.StatusUnpluggedPassiveIconPath);
            CyclerMDxCompletedIconUri = new Uri(WingdingPathNavigator.CyclerMDxCompletedIconPath);
            CyclerMDxDisabledIconUri = new Uri(WingdingPathNavigator.CyclerMDxDisabledIconPath);
            CyclerMDxEnabledIconUri = new Uri(WingdingPathNavigator.CyclerMDxEnabledIconPath);
            CyclerMDxErrorIconUri = new Uri(WingdingPathNavigator.CyclerMDxErrorIconPath);
            CyclerMDxActiveIconUri = new Uri(WingdingPathNavigator.CyclerMDxActiveIconPath);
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
