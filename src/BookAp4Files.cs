/*
 * Holds one entry of a book layout: the page text, the label text within that page, a location
 * string and a record number, each readable and writable through a plain property.
 * Helper.BookStructure creates these with an empty location, and as BindingList elements their
 * properties can be changed after creation.
 */
namespace CreateLINK
{
    class BookAp4Files
    {

        #region vars

        private string sPageLabelandNumber;
        private string sLabelNameandNumber;
        private string sLocation;
        private int RCNumber;

       

        #endregion

        /// <summary>
        /// Stores the four values as given with no checks, so null or empty strings pass through
        /// unchanged.
        /// </summary>
        public BookAp4Files(string sPageLabelandNumber, string sLabelNameandNumber, string sLocation,int rcNumber)
        {
            this.sPageLabelandNumber = sPageLabelandNumber;
            this.sLabelNameandNumber = sLabelNameandNumber;
            this.sLocation = sLocation;
            this.RCNumber = rcNumber;
        }


        public string SPageLabelandNumber
        {
            get
            {
                return sPageLabelandNumber;
            }

            set
            {
                sPageLabelandNumber = value;
            }
        }

        public string SLabelNameandNumber
        {
            get
            {
                return sLabelNameandNumber;
            }

            set
            {
                sLabelNameandNumber = value;
            }
        }

        public string SLocation
        {
            get
            {
                return sLocation;
            }

            set
            {
                sLocation = value;
            }
        }

        public int RcNumber
        {
            get
            {
                return RCNumber;
            }

            set
            {
                RCNumber = value;
            }
        }
    }
}
