/*
 * Exposes the curve view's localized labels in two static forms: string properties that look up
 * their text on every read, and MessageKey objects that are built once and each combine a resource
 * manager, a key name and a number. Both forms use one ResourceManager, created on first use and
 * bound to the resource base name Ident.Controls.Resources.Labels in this assembly, so the first
 * read of either form creates it. String lookups use the shared Culture when it is set, and the
 * calling thread's UI culture when it is null. Each key name is written in three places: in
 * ResourceNames, in the MessageKeys static constructor and in one string getter.
 */
namespace Ident.Controls.Resources {
    
    
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse, zum Suchen von lokalisierten Zeichfolgen usw.
    /// </summary>
    // Diese Klasse wurde von einem Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die ResX-Datei und starten Sie dann ResGen
    // erneut, oder erstellen Sie Ihr VS-Projekt neu.
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public class Labels {
        
        /// <summary>
        /// Holds the cached manager. It is null until the first read of ResourceManager, is written
        /// only inside the lock and is never reset, so every caller after that gets the same
        /// instance.
        /// </summary>
        private static global::System.Resources.ResourceManager _resourceManager;
        
        /// <summary>
        /// Lock object that guards the creation of _resourceManager. InternalSyncObject creates it
        /// on demand rather than here, and once it is set it keeps the same instance.
        /// </summary>
        private static object _internalSyncObject;
        
        /// <summary>
        /// Culture override for the string getters. It starts as null, and GetString treats null as
        /// the current thread's CurrentUICulture. Because the field is static, a value set here
        /// applies to lookups on every thread.
        /// </summary>
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        /// <summary>
        ///   Definiert Schlüsselnamen für alle Ressourcen, die in dieser typisierten Ressourcenklasse enthalten sind.
        /// </summary>
        public class ResourceNames {
            
            /// <summary>
            /// Each constant's value equals its own name, so it can be used wherever a compile-time
            /// key string is needed. The value must match the resx entry character for character.
            /// Changing it does not change the separate literals in the MessageKeys constructor or
            /// in the string getters below.
            /// </summary>
            public const string lbl_CurveView_AcqusitionComboboxPrefix = "lbl_CurveView_AcqusitionComboboxPrefix";
            
            public const string lbl_CurveView_Axis_PositionMarkerSuffix = "lbl_CurveView_Axis_PositionMarkerSuffix";
            
            public const string lbl_CurveView_Axis_PositionMarkerSuffixOff = "lbl_CurveView_Axis_PositionMarkerSuffixOff";
            
            public const string lbl_CurveView_ResetZoomButton = "lbl_CurveView_ResetZoomButton";
            
            public const string lbl_CurveView_Submenu_Cancel = "lbl_CurveView_Submenu_Cancel";
            
            public const string lbl_CurveView_Submenu_Deselect = "lbl_CurveView_Submenu_Deselect";
            
            public const string lbl_CurveView_Submenu_Select = "lbl_CurveView_Submenu_Select";
            
            public const string lbl_CurveView_Submenu_Zoom = "lbl_CurveView_Submenu_Zoom";
            
            public const string lbl_CurveView_Title = "lbl_CurveView_Title";
            
            public const string lbl_CurveView_XAxis_Cycles = "lbl_CurveView_XAxis_Cycles";
            
            public const string lbl_CurveView_XAxis_Degrees = "lbl_CurveView_XAxis_Degrees";
            
            public const string lbl_CurveView_YAxis = "lbl_CurveView_YAxis";
            
            public const string lbl_CurveView_ZoomButtonsPrefix = "lbl_CurveView_ZoomButtonsPrefix";
            
            public const string lbl_CurveView_ZoomFactorSuffix = "lbl_CurveView_ZoomFactorSuffix";
            
            public const string lbl_CurveView_ZoomFactorX = "lbl_CurveView_ZoomFactorX";
            
            public const string lbl_CurveView_ZoomFactorY = "lbl_CurveView_ZoomFactorY";
            
            public ResourceNames() {
            }
        }
        
        /// <summary>
        ///   Die für diese Klasse verwendete statischen Schlüsselnamen vom Typ "Ralsatra.ApplicationFramework.Internationalization.MessageKeys".
        /// </summary>
        public class MessageKeys {
            
            /// <summary>
            /// Backing fields for the MessageKey properties. All of them are assigned in the static
            /// constructor below, and the code shown writes them nowhere else.
            /// </summary>
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_AcqusitionComboboxPrefix;
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_Axis_PositionMarkerSuffix;
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_Axis_PositionMarkerSuffixOff;
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_ResetZoomButton;
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_Submenu_Cancel;
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_Submenu_Deselect;
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_Submenu_Select;
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_Submenu_Zoom;
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_Title;
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_XAxis_Cycles;
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_XAxis_Degrees;
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_YAxis;
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_ZoomButtonsPrefix;
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_ZoomFactorSuffix;
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_ZoomFactorX;
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _lbl_CurveView_ZoomFactorY;

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_AcqusitionComboboxPrefix" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_AcqusitionComboboxPrefix {
                // Reading any MessageKeys property first runs the static constructor, so the field
                // is already set by this point. If that constructor threw, every later access to
                // MessageKeys throws TypeInitializationException instead of returning null.
                get {
                    return _lbl_CurveView_AcqusitionComboboxPrefix;
                }
            }

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_Axis_PositionMarkerSuffix" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_Axis_PositionMarkerSuffix {
                get {
                    return _lbl_CurveView_Axis_PositionMarkerSuffix;
                }
            }

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_Axis_PositionMarkerSuffixOff" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_Axis_PositionMarkerSuffixOff {
                get {
                    return _lbl_CurveView_Axis_PositionMarkerSuffixOff;
                }
            }

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_ResetZoomButton" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_ResetZoomButton {
                get {
                    return _lbl_CurveView_ResetZoomButton;
                }
            }

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_Submenu_Cancel" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_Submenu_Cancel {
                get {
                    return _lbl_CurveView_Submenu_Cancel;
                }
            }

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_Submenu_Deselect" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_Submenu_Deselect {
                get {
                    return _lbl_CurveView_Submenu_Deselect;
                }
            }

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_Submenu_Select" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_Submenu_Select {
                get {
                    return _lbl_CurveView_Submenu_Select;
                }
            }

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_Submenu_Zoom" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_Submenu_Zoom {
                get {
                    return _lbl_CurveView_Submenu_Zoom;
                }
            }

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_Title" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_Title {
                get {
                    return _lbl_CurveView_Title;
                }
            }

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_XAxis_Cycles" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_XAxis_Cycles {
                get {
                    return _lbl_CurveView_XAxis_Cycles;
                }
            }

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_XAxis_Degrees" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_XAxis_Degrees {
                get {
                    return _lbl_CurveView_XAxis_Degrees;
                }
            }

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_YAxis" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_YAxis {
                get {
                    return _lbl_CurveView_YAxis;
                }
            }

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_ZoomButtonsPrefix" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_ZoomButtonsPrefix {
                get {
                    return _lbl_CurveView_ZoomButtonsPrefix;
                }
            }

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_ZoomFactorSuffix" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_ZoomFactorSuffix {
                get {
                    return _lbl_CurveView_ZoomFactorSuffix;
                }
            }

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_ZoomFactorX" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_ZoomFactorX {
                get {
                    return _lbl_CurveView_ZoomFactorX;
                }
            }

            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "lbl_CurveView_ZoomFactorY" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey lbl_CurveView_ZoomFactorY {
                get {
                    return _lbl_CurveView_ZoomFactorY;
                }
            }
            
            /// <summary>
            /// Instances hold no data, because every key is static.
            /// </summary>
            public MessageKeys() {
            }
            
            /// <summary>
            /// Runs once per application domain, before the first access to any MessageKeys member.
            /// Each line reads Labels.ResourceManager, so the first key access also creates the
            /// shared resource manager. A failure there aborts initialization of the whole type.
            /// </summary>
            static MessageKeys() {
                // Each key receives the shared manager, its resource name and a number. Here the
                // numbers run from 770000 to 770015 in the order of the names, and
                // TechnicalMessages begins its own at 780000, so every number among the shown keys
                // is distinct.
                _lbl_CurveView_AcqusitionComboboxPrefix = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_AcqusitionComboboxPrefix", 770000);
                _lbl_CurveView_Axis_PositionMarkerSuffix = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_Axis_PositionMarkerSuffix", 770001);
                _lbl_CurveView_Axis_PositionMarkerSuffixOff = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_Axis_PositionMarkerSuffixOff", 770002);
                _lbl_CurveView_ResetZoomButton = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_ResetZoomButton", 770003);
                _lbl_CurveView_Submenu_Cancel = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_Submenu_Cancel", 770004);
                _lbl_CurveView_Submenu_Deselect = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_Submenu_Deselect", 770005);
                _lbl_CurveView_Submenu_Select = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_Submenu_Select", 770006);
                _lbl_CurveView_Submenu_Zoom = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_Submenu_Zoom", 770007);
                _lbl_CurveView_Title = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_Title", 770008);
                _lbl_CurveView_XAxis_Cycles = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_XAxis_Cycles", 770009);
                _lbl_CurveView_XAxis_Degrees = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_XAxis_Degrees", 770010);
                _lbl_CurveView_YAxis = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_YAxis", 770011);
                _lbl_CurveView_ZoomButtonsPrefix = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_ZoomButtonsPrefix", 770012);
                _lbl_CurveView_ZoomFactorSuffix = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_ZoomFactorSuffix", 770013);
                _lbl_CurveView_ZoomFactorX = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_ZoomFactorX", 770014);
                _lbl_CurveView_ZoomFactorY = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Labels.ResourceManager, "lbl_CurveView_ZoomFactorY", 770015);
            }
        }
        
        /// <summary>
        /// The class has only static members, so an instance adds nothing. The attribute only
        /// suppresses a code-analysis warning about this constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public Labels() {
        }
        
        /// <summary>
        ///   Ruft die zwischengespeicherte ResourceManager-Instanz ab, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Path without a lock. The field only ever changes from null to an instance, so
                // once this read sees a value that value is final, and later calls skip the lock
                // entirely.
                if ((_resourceManager == null)) {
                    // Locks on InternalSyncObject, which is itself created without a lock, so the
                    // lock object exists before any thread waits on it.
                    global::System.Threading.Monitor.Enter(Labels.InternalSyncObject);
                    try {
                        // Second check under the lock. Two threads can both see null above and
                        // queue at the lock, and this check stops the second one from building
                        // another manager after the first has stored its own.
                        if ((_resourceManager == null)) {
                            // The base name must match the embedded resource name of the Labels
                            // resx in the assembly that defines Labels. If no neutral resources
                            // exist under that name, GetString throws
                            // MissingManifestResourceException rather than returning null.
                            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ident.Controls.Resources.Labels", typeof(Labels).Assembly);
                            // The manager is fully constructed in temp before Interlocked.Exchange
                            // publishes it with a full memory barrier, so a thread on the
                            // lock-free path never sees a partly initialized object.
                            global::System.Threading.Interlocked.Exchange(ref _resourceManager, temp);
                        }
                    }
                    finally {
                        // The lock is released in finally, so an exception from the
                        // ResourceManager constructor does not leave it held. In that case the
                        // field stays null, and the next read tries to create the manager again.
                        global::System.Threading.Monitor.Exit(Labels.InternalSyncObject);
                    }
                }
                // After the first successful creation, this returns the same instance on every
                // call.
                return _resourceManager;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            // Setting null restores lookup by each thread's CurrentUICulture. Every string getter
            // reads this field afresh, so a change takes effect on the next getter call. The
            // MessageKey objects receive only the manager, not this culture.
            set {
                _resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each string getter looks up its text on every read instead of caching it, so the result
        /// follows the current Culture or UI culture. GetString falls back from the specific
        /// culture through its parent cultures to the neutral resources, and returns null when no
        /// culture contains the key.
        /// </summary>
        public static string lbl_CurveView_AcqusitionComboboxPrefix {
            get {
                // Example: with Culture null and a thread UI culture of de-DE, the lookup tries
                // de-DE, then de, then the neutral resources, and returns the first text it finds
                // for this key.
                return ResourceManager.GetString("lbl_CurveView_AcqusitionComboboxPrefix", _resourceCulture);
            }
        }
        
        public static string lbl_CurveView_Axis_PositionMarkerSuffix {
            get {
                return ResourceManager.GetString("lbl_CurveView_Axis_PositionMarkerSuffix", _resourceCulture);
            }
        }
        
        public static string lbl_CurveView_Axis_PositionMarkerSuffixOff {
            get {
                return ResourceManager.GetString("lbl_CurveView_Axis_PositionMarkerSuffixOff", _resourceCulture);
            }
        }
        
        public static string lbl_CurveView_ResetZoomButton {
            get {
                return ResourceManager.GetString("lbl_CurveView_ResetZoomButton", _resourceCulture);
            }
        }
        
        public static string lbl_CurveView_Submenu_Cancel {
            get {
                return ResourceManager.GetString("lbl_CurveView_Submenu_Cancel", _resourceCulture);
            }
        }
        
        public static string lbl_CurveView_Submenu_Deselect {
            get {
                return ResourceManager.GetString("lbl_CurveView_Submenu_Deselect", _resourceCulture);
            }
        }
        
        public static string lbl_CurveView_Submenu_Select {
            get {
                return ResourceManager.GetString("lbl_CurveView_Submenu_Select", _resourceCulture);
            }
        }
        
        public static string lbl_CurveView_Submenu_Zoom {
            get {
                return ResourceManager.GetString("lbl_CurveView_Submenu_Zoom", _resourceCulture);
            }
        }
        
        public static string lbl_CurveView_Title {
            get {
                return ResourceManager.GetString("lbl_CurveView_Title", _resourceCulture);
            }
        }
        
        public static string lbl_CurveView_XAxis_Cycles {
            get {
                return ResourceManager.GetString("lbl_CurveView_XAxis_Cycles", _resourceCulture);
            }
        }
        
        public static string lbl_CurveView_XAxis_Degrees {
            get {
                return ResourceManager.GetString("lbl_CurveView_XAxis_Degrees", _resourceCulture);
            }
        }
        
        public static string lbl_CurveView_YAxis {
            get {
                return ResourceManager.GetString("lbl_CurveView_YAxis", _resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal here repeats the value of ResourceNames.lbl_CurveView_ZoomButtonsPrefix but
        /// is not linked to it. If the two drift apart, this getter looks up a different key while
        /// the constant still compiles unchanged.
        /// </summary>
        public static string lbl_CurveView_ZoomButtonsPrefix {
            get {
                return ResourceManager.GetString("lbl_CurveView_ZoomButtonsPrefix", _resourceCulture);
            }
        }
        
        public static string lbl_CurveView_ZoomFactorSuffix {
            get {
                return ResourceManager.GetString("lbl_CurveView_ZoomFactorSuffix", _resourceCulture);
            }
        }
        
        public static string lbl_CurveView_ZoomFactorX {
            get {
                return ResourceManager.GetString("lbl_CurveView_ZoomFactorX", _resourceCulture);
            }
        }
        
        public static string lbl_CurveView_ZoomFactorY {
            get {
                return ResourceManager.GetString("lbl_CurveView_ZoomFactorY", _resourceCulture);
            }
        }
        
        public static object InternalSyncObject {
            get {
                // Once the object exists, this null test skips both the allocation and the
                // CompareExchange.
                if ((_internalSyncObject == null)) {
                    // CompareExchange stores the new object only while the field is still null.
                    // When several threads race, exactly one object is kept, the rest are
                    // discarded, and every caller ends up locking on the kept one.
                    global::System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new object(), null);
                }
                // Reads the field again instead of returning the object allocated above, so a
                // thread that lost the race returns the winner's object and not its own discarded
                // one.
                return _internalSyncObject;
            }
        }
    }
}
