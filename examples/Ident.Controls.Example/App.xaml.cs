using System.Windows;

namespace Ident.Controls.Example
{
    /// <summary>
    /// The example application that hosts the controls of Ident.Controls.
    /// </summary>
    public partial class App : Application
    {
    }
}
