namespace Ident.Controls.CurveControl.EventArguments
{
    using System;

    /// <summary>
    /// The arguments of the event raised when the pan offset or the zoom factor of the chart changes.
    /// </summary>
    public class PanZoomEventArgs : EventArgs
    {
    }
}
