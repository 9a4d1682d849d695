/// <summary>
/// Const strings are copied into referencing code at compile time, so a change here reaches other
/// assemblies only when they are rebuilt.
/// </summary>
internal sealed class ThisAssembly {
    internal const string AssemblyProduct = "Rotor-Gene AssayManager";
    internal const string AssemblyVersion = "2.1.1.0";
    internal const string AssemblyFileVersion = "2.1.1.1";
    internal const string AssemblyInformationalVersion = "2.1.1.125";
    internal const string AssemblyCompany = "RALSATRA GmbH, Hilden, Germany";
    internal const string AssemblyTitle = "Rotor-Gene AssayManager";
    internal const string AssemblyCopyright = "Copyright © 2019 RALSATRA GmbH, Hilden, Germany";
    internal const string AssemblyDescription = "";
    internal const string AssemblyConfiguration = "";
    internal const string AssemblyTrademark = "";
    internal const string AssemblyCulture = "";
    internal const string BuildTimestamp = "Tue Apr 09 13:14:31 CEST 2019";
    internal const string BuildNumber = "125";
    internal const string SourceDate = "2019/01/30 02:53:00";
    internal const string BuildId = "60684";

    /// <summary>
    /// Private so the type is never instantiated; only its constants are read.
    /// </summary>
    private ThisAssembly() { }
}
