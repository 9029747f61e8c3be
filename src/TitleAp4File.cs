/*
 * Holds one label entry produced by Helper.StructureMaker: its name, a location string and a
 * record number, each exposed through a plain get/set property for binding. The constructor stores
 * the values as given with no checks.
 */
using System.Windows.Forms;

namespace CreateLINK
{
    class TitleAp4File
    {
        #region Vars

        private string sLabelName;
        private string sLabelLocation;
        private int iRcNumber;

        #endregion

        public TitleAp4File(string sLabelName, string sLabelLocation, int iRcNumber)
        {
            this.sLabelName = sLabelName;
            this.sLabelLocation = sLabelLocation;
            this.iRcNumber = iRcNumber;
        }




        #region props

        /// <summary>
        /// Exposes the integer record number, which StructureMaker sets to the entry's loop index.
        /// </summary>
        public int SRcNumber
        {
            get
            {
                return iRcNumber;
            }

            set
            {
                iRcNumber = value;
            }
        }

        public string SLabelName
        {
            get
            {
                return sLabelName;
            }

            set
            {
                sLabelName = value;
            }
        }

        public string SLabelLocation
        {
            get
            {
                return sLabelLocation;
            }

            set
            {
                sLabelLocation = value;
            }
        }
        #endregion
    }
}
