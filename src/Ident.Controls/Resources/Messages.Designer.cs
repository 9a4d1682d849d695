#pragma warning disable 0108
namespace Ident.Controls.Resources
{
    using System.Diagnostics.CodeAnalysis;
    using Ralsatra.ApplicationFramework.Internationalization;

    /// <summary>Strongly typed class to access the message ResourceManager.</summary>
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    [System.CodeDom.Compiler.GeneratedCode("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Messages
    {
        /// <summary>Resource Manager.</summary>
        static private global::System.Resources.ResourceManager _resourceManager;

        private static object _internalSyncObject;
        static private global::System.Globalization.CultureInfo _resourceCulture;
        
        /// <summary>Creates a new instance of the class.</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public Messages()
        {
        }

        /// <summary>
        /// Gets an internal sync object used for synchronizing internal 
        /// object creation.
        /// </summary>
        public static object InternalSyncObject
        {
            get
            {
                if (_internalSyncObject == null)
                {
                    System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new object(), null);
                }

                return _internalSyncObject;
            }
        }

        /// <summary>Returns the ResourceManager for Messages.</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    System.Threading.Monitor.Enter(InternalSyncObject);
                    try
                    {
                        if (_resourceManager == null)
                        {
                            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(
                                "Ident.Controls.Resources.Messages",
                                typeof(Messages).Assembly);
                            System.Threading.Interlocked.Exchange(ref _resourceManager, temp);
                        }
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(InternalSyncObject);
                    }
                }
                return _resourceManager; 
            }
        }
        
        /// <summary>
        /// Gets or sets the culture that the messages should be resolved to.
        /// This overrides the thread's Current UI Culture. A null value will allow
        /// the messages to be resolved to the thread's Current UI Culture
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return _resourceCulture;
            }
            set
            {
                _resourceCulture = value;
            }
        }

        #region Resource strings properties

        public static string CurveToolTip_Assay
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.CurveToolTip_Assay, _resourceCulture);
            }
        }

        public static string CurveToolTip_ID
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.CurveToolTip_ID, _resourceCulture);
            }
        }

        public static string CurveToolTip_Tube
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.CurveToolTip_Tube, _resourceCulture);
            }
        }

        public static string CurveToolTip_Type
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.CurveToolTip_Type, _resourceCulture);
            }
        }

        public static string Logarithmic_Value
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.Logarithmic_Value, _resourceCulture);
            }
        }

        public static string NextCalibrationDateConverter_DateExpired_msg
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.NextCalibrationDateConverter_DateExpired_msg, _resourceCulture);
            }
        }

        public static string NextCalibrationDateConverter_NoDateSpecified_msg
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.NextCalibrationDateConverter_NoDateSpecified_msg, _resourceCulture);
            }
        }

        public static string NextCalibrationDateConverter_Standard_msg
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.NextCalibrationDateConverter_Standard_msg, _resourceCulture);
            }
        }

        public static string SerialNumberTostringConverter_Standard_msg
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.SerialNumberTostringConverter_Standard_msg, _resourceCulture);
            }
        }
        #endregion

        #region Resource strings list

        /// <summary>
        /// These resource names provides access to messages defined in the ".resx" file.
        /// </summary>
        public class ResourceNames
        {
            public const string CurveToolTip_Assay = "CurveToolTip_Assay";
            public const string CurveToolTip_ID = "CurveToolTip_ID";
            public const string CurveToolTip_Tube = "CurveToolTip_Tube";
            public const string CurveToolTip_Type = "CurveToolTip_Type";
            public const string Logarithmic_Value = "Logarithmic_Value";
            public const string NextCalibrationDateConverter_DateExpired_msg = "NextCalibrationDateConverter_DateExpired_msg";
            public const string NextCalibrationDateConverter_NoDateSpecified_msg = "NextCalibrationDateConverter_NoDateSpecified_msg";
            public const string NextCalibrationDateConverter_Standard_msg = "NextCalibrationDateConverter_Standard_msg";
            public const string SerialNumberTostringConverter_Standard_msg = "SerialNumberTostringConverter_Standard_msg";
        }
        #endregion
        #region Message keys list

        /// <summary>
        /// These message keys are used as parameter to MessageArgs, MessagePanelArgs,
        /// DialogArgs and WizardDialogArgs. It provides access to messages defined in
        /// the ".resx" file AND also references a message id defined in the database.
        /// </summary>
        public class MessageKeys
        {
            #region Message keys as static members
            private static readonly MessageKey nextCalibrationDateExpiredKey = new MessageKey(ResourceManager, ResourceNames.NextCalibrationDateConverter_DateExpired_msg, 970000);
            private static readonly MessageKey nextCalibrationNoDateSpecifiedKey = new MessageKey(ResourceManager, ResourceNames.NextCalibrationDateConverter_NoDateSpecified_msg, 970001);
            private static readonly MessageKey nextCalibrationStandardKey = new MessageKey(ResourceManager, ResourceNames.NextCalibrationDateConverter_Standard_msg, 970002);
            private static readonly MessageKey serialNumberStandardKey = new MessageKey(ResourceManager, ResourceNames.SerialNumberTostringConverter_Standard_msg, 970003);
            private static readonly MessageKey curveToolTipTypeKey = new MessageKey(ResourceManager, ResourceNames.CurveToolTip_Type, 970005);
            private static readonly MessageKey curveToolTipIdKey = new MessageKey(ResourceManager, ResourceNames.CurveToolTip_ID, 970006);
            private static readonly MessageKey curveToolTipTubeKey = new MessageKey(ResourceManager, ResourceNames.CurveToolTip_Tube, 970004);
            private static readonly MessageKey curveToolTipAssayKey = new MessageKey(ResourceManager, ResourceNames.CurveToolTip_Assay, 970007);
            private static readonly MessageKey logarithmicValueKey = new MessageKey(ResourceManager, ResourceNames.Logarithmic_Value, 970009);
            #endregion

            #region Message keys properties

            public static MessageKey NextCalibrationDateConverter_DateExpired_msg
            {
                get
                {
                    return nextCalibrationDateExpiredKey;
                }
            }

            public static MessageKey NextCalibrationDateConverter_NoDateSpecified_msg
            {
                get
                {
                    return nextCalibrationNoDateSpecifiedKey;
                }
            }

            public static MessageKey NextCalibrationDateConverter_Standard_msg
            {
                get
                {
                    return nextCalibrationStandardKey;
                }
            }

            public static MessageKey SerialNumberTostringConverter_Standard_msg
            {
                get
                {
                    return serialNumberStandardKey;
                }
            }

            public static MessageKey CurveToolTip_Type
            {
                get
                {
                    return curveToolTipTypeKey;
                }
            }

            public static MessageKey CurveToolTip_ID
            {
                get
                {
                    return curveToolTipIdKey;
                }
            }

            public static MessageKey CurveToolTip_Tube
            {
                get
                {
                    return curveToolTipTubeKey;
                }
            }

            public static MessageKey CurveToolTip_Assay
            {
                get
                {
                    return curveToolTipAssayKey;
                }
            }

            public static MessageKey Logarithmic_Value
            {
                get
                {
                    return logarithmicValueKey;
                }
            }
            #endregion
        }
        #endregion
    }
}
#pragma warning restore 0108
