/*
 * Reads and writes rows of the Firebird Customer table and maps them to and from CustomerBE
 * objects. Each database method opens its own FbConnection from Common.ConnectionString and closes
 * it in a finally block. An FbException thrown inside a try block goes to
 * Common.HandleDatabaseError and is not rethrown, so the caller gets a DataSet, the CustomerBE it
 * passed in, or false. Inserts, updates and deletes run one ExecuteNonQuery inside a transaction
 * and commit it. Inserts and updates stamp the audit columns with System.DateTime.Today and the
 * user in ActiveUserBE.Create.UserBE. LoadCustomerByID hands its single fetched row to the private
 * FillCustomerObject, while CreateEmptyCustomerTable builds a schema without touching the
 * database.
 */
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.MelmeRel.BusinessEntities;


namespace ZenmeTix.MelmeRel.DataAdapter
{
    /// <summary> 
    /// Customer data adapter
    /// </summary>
    public class CustomerDA
    {
        /// <summary>
        /// Returns the customers whose DELID equals '0', in a table the DataSet names "ID". After
        /// an FbException the error goes to Common.HandleDatabaseError and the DataSet may come
        /// back without that table, so callers should check Tables.Count before reading Tables[0].
        /// </summary>
        public DataSet LoadAll()
        {
            FbConnection cnn = new FbConnection(Common.ConnectionString);
            var ds = new DataSet();

            try
            {
                // Open sits inside the try, so a failed connection here is reported through
                // HandleDatabaseError instead of escaping to the caller, unlike in the three write
                // methods.
                cnn.Open();

                string strSQL;
                strSQL = "SELECT * FROM Customer WHERE DelID =@DELID";

                var sqlCommand = new FbCommand {CommandText = strSQL};

                // The value is the char '0', the same DELID value that UpdateCustomer and
                // InsertCustomer write.
                sqlCommand.Parameters.AddWithValue("@DELID", '0');

                sqlCommand.Connection = cnn;
                FbDataAdapter da = new FbDataAdapter(sqlCommand);
                // Callers must look this table up by the name "ID" or by index 0, not by
                // "Customer".
                da.Fill(ds, "ID");
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);

            }
            finally
            {
                // Runs on success and on failure; the DataSet stays readable afterwards because
                // Fill has already copied the rows into memory.
                cnn.Close();
            }


            return ds;
        }

