/*
 * Expands the numeric ranges read from a Titles object into bindable lists of entries.
 * StructureMaker gives one TitleAp4File per number in the range, and BookStructure gives
 * BookAp4Files grouped into pages of a fixed size. Both leave the location empty and build a new
 * list on each call.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace CreateLINK
{
    class Helper
    {
        public BindingList<TitleAp4File> StructureMaker(Titles sTitle)
        {
            BindingList<TitleAp4File> sTitleAp4FilesStructureFiles = new BindingList<TitleAp4File>();  // build a new list

            int iStartNumber = sTitle.IStartNumber;
            int iLastNumber = sTitle.ILastNumber;
            string sStartingWord = sTitle.SStartingWord;
            int iLabelNumber = sTitle.IStartLabelNumber;

            // The range is half-open: with IStartNumber 3, ILastNumber 6 and IStartLabelNumber 1
            // this yields the starting word with 1, 2 and 3, and record numbers 3, 4 and 5. If
            // ILastNumber is not above IStartNumber the list is empty.
            for (int i = iStartNumber; i < iLastNumber; i++)
            {
               
                string sLabelnameandNumber = sStartingWord + " " + iLabelNumber;
                TitleAp4File sTitleAP4File = new TitleAp4File(sLabelnameandNumber, "", iStartNumber);
                sTitleAp4FilesStructureFiles.Add(sTitleAP4File);
                // iStartNumber moves in step with i, so each entry's record number equals its loop
                // index.
                iStartNumber++;
                iLabelNumber++;
            }
            return sTitleAp4FilesStructureFiles;
        }


        /// <summary>
        /// Builds entries grouped under pages. The page number starts at IStartLabelNumber, and
        /// labels restart at 1 on each page. With no labels per page the list is empty.
        /// </summary>
        public BindingList<BookAp4Files> BookStructure(Titles sTitle)
        {


            BindingList<BookAp4Files> sBookAp4FilesStructureFiles = new BindingList<BookAp4Files>();  // build a new list

            int iStartNumber = sTitle.IStartNumber;   //RcNumber
            int iLastNumber = sTitle.ILastNumber;

            string sPageLabel = sTitle.SPageLabel;
            string sStartingWord = sTitle.SStartingWord;
            int iNumberOfUnitsPerPage = sTitle.ILabelsOnEachPage;
            int iPageNumber = sTitle.IStartLabelNumber;
           
            for (int iRcNumber = iStartNumber; iRcNumber < iLastNumber && iNumberOfUnitsPerPage > 0; )
            {
                // This loop does not test ILastNumber, so the final page is always filled: with
                // the range 0 to 5 and 2 labels per page, three pages are built with record
                // numbers 0 to 5.
                for (int LabelWithin = 1; LabelWithin <= iNumberOfUnitsPerPage; LabelWithin++)
                {
                    string sPageandNumber = sPageLabel + " " + iPageNumber;
                    string sLabelNameandNumber = sStartingWord + " " + LabelWithin;
                    BookAp4Files sBookStructureFiles = new BookAp4Files(sPageandNumber, sLabelNameandNumber, "", iRcNumber++);
                    sBookAp4FilesStructureFiles.Add(sBookStructureFiles);
                }
                iPageNumber++;
            }
            return sBookAp4FilesStructureFiles;
        }

    }


}
