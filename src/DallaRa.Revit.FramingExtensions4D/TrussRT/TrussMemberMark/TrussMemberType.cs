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
        [LocalizedAttributeSplitExtensions("labelInvalid", "Invalid")]
        Invalid,
        /// <summary>
        ///     The member type is a top chord.
        /// </summary>
        [LocalizedAttributeSplitExtensions("labelTopChord", "Top Chord")]
        TopChord,
        /// <summary>
        ///     The member type is a bottom chord.
        /// </summary>
        [LocalizedAttributeSplitExtensions("labelBottomChord", "Bottom Chord")]
        BottomChord,
        /// <summary>
        ///     The member type is a vertical web.
        /// </summary>
        [LocalizedAttributeSplitExtensions("labelVerticalWeb", "Vertical Web")]
        VerticalWeb,
        /// <summary>
        ///     The member type is a diagonal web.
        /// </summary>
        [LocalizedAttributeSplitExtensions("labelDiagonalWeb", "Diagonal Web")]
        DiagonalWeb,
    }
}
