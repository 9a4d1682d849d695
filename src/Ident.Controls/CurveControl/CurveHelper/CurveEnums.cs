/*
 * Declares two enumerations: line dash styles and scale representation options, each with three
 * members.
 */
namespace Ident.Controls.CurveControl.CurveHelper
{
    public enum LineDashStyle
    {
        Solid,
        Dotted,
        Dashed
    }

    public enum ScaleRepresentation
    {
        None,
        Linear,
        Logarithmic10
    }
}
