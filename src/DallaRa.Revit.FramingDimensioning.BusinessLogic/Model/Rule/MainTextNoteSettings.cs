/*
 * Pairs a text note formula with general text note settings, calling
 * SynchronizeSelectedWithAvailabale on each non-null formula assigned.
 */
using DallaRa.WorkshopDrawings.TextNote;
using DallaRa.WorkshopDrawings.TextNote.TextNoteFormula;

namespace DallaRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        private TextNoteFormula _formula;
        public TextNoteFormula Formula
        {
            get => _formula;
            set
            {
                _formula = value;
                // A null formula is stored without the call, so clearing the property is allowed.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }
        public TextNoteGeneralSettings TextNoteSettings { get; set; }   
    }
}
