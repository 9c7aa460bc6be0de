using ElmeTo.WorkshopDrawings.TextNote;
using ElmeTo.WorkshopDrawings.TextNote.TextNoteFormula;

namespace ElmeTo.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// Settings for the main text label on framing drawings.
    /// </summary>
    public class MainTextNoteSettings
    {
        private TextNoteFormula _formula;

        /// <summary>
        /// Текстовая формула. Задаёт, какие параметры комплектовочной модели будут отображены на плане.
        /// </summary>
        public TextNoteFormula Formula
        {
            get { return _formula; }
            set
            {
                _formula = value;
                // Each assignment resyncs the formula's selected items with its available ones; a
                // null formula is stored without syncing.
                _formula?.SynchronizeSelectedWithAvailabale();
            }

        }

        /// <summary>
        /// Общие настройки текстовых примечаний
        /// </summary>
        public TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