        /// <summary>
        /// Fills the caller's customerBE from the row whose CUSTID matches and returns that same
        /// instance. No DELID filter is applied, so rows that LoadAll leaves out can still be
        /// loaded here. If no row or several rows match, or an FbException occurs, customerBE is
        /// returned with none of its fields changed. customerBE must not be null whenever a match
        /// exists, because FillCustomerObject writes into it.
        /// </summary>
        public CustomerBE LoadCustomerByID(string strCustomerID, CustomerBE customerBE)
        {
            FbConnection cnn = new FbConnection(Common.ConnectionString);
            string strSQL;
            var ds = new DataSet();

            var sqlCommand = new FbCommand();

            try
            {
                cnn.Open();

                strSQL = "SELECT * FROM Customer WHERE CUSTID = @CUSTID";

                sqlCommand.CommandText = strSQL;

                sqlCommand.Parameters.AddWithValue("@CUSTID", strCustomerID);

                sqlCommand.Connection = cnn;
                FbDataAdapter da = new FbDataAdapter(sqlCommand);
                da.Fill(ds, "Customer");

                // Exactly one row is required: with 0 rows or with 2 rows nothing is copied,
                // rather than the first of several being picked.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    // FillCustomerObject changes the passed object in place and returns it, so the
                    // assignment keeps the same reference.
                    customerBE = FillCustomerObject(ds, customerBE);
                }
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);

            }
            finally
            {
                cnn.Close();
            }

            return customerBE;

        }



        /// <summary>
        /// Builds an in-memory DataSet holding one empty table named "Customer" with 18 columns.
        /// CREDATE and MODDATE are typed DateTime and the rest String. No rows are added and no
        /// connection is opened.
        /// </summary>
        public DataSet CreateEmptyCustomerTable()
        {
            var ds = new DataSet();

            ds.Tables.Add("Customer");

            // Type.GetType("System.String") resolves to the same type as typeof(string), so values
            // stored in this column are converted to string by the DataTable.
            ds.Tables["Customer"].Columns.Add("CUSTID", System.Type.GetType("System.String"));
            ds.Tables["Customer"].Columns.Add("NAME", System.Type.GetType("System.String"));
            ds.Tables["Customer"].Columns.Add("NAME2", System.Type.GetType("System.String"));
            ds.Tables["Customer"].Columns.Add("NAME3", System.Type.GetType("System.String"));
            ds.Tables["Customer"].Columns.Add("STREET", System.Type.GetType("System.String"));
            ds.Tables["Customer"].Columns.Add("CITY", System.Type.GetType("System.String"));
            ds.Tables["Customer"].Columns.Add("ZIP", System.Type.GetType("System.String"));
            ds.Tables["Customer"].Columns.Add("COUNTRY", System.Type.GetType("System.String"));
            ds.Tables["Customer"].Columns.Add("PHONE", System.Type.GetType("System.String"));
            ds.Tables["Customer"].Columns.Add("TELEFAX", System.Type.GetType("System.String"));
            ds.Tables["Customer"].Columns.Add("EMAIL", System.Type.GetType("System.String"));
            // A DateTime column makes the DataTable convert values assigned to it and reject ones
            // that cannot become a DateTime.
            ds.Tables["Customer"].Columns.Add("CREDATE", System.Type.GetType("System.DateTime"));
            ds.Tables["Customer"].Columns.Add("CREUSER", System.Type.GetType("System.String"));
            ds.Tables["Customer"].Columns.Add("MODDATE", System.Type.GetType("System.DateTime"));
            ds.Tables["Customer"].Columns.Add("MODUSER", System.Type.GetType("System.String"));
            ds.Tables["Customer"].Columns.Add("NOTE", System.Type.GetType("System.String"));
            ds.Tables["Customer"].Columns.Add("DELID", System.Type.GetType("System.String"));
            ds.Tables["Customer"].Columns.Add("SETTINGS", System.Type.GetType("System.String"));


            return ds;
        }

        /// <summary>
        /// Overwrites every listed column of the row whose CUSTID equals customerBE.CUSTID. Returns
        /// false after an FbException. Returns true after the commit even when no row matched,
        /// since the count from ExecuteNonQuery is not checked. Opening the connection and
        /// beginning the transaction happen before the try, so failures there reach the caller as
        /// exceptions instead of false.
        /// </summary>
        public bool UpdateCustomer(CustomerBE customerBE)
        {
            FbConnection cnn = null;
            cnn = new FbConnection(Common.ConnectionString);
            cnn.Open();

            string strSql;
            // The transaction is attached to the command just before execution, and Commit runs
            // only once ExecuteNonQuery has returned.
            var sqlTransaction = cnn.BeginTransaction();

            var sqlCommand = new FbCommand();

            try
            {
                strSql = "UPDATE Customer SET ";
                // CUSTID is set from the same @CUSTID parameter that the WHERE clause matches on,
                // so the key value of the row never changes here.
                strSql += "CUSTID = @CUSTID,";
                strSql += "NAME = @NAME,";
                strSql += "NAME2 = @NAME2,";
                strSql += "NAME3 = @NAME3,";
                strSql += "STREET = @STREET,";
                strSql += "CITY = @CITY,";
                strSql += "ZIP = @ZIP,";
                strSql += "COUNTRY = @COUNTRY,";
                strSql += "TITLE = @TITLE,";
                strSql += "SALUTATION = @SALUTATION,";
                strSql += "ROLE = @ROLE,";
                strSql += "DEPARTMENT = @DEPARTMENT,";
                strSql += "PHONEBUS = @PHONEBUS,";
                strSql += "TELEFAXBUS = @TELEFAXBUS,";
                strSql += "EMAILBUS = @EMAILBUS,";
                strSql += "MOBILEBUS = @MOBILEBUS,";
                strSql += "PHONEPRIV = @PHONEPRIV,";
                strSql += "MOBILEPRIV = @MOBILEPRIV,";
                strSql += "EMAILPRIV = @EMAILPRIV,";
                strSql += "INTERNET = @INTERNET,";
                strSql += "CUSTOMFIELD1 = @CUSTOMFIELD1,";
                strSql += "CUSTOMFIELD2 = @CUSTOMFIELD2,";
                strSql += "CUSTOMFIELD3 = @CUSTOMFIELD3,";
                strSql += "CUSTOMFIELD4 = @CUSTOMFIELD4,";
                strSql += "CUSTOMFIELD5 = @CUSTOMFIELD5,";
                strSql += "BIRTHDAY = @BIRTHDAY,";
                strSql += "PICTURE = @PICTURE,";
                strSql += "CREDATE = @CREDATE,";
                strSql += "CREUSER = @CREUSER,";
                strSql += "MODDATE = @MODDATE,";
                strSql += "MODUSER = @MODUSER,";
                strSql += "NOTE = @NOTE,";
                strSql += "DELID = @DELID,";
                strSql += "SETTINGS = @SETTINGS";

                // This is an UPDATE of a specific Customer.
                strSql += " WHERE CUSTID = @CUSTID";

                // Both uses of @CUSTID in this text are satisfied by the single parameter added
                // under that name.
                sqlCommand.CommandText = strSql;

                // Add the parameters.

                sqlCommand.Parameters.AddWithValue("@CUSTID", customerBE.CUSTID);
                sqlCommand.Parameters.AddWithValue("@NAME", customerBE.NAME);
                sqlCommand.Parameters.AddWithValue("@NAME2", customerBE.NAME2);
                sqlCommand.Parameters.AddWithValue("@NAME3", customerBE.NAME3);
                sqlCommand.Parameters.AddWithValue("@STREET", customerBE.STREET);
                sqlCommand.Parameters.AddWithValue("@CITY", customerBE.CITY);
                sqlCommand.Parameters.AddWithValue("@ZIP", customerBE.ZIP);
                sqlCommand.Parameters.AddWithValue("@COUNTRY", customerBE.COUNTRY);
                sqlCommand.Parameters.AddWithValue("@TITLE", customerBE.TITLE);
                sqlCommand.Parameters.AddWithValue("@SALUTATION", customerBE.SALUTATION);
                sqlCommand.Parameters.AddWithValue("@ROLE", customerBE.ROLE);
                sqlCommand.Parameters.AddWithValue("@DEPARTMENT", customerBE.DEPARTMENT);
                sqlCommand.Parameters.AddWithValue("@PHONEBUS", customerBE.PHONEBUS);
                sqlCommand.Parameters.AddWithValue("@TELEFAXBUS", customerBE.TELEFAXBUS);
                sqlCommand.Parameters.AddWithValue("@EMAILBUS", customerBE.EMAILBUS);
                sqlCommand.Parameters.AddWithValue("@MOBILEBUS", customerBE.MOBILEBUS);
                sqlCommand.Parameters.AddWithValue("@PHONEPRIV", customerBE.PHONEPRIV);
                sqlCommand.Parameters.AddWithValue("@MOBILEPRIV", customerBE.MOBILEPRIV);
                sqlCommand.Parameters.AddWithValue("@EMAILPRIV", customerBE.EMAILPRIV);
                sqlCommand.Parameters.AddWithValue("@INTERNET", customerBE.INTERNET);
                sqlCommand.Parameters.AddWithValue("@CUSTOMFIELD1", customerBE.CUSTOMFIELD1);
                sqlCommand.Parameters.AddWithValue("@CUSTOMFIELD2", customerBE.CUSTOMFIELD2);
                sqlCommand.Parameters.AddWithValue("@CUSTOMFIELD3", customerBE.CUSTOMFIELD3);
                sqlCommand.Parameters.AddWithValue("@CUSTOMFIELD4", customerBE.CUSTOMFIELD4);
                sqlCommand.Parameters.AddWithValue("@CUSTOMFIELD5", customerBE.CUSTOMFIELD5);
                sqlCommand.Parameters.AddWithValue("@BIRTHDAY", customerBE.BIRTHDAY);
                sqlCommand.Parameters.AddWithValue("@PICTURE", customerBE.PICTURE);
                // CREDATE and CREUSER come from the object, so the caller must have loaded them,
                // for example through LoadCustomerByID, or the stored creation stamp is
                // overwritten with whatever the object holds.
                sqlCommand.Parameters.AddWithValue("@CREDATE", customerBE.CREDATE);
                sqlCommand.Parameters.AddWithValue("@CREUSER", customerBE.CREUSER);
                // DateTime.Today has no time part: an update made at 15:42 stores midnight at the
                // start of that day.
                sqlCommand.Parameters.AddWithValue("@MODDATE", System.DateTime.Today);
                // Reads the user ID from ActiveUserBE.Create.UserBE; any exception raised here
                // other than an FbException escapes the method.
                sqlCommand.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                sqlCommand.Parameters.AddWithValue("@NOTE", customerBE.NOTE);
                // DELID is always written as '0' whatever customerBE.DELID holds, so an updated
                // row is among those LoadAll returns.
                sqlCommand.Parameters.AddWithValue("@DELID", '0');
                sqlCommand.Parameters.AddWithValue("@SETTINGS", customerBE.SETTINGS);

                sqlCommand.Connection = cnn;
                sqlCommand.Transaction = sqlTransaction;
                sqlCommand.ExecuteNonQuery();

                sqlTransaction.Commit();
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                // Returning from the catch still runs the finally block, so the command is
                // disposed and the connection closed on this path too.
                return false;

            }
            finally
            {
                sqlCommand.Dispose();
                cnn.Close();
            }

            return true;
        }

        /// <summary>
        /// Inserts a new row keyed by a freshly generated GUID string and ignores
        /// customerBE.CUSTID. The new ID is neither written back to customerBE nor returned, so
        /// this call alone does not tell the caller which row it created. Error handling matches
        /// UpdateCustomer: false after an FbException, thrown exceptions for failures before the
        /// try.
        /// </summary>
        public bool InsertCustomer(CustomerBE customerBE)
        {
            var cnn = new FbConnection(Common.ConnectionString);
            cnn.Open();

            string strSql;
            var sqlTransaction = cnn.BeginTransaction();

            var sqlCommand = new FbCommand();

            try
            {
                strSql = "INSERT INTO CUSTOMER (";
                strSql += "CUSTID,";
                strSql += "NAME,";
                strSql += "NAME2,";
                strSql += "NAME3,";
                strSql += "STREET,";
                strSql += "CITY,";
                strSql += "ZIP,";
                strSql += "COUNTRY,";
                strSql += "TITLE,";
                strSql += "SALUTATION,";
                strSql += "ROLE,";
                strSql += "DEPARTMENT,";
                strSql += "PHONEBUS,";
                strSql += "TELEFAXBUS,";
                strSql += "EMAILBUS,";
                strSql += "MOBILEBUS,";
                strSql += "PHONEPRIV,";
                strSql += "MOBILEPRIV,";
                strSql += "EMAILPRIV,";
                strSql += "INTERNET,";
                strSql += "CUSTOMFIELD1,";
                strSql += "CUSTOMFIELD2,";
                strSql += "CUSTOMFIELD3,";
                strSql += "CUSTOMFIELD4,";
                strSql += "CUSTOMFIELD5,";
                strSql += "BIRTHDAY,";
                strSql += "PICTURE,";
                strSql += "CREDATE,";
                strSql += "CREUSER,";
                strSql += "MODDATE,";
                strSql += "MODUSER,";
                strSql += "NOTE,";
                strSql += "SETTINGS,";
                strSql += "DELID";

                // The placeholders are positional, so each value is bound in the order it is added
                // below and that order must match this column list.
                strSql += ") VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

                sqlCommand.CommandText = strSql;

                // Guid.NewGuid().ToString() yields the 36-character hyphenated form, which becomes
                // the new row's CUSTID.
                sqlCommand.Parameters.AddWithValue("@CUSTID", System.Guid.NewGuid().ToString());
                sqlCommand.Parameters.AddWithValue("@NAME", customerBE.NAME);
                sqlCommand.Parameters.AddWithValue("@NAME2", customerBE.NAME2);
                sqlCommand.Parameters.AddWithValue("@NAME3", customerBE.NAME3);
                sqlCommand.Parameters.AddWithValue("@STREET", customerBE.STREET);
                sqlCommand.Parameters.AddWithValue("@CITY", customerBE.CITY);
                sqlCommand.Parameters.AddWithValue("@ZIP", customerBE.ZIP);
                sqlCommand.Parameters.AddWithValue("@COUNTRY", customerBE.COUNTRY);
                sqlCommand.Parameters.AddWithValue("@TITLE", customerBE.TITLE);
                sqlCommand.Parameters.AddWithValue("@SALUTATION", customerBE.SALUTATION);
                sqlCommand.Parameters.AddWithValue("@ROLE", customerBE.ROLE);
                sqlCommand.Parameters.AddWithValue("@DEPARTMENT", customerBE.DEPARTMENT);
                sqlCommand.Parameters.AddWithValue("@PHONEBUS", customerBE.PHONEBUS);
                sqlCommand.Parameters.AddWithValue("@TELEFAXBUS", customerBE.TELEFAXBUS);
                sqlCommand.Parameters.AddWithValue("@EMAILBUS", customerBE.EMAILBUS);
                sqlCommand.Parameters.AddWithValue("@MOBILEBUS", customerBE.MOBILEBUS);
                sqlCommand.Parameters.AddWithValue("@PHONEPRIV", customerBE.PHONEPRIV);
                sqlCommand.Parameters.AddWithValue("@MOBILEPRIV", customerBE.MOBILEPRIV);
                sqlCommand.Parameters.AddWithValue("@EMAILPRIV", customerBE.EMAILPRIV);
                sqlCommand.Parameters.AddWithValue("@INTERNET", customerBE.INTERNET);
                sqlCommand.Parameters.AddWithValue("@CUSTOMFIELD1", customerBE.CUSTOMFIELD1);
                sqlCommand.Parameters.AddWithValue("@CUSTOMFIELD2", customerBE.CUSTOMFIELD2);
                sqlCommand.Parameters.AddWithValue("@CUSTOMFIELD3", customerBE.CUSTOMFIELD3);
                sqlCommand.Parameters.AddWithValue("@CUSTOMFIELD4", customerBE.CUSTOMFIELD4);
                sqlCommand.Parameters.AddWithValue("@CUSTOMFIELD5", customerBE.CUSTOMFIELD5);
                sqlCommand.Parameters.AddWithValue("@BIRTHDAY", customerBE.BIRTHDAY);
                sqlCommand.Parameters.AddWithValue("@PICTURE", customerBE.PICTURE);
                // Creation and modification stamps both take today's date and the active user, so
                // a fresh row has CREDATE equal to MODDATE and CREUSER equal to MODUSER.
                sqlCommand.Parameters.AddWithValue("@CREDATE", System.DateTime.Today);
                sqlCommand.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                sqlCommand.Parameters.AddWithValue("@MODDATE", System.DateTime.Today);
                sqlCommand.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                sqlCommand.Parameters.AddWithValue("@NOTE", customerBE.NOTE);
                // SETTINGS comes before DELID here because the column list names them in that
                // order; swapping these two lines would store each value in the other column.
                sqlCommand.Parameters.AddWithValue("@SETTINGS", customerBE.SETTINGS);
                sqlCommand.Parameters.AddWithValue("@DELID", '0');

                sqlCommand.Connection = cnn;
                sqlCommand.Transaction = sqlTransaction;
                sqlCommand.ExecuteNonQuery();

                sqlTransaction.Commit();
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;

            }
            finally
            {
                sqlCommand.Dispose();
                cnn.Close();
            }

            return true;
        }

        /// <summary>
        /// Removes the row outright instead of changing its DELID. Returns true after the commit
        /// even if no row had that CUSTID, and false only after an FbException. Failures while
        /// opening the connection or beginning the transaction are thrown to the caller.
        /// </summary>
        public bool DeleteCustomer(string strID)
        {
            var cnn = new FbConnection(Common.ConnectionString);
            cnn.Open();

            string strSql;
            var sqlTransaction = cnn.BeginTransaction();

            var sqlCommand = new FbCommand();

            try
            {
                // Deletes every row with this CUSTID, not just one.
                strSql = "DELETE FROM CUSTOMER WHERE CUSTID = @CUSTID";

                sqlCommand.CommandText = strSql;

                sqlCommand.Parameters.AddWithValue("@CUSTID", strID);

                sqlCommand.Connection = cnn;
                sqlCommand.Transaction = sqlTransaction;
                sqlCommand.ExecuteNonQuery();

                sqlTransaction.Commit();
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }
            finally
            {
                sqlCommand.Dispose();
                cnn.Close();
            }

            return true;
        }

        /// <summary>
        /// Copies the first row of the first table into customerBE and returns the same object. At
        /// least one row must exist, which LoadCustomerByID guarantees by calling it only when
        /// exactly one row came back. Each named column must be present in the result, or the
        /// DataRow indexer throws an ArgumentException that LoadCustomerByID does not catch.
        /// </summary>
        private CustomerBE FillCustomerObject(DataSet ds, CustomerBE customerBE)
        {
            DataRow row = ds.Tables[0].Rows[0];

            // ToString turns a database NULL (DBNull) into an empty string, so a NULL NOTE, for
            // example, arrives as "" rather than null.
            customerBE.CUSTID = row["CUSTID"].ToString();
            customerBE.NAME = row["NAME"].ToString();
            customerBE.NAME2 = row["NAME2"].ToString();
            customerBE.NAME3 = row["NAME3"].ToString();
            customerBE.STREET = row["STREET"].ToString();
            customerBE.CITY = row["CITY"].ToString();
            customerBE.ZIP = row["ZIP"].ToString();
            customerBE.COUNTRY = row["COUNTRY"].ToString();
            customerBE.TITLE = row["TITLE"].ToString();
            customerBE.SALUTATION = row["SALUTATION"].ToString();
            customerBE.ROLE = row["ROLE"].ToString();
            customerBE.DEPARTMENT = row["DEPARTMENT"].ToString();
            customerBE.PHONEBUS = row["PHONEBUS"].ToString();
            customerBE.TELEFAXBUS = row["TELEFAXBUS"].ToString();
            customerBE.EMAILBUS = row["EMAILBUS"].ToString();
            customerBE.MOBILEBUS = row["MOBILEBUS"].ToString();
            customerBE.PHONEPRIV = row["PHONEPRIV"].ToString();
            customerBE.MOBILEPRIV = row["MOBILEPRIV"].ToString();
            customerBE.EMAILPRIV = row["EMAILPRIV"].ToString();
            customerBE.INTERNET = row["INTERNET"].ToString();
            customerBE.CUSTOMFIELD1 = row["CUSTOMFIELD1"].ToString();
            customerBE.CUSTOMFIELD2 = row["CUSTOMFIELD2"].ToString();
            customerBE.CUSTOMFIELD3 = row["CUSTOMFIELD3"].ToString();
            customerBE.CUSTOMFIELD4 = row["CUSTOMFIELD4"].ToString();
            customerBE.CUSTOMFIELD5 = row["CUSTOMFIELD5"].ToString();
            customerBE.PICTURE = row["PICTURE"].ToString();
            customerBE.CREUSER = row["CREUSER"].ToString();
            customerBE.MODUSER = row["MODUSER"].ToString();
            customerBE.NOTE = row["NOTE"].ToString();
            customerBE.DELID = row["DELID"].ToString();
            customerBE.SETTINGS = row["SETTINGS"].ToString();

            bool blnParamIsNull;

            // DateTimes
            blnParamIsNull = row.IsNull("BIRTHDAY");
            // A NULL date is skipped, not cleared: if BIRTHDAY is NULL the object keeps whatever
            // BIRTHDAY value it held before the call.
            if (!blnParamIsNull)
                customerBE.BIRTHDAY = System.Convert.ToDateTime(row["BIRTHDAY"]);

            // CREDATE and MODDATE follow the same rule, so a reused CustomerBE can carry dates
            // from an earlier customer when these columns are NULL.
            blnParamIsNull = row.IsNull("CREDATE");
            if (!blnParamIsNull)
                customerBE.CREDATE = System.Convert.ToDateTime(row["CREDATE"]);

            blnParamIsNull = row.IsNull("MODDATE");
            if (!blnParamIsNull)
                customerBE.MODDATE = System.Convert.ToDateTime(row["MODDATE"]);

            return customerBE;
        }
    }
}
