namespace Ident.Controls.Icons.Cycler
{
    /// <summary>
    /// The absolute pack uris of the cycler icons in the resources library.
    /// </summary>
    public static class CyclerIconPaths
    {
        /// <summary>The folder of the cycler icons.</summary>
        private const string CyclerIconFolder = "pack://application:,,,/Ident.ResourcesLibrary;component/Icons/Cycler/";

        /// <summary>The path of the cycler active icon.</summary>
        public const string CyclerActiveIconPath = CyclerIconFolder + "Cycler_Active.png";

        /// <summary>The path of the cycler enabled icon.</summary>
        public const string CyclerEnabledIconPath = CyclerIconFolder + "Cycler_Enabled.png";

        /// <summary>The path of the cycler disabled icon.</summary>
        public const string CyclerDisabledIconPath = CyclerIconFolder + "Cycler_Disabled.png";

        /// <summary>The path of the cycler completed icon.</summary>
        public const string CyclerCompletedIconPath = CyclerIconFolder + "Cycler_Completed.png";

        /// <summary>The path of the cycler error icon.</summary>
        public const string CyclerErrorIconPath = CyclerIconFolder + "Cycler_Error.png";

        /// <summary>The path of the cycler unregistered icon.</summary>
        public const string CyclerUnregisteredIconPath = CyclerIconFolder + "Cycler_Unregistered.png";

        /// <summary>The path of the status completed icon.</summary>
        public const string StatusCompletedIconPath = CyclerIconFolder + "Status_Completed.png";

        /// <summary>The path of the status completed active icon.</summary>
        public const string StatusCompletedActiveIconPath = CyclerIconFolder + "Status_Completed_Active.png";

        /// <summary>The path of the status error icon.</summary>
        public const string StatusErrorIconPath = CyclerIconFolder + "Status_Error.png";

        /// <summary>The path of the status error active icon.</summary>
        public const string StatusErrorActiveIconPath = CyclerIconFolder + "Status_Error_Active.png";

        /// <summary>The path of the status calibration required icon.</summary>
        public const string StatusCalibrationRequiredIconPath = CyclerIconFolder + "Status_CalibrationRequired.png";

        /// <summary>The path of the status unplugged active icon.</summary>
        public const string StatusUnpluggedActiveIconPath = CyclerIconFolder + "Status_Unplugged_Active.png";

        /// <summary>The path of the status unplugged passive icon.</summary>
        public const string StatusUnpluggedPassiveIconPath = CyclerIconFolder + "Status_Unplugged_Passive.png";

        /// <summary>The path of the cycler MDx completed icon.</summary>
        public const string CyclerMDxCompletedIconPath = CyclerIconFolder + "CyclerMDx_Completed.png";

        /// <summary>The path of the cycler MDx disabled icon.</summary>
        public const string CyclerMDxDisabledIconPath = CyclerIconFolder + "CyclerMDx_Disabled.png";

        /// <summary>The path of the cycler MDx enabled icon.</summary>
        public const string CyclerMDxEnabledIconPath = CyclerIconFolder + "CyclerMDx_Enabled.png";

        /// <summary>The path of the cycler MDx error icon.</summary>
        public const string CyclerMDxErrorIconPath = CyclerIconFolder + "CyclerMDx_Error.png";

        /// <summary>The path of the cycler MDx active icon.</summary>
        public const string CyclerMDxActiveIconPath = CyclerIconFolder + "CyclerMDx_Active.png";
    }
}
