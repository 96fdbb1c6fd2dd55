/*
 * Reads and writes passage data in local SQLite databases, opening a new connection for each call.
 * GetItems chooses a table from a mode constant and can filter to one row by srno. Customized
 * items come from a separate database from the other modes. UpdateSingleRow and DeleteSingleRow
 * change only the customized passages table, and GetPassageForMockTest draws one random passage
 * from the exam database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace SolreNex
{
    public class Framework
    {
        /// <summary>
        /// Connection string for every GetItems mode except Customized.
        /// </summary>
        static string filedb = "Data Source=System.Interop.Data.NET4.dll;Version=3;";
        static string examfiledb = "Data Source=exam-passages.db;Version=3;";
        static string customfiledb = "Data Source=custom-passages.db;Version=3;";
        // Returns a datatable containing all the requested items
        public DataTable GetItems(string strCurrentMode, int itemno = 0)
        {
            string strQuery = "SELECT 'Hello world';";
            string strWhereCondition = "";

            // An itemno of zero or less leaves the filter off, so the whole table is returned; 5
            // returns only the row with srno 5.
            if (itemno > 0) {
                strWhereCondition = " where srno = @srno";
            }

            // A mode matching no case keeps the default query, which returns one row with one text
            // column.
            switch (strCurrentMode)
            {
                // Get English Passages
                case Constants.EnglishPassage:
                    strQuery = "select * from EnglishPassages " + strWhereCondition + ";";
                    break;

                // Get English Lessons
                case Constants.EnglishLesson:
                    strQuery = "select * from EnglishLessons " + strWhereCondition + ";";
                    break;

                // Get Marathi Passages
                case Constants.MarathiPassage:
                    strQuery = "select * from MarathiPassages " + strWhereCondition + ";";
                    break;

                // Get Marathi Lessons
                case Constants.MarathiLesson:
                    strQuery = "select * from MarathiLessons " + strWhereCondition + ";";
                    break;

                // Get Customized Passages
                case Constants.Customized:
                    strQuery = "select * from CustomizedPassages " + strWhereCondition + ";";
                    break;

                default:
                    break;
            }

            DataSet ds = new DataSet();
            SQLiteConnection con;

            // Only Customized reads the custom database; every other mode, including unmatched
            // ones, uses filedb.
            if (strCurrentMode == Constants.Customized)
            {
                con = new SQLiteConnection(customfiledb);
            }
            else
            {
                con = new SQLiteConnection(filedb);
            }
            
            using (con)
            {
                con.Open();
                SQLiteDataAdapter adapt = new SQLiteDataAdapter(strQuery, con);
                // The parameter is bound only when the query holds the where clause that names it.
                if (itemno > 0)
                {
                    adapt.SelectCommand.Parameters.AddWithValue("@srno", itemno);
                }
                adapt.Fill(ds);
                con.Close();
            }
            // Fill puts the single result set in the first table, which has zero rows when nothing
            // matches.
            return ds.Tables[0];
        }

        public void UpdateSingleRow(int srno, string passage, bool isNew = false)
        {
            using (SQLiteConnection con = new SQLiteConnection(customfiledb))
            {
                con.Open();
                String strQuery = "";

                // A new row ignores the srno argument and takes one more than the current maximum,
                // so rows 1, 2 and 5 give 6, and an empty table gives 1.
                if (isNew)
                {
                    strQuery = "INSERT INTO CustomizedPassages (srno, passages) VALUES ((SELECT ifnull(max(srno)+1, 1) FROM CustomizedPassages), @passage);";
                }
                else
                {
                    strQuery = "UPDATE CustomizedPassages SET passages = @passage WHERE srno = @srno;";
                }

                using (SQLiteCommand cmd = new SQLiteCommand(strQuery, con))
                {
                    cmd.Parameters.AddWithValue("@passage", passage);
                    if (!isNew)
                    {
                        cmd.Parameters.AddWithValue("@srno", srno);
                    }
                    // Updating an srno with no row changes nothing and raises no error.
                    cmd.ExecuteNonQuery();
                }
                con.Close();
            }
        }

        public void DeleteSingleRow(int srno)
        {
            using (SQLiteConnection con = new SQLiteConnection(customfiledb))
            {
                con.Open();
                String strQuery = "DELETE FROM CustomizedPassages WHERE srno = @srno;";
                using (SQLiteCommand cmd = new SQLiteCommand(strQuery, con))
                {
                    cmd.Parameters.AddWithValue("@srno", srno);
                    // Deleting a missing srno affects no rows and raises no error.
                    cmd.ExecuteNonQuery();
                }
                con.Close();
            }
        }

        public DataTable GetPassageForMockTest(string SelectedLanguage)
        {
            String strQuery = "";

            // Any language other than the Marathi constant falls back to English passages.
            if (SelectedLanguage == Constants.mockLanguageMarathi)
            {
                // RANDOM() ordering with LIMIT 1 picks one row at random; an empty table gives a
                // table with no rows.
                strQuery = "SELECT * from MarathiPassages ORDER BY RANDOM() LIMIT 1;";
            }
            else
            {
                strQuery = "SELECT * from EnglishPassages ORDER BY RANDOM() LIMIT 1";
            }

            DataSet ds = new DataSet();

            using (SQLiteConnection con = new SQLiteConnection(examfiledb))
            {
                con.Open();
                SQLiteDataAdapter adapt = new SQLiteDataAdapter(strQuery, con);
                adapt.Fill(ds);
                con.Close();
            }

            return ds.Tables[0];
        }
    }
}
