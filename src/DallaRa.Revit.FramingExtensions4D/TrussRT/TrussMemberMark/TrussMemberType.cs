namespace DallaRa.Revit.FramingExtensions4D.TrussRT.TrussMemberMark
{
    using DallaRa.SplitExtentions.HelperClasses;

    /// <summary>
    ///     Enumeration for the different types a truss member can be.
    /// </summary>
    public enum TrussMemberType
    {
        /// <summary>
        ///     The member type is not valid.
        /// </summary>
        [Localized("labelInvalid", "Invalid")]
        Invalid,
        /// <summary>
        ///     The member type is a top chord.
        /// </summary>
        [Localized("labelTopChord", "Top Chord")]
        TopChord,
        /// <summary>
        ///     The member type is a bottom chord.
        /// </summary>
        [Localized("labelBottomChord", "Bottom Chord")]
        BottomChord,
        /// <summary>
        ///     The member type is a vertical web.
        /// </summary>
        [Localized("labelVerticalWeb", "Vertical Web")]
        VerticalWeb,
        /// <summary>
        ///     The member type is a diagonal web.
        /// </summary>
        [Localized("labelDiagonalWeb", "Diagonal Web")]
        DiagonalWeb,
    }
}
