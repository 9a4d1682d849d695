namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// The kinds of cycler (instrument).
    /// </summary>
    public enum CyclerType
    {
        /// <summary>A standard Rotor-Gene Q cycler.</summary>
        RotorGeneQ,

        /// <summary>A Rotor-Gene Q MDx cycler.</summary>
        RotorGeneQMDx
    }
}
