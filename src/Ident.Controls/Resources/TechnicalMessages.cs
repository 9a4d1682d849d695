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
    public class TechnicalMessages {
        
        /// <summary>
        /// Same lazy, shared pattern as in Labels, but this class keeps its own manager, lock
        /// object and culture. Setting Labels.Culture does not change lookups here.
        /// </summary>
        private static global::System.Resources.ResourceManager _resourceManager;
        private static object _internalSyncObject;
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        /// <summary>
        ///   Definiert Schlüsselnamen für alle Ressourcen, die in dieser typisierten Ressourcenklasse enthalten sind.
        /// </summary>
        public class ResourceNames {
            
            public const string Input_Value_Not_Valid = "Input_Value_Not_Valid";
            
            public ResourceNames() {
            }
        }
        
        /// <summary>
        ///   Die für diese Klasse verwendete statischen Schlüsselnamen vom Typ "Ralsatra.ApplicationFramework.Internationalization.MessageKeys".
        /// </summary>
        public class MessageKeys {
            
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _input_Value_Not_Valid;
            
            /// <summary>
            ///   Ruft das für diesen Ressourcenstrom zugeordnete <see cref="Ralsatra.ApplicationFramework.Internationalization.MessageKey"/> "Input_Value_Not_Valid" ab.
            /// </summary>
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey Input_Value_Not_Valid {
                get {
                    return _input_Value_Not_Valid;
                }
            }
            
            public MessageKeys() {
            }
            
            static MessageKeys() {
                // The number 780000 lies outside the 770000–770015 range used by the Labels keys,
                // so the two classes share no number. Running this constructor also creates
                // TechnicalMessages.ResourceManager on first use of MessageKeys.
                _input_Value_Not_Valid = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, "Input_Value_Not_Valid", 780000);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public TechnicalMessages() {
        }
        
        /// <summary>
        ///   Ruft die zwischengespeicherte ResourceManager-Instanz ab, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((_resourceManager == null)) {
                    global::System.Threading.Monitor.Enter(TechnicalMessages.InternalSyncObject);
                    try {
                        if ((_resourceManager == null)) {
                            // The base name must match the embedded TechnicalMessages resources. A
                            // mismatch only shows up on the first GetString call, as
                            // MissingManifestResourceException.
                            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ident.Controls.Resources.TechnicalMessages", typeof(TechnicalMessages).Assembly);
                            global::System.Threading.Interlocked.Exchange(ref _resourceManager, temp);
                        }
                    }
                    finally {
                        global::System.Threading.Monitor.Exit(TechnicalMessages.InternalSyncObject);
                    }
                }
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
            set {
                _resourceCulture = value;
            }
        }
        
        public static string Input_Value_Not_Valid {
            get {
                // Returns null if no culture in the fallback chain holds this key. While Culture
                // is null, the calling thread's CurrentUICulture picks the language.
                return ResourceManager.GetString("Input_Value_Not_Valid", _resourceCulture);
            }
        }
        
        public static object InternalSyncObject {
            get {
                if ((_internalSyncObject == null)) {
                    global::System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new object(), null);
                }
                return _internalSyncObject;
            }
        }
    }
}
