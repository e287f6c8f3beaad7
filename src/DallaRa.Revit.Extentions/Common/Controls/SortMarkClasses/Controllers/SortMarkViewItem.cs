namespace DallaRa.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    /// <summary>
    /// View item for mark view collection, which is contains necessary props of element
    /// for mark layouting.
    /// </summary>
    public class SortMarkViewItem
    {
        /// <summary>
        /// Value of current mark
        /// </summary>
        public string CurrentMark { get; set; }

        /// <summary>
        /// Value of new mark
        /// </summary>
        public string NewMark { get; set; }

        /// <summary>
        /// Value of <see cref="BimTreeCore.Models.BimParameterRule.SortMarkId"/>
        /// </summary>
        public string SortMarkId { get; set; }

        /// <summary>
        /// Value of <see cref="BimTreeCore.Models.BimParameterRule.LastSortMarkId"/>
        /// </summary>
        public string LastSortMarkId { get; set; }

        /// <summary>
        /// Value of index that are read from loop temp along element mark.
        /// </summary>
        public string CalculatedSortMarkId { get; set; }

        /// <summary>
        /// Value of last index that are read from loop temp along element mark.
        /// </summary>
        public string LastCalculatedSortMarkId { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Null properties appear as empty text after their labels, so every label is always
            // printed and the summary stays on one comma-separated line. The "Calculated Index"
            // and "Last Calculated Index" labels show CalculatedSortMarkId and
            // LastCalculatedSortMarkId. Keep the label order matched to the values if fields are
            // added or moved, since readers of logs rely on it.
            return $@"CurrentMark : {CurrentMark}, New Mark : {NewMark}, " +
                $@"Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, " +
                $@"Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : " +
                $@"{LastCalculatedSortMarkId}";
        }
    }
}
