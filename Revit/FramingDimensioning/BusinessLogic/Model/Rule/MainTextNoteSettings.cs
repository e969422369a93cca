/*
 * Stores a main text note's formula and general settings, and runs
 * SynchronizeSelectedWithAvailabale on each non-null formula assigned.
 */
using WelleZa.WorkshopDrawings.TextNote;
using WelleZa.WorkshopDrawings.TextNote.TextNoteFormula;

namespace WelleZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        TextNoteFormula _formula;
        public TextNoteFormula Formula
        {
            get { return _formula; }
            set
            {
                _formula = value;
                // Assigning null clears the field and skips the sync call.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }
        public TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
