namespace CreateLINK
{
    /// <summary>
    /// The settings of one publication type: its reference numbers run from IStartNumber up to
    /// ILastNumber, and its sound spots are named SStartingWord plus a number from
    /// IStartLabelNumber. A Book title also gives its page word and the labels on each page.
    /// </summary>
    class Titles
    {
        /// <summary>
        /// A Label title, e.g. ("SET A", "", "Label", 31001, 31091, 1, 91, "Label", "Small Circles").
        /// </summary>
        public Titles(string sTitlesName, string sLanguage, string sPublicationType, int iStartNumber, int iLastNumber,
            int iStartLabelNumber, int iLastLabelNumber, string sStartingWord, string sTitleType)
        {
            STitlesName = sTitlesName;
            SPublicationType = sPublicationType;
            IStartNumber = iStartNumber;
            ILastNumber = iLastNumber;
            IStartLabelNumber = iStartLabelNumber;
            SStartingWord = sStartingWord;
            STitleType = sTitleType;
        }

        /// <summary>
        /// A Book title, e.g. ("My Talking PhotoBook", "", 33801, 33848, 1, 47, "Label", "Book", 12, "Page", 2, "Book").
        /// </summary>
        public Titles(string sTitlesName, string sLanguage, int iStartNumber, int iLastNumber, int iStartLabelNumber,
            int iLastLabelNumber, string sStartingWord, string sTitleType, int iLabelsOnEachPage, string sPageLabel,
            int iPagesPerSpread, string sPublicationType)
            : this(sTitlesName, sLanguage, sPublicationType, iStartNumber, iLastNumber, iStartLabelNumber,
                iLastLabelNumber, sStartingWord, sTitleType)
        {
            ILabelsOnEachPage = iLabelsOnEachPage;
            SPageLabel = sPageLabel;
        }

        #region props

        public string STitlesName { get; private set; }
        public string STitleType { get; private set; }
        public string SPublicationType { get; private set; }
        public int IStartNumber { get; private set; }
        public int ILastNumber { get; private set; }
        public string SStartingWord { get; private set; }
        public int IStartLabelNumber { get; private set; }
        public string SPageLabel { get; private set; }
        public int ILabelsOnEachPage { get; private set; }

        #endregion
    }
}
