/*
 * Pairs a text note formula with general text note settings, and assigning the formula runs its
 * SynchronizeSelectedWithAvailabale step right away.
 */
namespace VelraVio.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public  class MainTextNoteSettings
    {
        VelraVio.WorkshopDrawings.TextNote.TextNoteFormula.TextNoteFormula _formula;
        /// <summary>
        /// Генератор автоматического ввода
        /// </summary>
        public VelraVio.WorkshopDrawings.TextNote.TextNoteFormula.TextNoteFormula Formula
        {
            get { return _formula; }
            // Every assignment triggers that call, while assigning null skips it and only clears
            // the field.
            set { _formula = value; _formula?.SynchronizeSelectedWithAvailabale(); }
        }

        public VelraVio.WorkshopDrawings.TextNote.TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
