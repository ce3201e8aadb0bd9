namespace De.Selmerex.Editor.Selector
{
    /// <summary>
    /// Wenn ein Objekt/Objekte ausgewählt wurde, wird ein Event gefeuert
    /// </summary>
    public class SelectedEventArgs
    {
        private SelectorMode mySelectorModus;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="aSelectorModus"></param>
        public SelectedEventArgs(SelectorMode aSelectorModus)
        {
            mySelectorModus = aSelectorModus;
        }

        /// <summary>
        /// Eigenschaft für den Auswahlmodus
        /// </summary>
        public SelectorMode SelectModus
        {
            get { return mySelectorModus; }
        }
    }
}
