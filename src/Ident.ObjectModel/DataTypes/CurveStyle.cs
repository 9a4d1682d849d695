namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// The line style of a curve. The picker's names stand for the same values as the types that draw them.
    /// </summary>
    public enum CurveStyle
    {
        /// <summary>No style chosen: drawn as a 1 pixel solid line.</summary>
        none = 0,

        /// <summary>1 pixel solid line.</summary>
        Type2 = 2,

        /// <summary>2 pixel solid line.</summary>
        Type3 = 3,

        /// <summary>1 pixel dotted line.</summary>
        Type6 = 6,

        /// <summary>2 pixel dotted line.</summary>
        Type8 = 8,

        /// <summary>1 pixel dashed line.</summary>
        Type9 = 9,

        /// <summary>2 pixel dashed line.</summary>
        Type10 = 10,

        /// <summary>Thin solid line.</summary>
        ThinSolid = Type2,

        /// <summary>Thick solid line.</summary>
        ThickSolid = Type3,

        /// <summary>Thin dotted line.</summary>
        ThinDotted = Type6,

        /// <summary>Thick dotted line.</summary>
        ThickDotted = Type8,

        /// <summary>Thin dashed line.</summary>
        ThinDashed = Type9,

        /// <summary>Thick dashed line.</summary>
        ThickDashed = Type10
    }
}
