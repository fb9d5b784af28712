// Stand-in for the ConcEVis data framework, written from this project's callers in src/: queries run through the factory.
using System;
using System.Data.Common;
using System.Globalization;

namespace Concevis.Data.Common
{
    public static class CDbHelper
    {
        /// <summary>
        /// Runs the query; nResult is the first column of the first row (null for NULL). False on a database error.
        /// </summary>
        public static bool ExecuteScalar(CDbObjectFactory dbObjectFactory, string sQuery, ref int? nResult)
        {
            try
            {
                object oResult = dbObjectFactory.CreateCommand(sQuery, null).ExecuteScalar();
                nResult = oResult == null || oResult is DBNull ? (int?)null : Convert.ToInt32(oResult, CultureInfo.InvariantCulture);
                return true;
            }
            catch (DbException)
            {
                return false;
            }
        }
    }
}
