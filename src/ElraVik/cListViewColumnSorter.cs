using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ElraVik
{
    /// <summary>
    /// This class is an implementation of the 'IComparer' interface.
    /// </summary>
    public class cListViewColumnSorter : IComparer
    {
        private int mSortColumnVal;
        private SortOrder mOrder;
        private CaseInsensitiveComparer m_oObjectCompare;

        public int SortColumn
        {
            get { return mSortColumnVal; }
            set { mSortColumnVal = value; }
        }

        public SortOrder Order
        {
            get { return mOrder; }
            set { mOrder = value; }
        }

        /// <summary>
        /// Class constructor.  Initializes various elements
        /// </summary>
        public cListViewColumnSorter()
        {
            SortColumn = 0;
            Order = SortOrder.Ascending;
            m_oObjectCompare = new CaseInsensitiveComparer();
        }

        /// <summary>
        /// Used for the actual comarison
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareWithLVI(ListViewItem x, ListViewItem y)
        {
            int returnVar = 0;

            try
            {
                returnVar = m_oObjectCompare.Compare(x.SubItems[SortColumn].Text, y.SubItems[SortColumn].Text);

                 if (Order == SortOrder.Descending)
                    returnVar = -returnVar;
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
            return returnVar;
        }
        /// <summary>
        /// This method is inherited from the IComparer interface.  It compares the two objects passed using a case insensitive comparison.
        /// </summary>
        /// <param name="x">First object to be compared</param>
        /// <param name="y">Second object to be compared</param>
        /// <returns>The result of the comparison. "0" if equal, negative if 'x' is less than 'y' and positive if 'x' is greater than 'y'</returns>
        public int Compare(object x, object y)
        {
            return this.CompareWithLVI((ListViewItem) x, (ListViewItem) y);
        }
    }
}
