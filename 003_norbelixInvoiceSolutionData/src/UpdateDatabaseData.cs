/*
 * Brings a SQL Server Compact invoice database up to schema version 17 by running versioned
 * upgrade scripts in order. UpdateDatabase reads the stored version through GetDatabaseVersion,
 * which reports 1 when no Version table exists, and calls the UpdateToDBVersion method for the
 * next number. That method opens its own connection and transaction and builds one SqlCeCommand
 * bound to them. It then calls every UpdateScriptToDBVersion method from its own number through 17
 * in ascending order, so each script can rely on the schema the previous one left. Each script
 * ends by writing its number into the Version table, and the transaction commits once at the end
 * or rolls back as a whole on any exception.
 */
using System;
using System.Data.SqlServerCe;
using norbelix.InvoiceSolution.Common;
using System.Data;

namespace norbelix.InvoiceSolution.Data
{
    /// <summary>
    /// Class for updating database
    /// </summary>
    public static class UpdateDatabaseData
    {
        #region Public Methods

        /// <summary>
        /// Updates database
        /// </summary>
        /// <returns>Bool if update execution is success or not</returns>
        public static bool UpdateDatabase()
        {
            // Stays false unless a case of the switch matches, so a stored version outside 1 to 17
            // (for example 0 or 18) makes the method return false without touching the database.
            bool isSuccess = false;

            try
            {
                // Returns 1 for a database that has no Version table yet, which routes it into the
                // full chain of scripts starting at 2.
                int settingVersion = GetDatabaseVersion(PublicGeneral.ConnectionString);

                // A stored version v selects UpdateToDBVersion(v+1), and that method runs every
                // remaining script up to 17, so one call brings the database fully current. For
                // example, a stored 5 takes case 5, calls UpdateToDBVersion6, and runs scripts 6
                // through 17 in one transaction.
                switch (settingVersion)
                {
                    case 1:
                        // A database with no Version table gets the longest path: every script
                        // from 2 to 17 runs in sequence.
                        UpdateToDBVersion2();
                        // Set only after the upgrade call returns; an exception from the call
                        // skips this assignment and leaves the method through the catch below.
                        isSuccess = true;
                        break;

                    case 2:
                        UpdateToDBVersion3();
                        isSuccess = true;
                        break;

                    case 3:
                        UpdateToDBVersion4();
                        isSuccess = true;
                        break;
                    case 4:
                        UpdateToDBVersion5();
                        isSuccess = true;
                        break;
                    case 5:
                        UpdateToDBVersion6();
                        isSuccess = true;
                        break;
                    case 6:
                        UpdateToDBVersion7();
                        isSuccess = true;
                        break;
                    case 7:
                        UpdateToDBVersion8();
                        isSuccess = true;
                        break;
                    case 8:
                        UpdateToDBVersion9();
                        isSuccess = true;
                        break;
                    case 9:
                        UpdateToDBVersion10();
                        isSuccess = true;
                        break;
                    case 10:
                        UpdateToDBVersion11();
                        isSuccess = true;
                        break;
                    case 11:
                        UpdateToDBVersion12();
                        isSuccess = true;
                        break;
                    case 12:
                        UpdateToDBVersion13();
                        isSuccess = true;
                        break;
                    case 13:
                        UpdateToDBVersion14();
                        isSuccess = true;
                        break;
                    case 14:
                        UpdateToDBVersion15();
                        isSuccess = true;
                        break;
                    case 15:
                        UpdateToDBVersion16();
                        isSuccess = true;
                        break;
                    case 16:
                        UpdateToDBVersion17();
                        isSuccess = true;
                        break;
                    // Version 17 is the highest one any script writes, so there is nothing to run
                    // and the call still counts as a success.
                    case 17:
                        isSuccess = true;
                        break;

                }



            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so upgrade failures reach the caller as
                // exceptions and false only ever means the stored version had no matching case.
                throw;
            }

            return isSuccess;
        }

        #endregion //Public Methods

        #region Private Methods

        #region Update to Version

        /// <summary>
        /// Updates to db version 2
        /// </summary>
        private static bool UpdateToDBVersion2()
        {
            // Entry point for a database with no Version table. It opens a connection, starts one
            // transaction, binds one text command to it, and runs scripts 2 through 17 in order.
            // It commits only after the last script finishes, so the database either ends at
            // version 17 or stays exactly as it was.
            bool isSuccess = false;
            // Each upgrade call opens its own connection; the using block disposes it on both the
            // normal and the exception path, after the transaction has been committed or rolled
            // back.
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                // A single transaction spans every script. The Version row written at the end of
                // each script therefore becomes visible only together with all the schema changes
                // before it.
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    // All scripts share this command and only swap its CommandText. Parameters
                    // added by one script stay attached until it clears them, which is why the
                    // scripts that use parameters call Parameters.Clear before returning.
                    SqlCeCommand command = cn.CreateCommand();
                    // Binding the command to tr makes every statement the scripts issue part of
                    // this transaction, so the rollback below undoes them all.
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    // Script 2 must run first on this path because it creates and seeds the
                    // Version table that every later script updates.
                    UpdateScriptToDBVersion2(command);
                    UpdateScriptToDBVersion3(command);
                    UpdateScriptToDBVersion4(command);
                    UpdateScriptToDBVersion5(command);
                    UpdateScriptToDBVersion6(command);
                    UpdateScriptToDBVersion7(command);
                    UpdateScriptToDBVersion8(command);
                    UpdateScriptToDBVersion9(command);
                    UpdateScriptToDBVersion10(command);
                    UpdateScriptToDBVersion11(command);
                    UpdateScriptToDBVersion12(command);
                    UpdateScriptToDBVersion13(command);
                    UpdateScriptToDBVersion14(command);
                    UpdateScriptToDBVersion15(command);
                    UpdateScriptToDBVersion16(command);
                    UpdateScriptToDBVersion17(command);

                    // The single commit point for the whole chain. CommitMode.Immediate flushes
                    // the committed changes to the database file at once instead of deferring the
                    // flush.
                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    // Rolling back undoes every script already run in this call, so the stored
                    // version stays at its starting value and the next UpdateDatabase call starts
                    // again from the same case.
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    // Any other exception, such as a cast error while reading values inside a
                    // script, takes the same rollback-and-rethrow path.
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Updates to db version 3
        /// </summary>
        private static bool UpdateToDBVersion3()
        {
            // Entry for a stored version of 2. It uses the same connection, transaction and
            // shared-command steps as UpdateToDBVersion2 but starts at script 3, because the
            // Version table already exists and script 2 creates it.
            bool isSuccess = false;
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    // Script 3 rebuilds the Vat table that the foreign keys added in later scripts
                    // point at, so it has to come before them.
                    UpdateScriptToDBVersion3(command);
                    UpdateScriptToDBVersion4(command);
                    UpdateScriptToDBVersion5(command);
                    UpdateScriptToDBVersion6(command);
                    UpdateScriptToDBVersion7(command);
                    UpdateScriptToDBVersion8(command);
                    UpdateScriptToDBVersion9(command);
                    UpdateScriptToDBVersion10(command);
                    UpdateScriptToDBVersion11(command);
                    UpdateScriptToDBVersion12(command);
                    UpdateScriptToDBVersion13(command);
                    UpdateScriptToDBVersion14(command);
                    UpdateScriptToDBVersion15(command);
                    UpdateScriptToDBVersion16(command);
                    UpdateScriptToDBVersion17(command);


                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Updates to db version 4
        /// </summary>
        private static bool UpdateToDBVersion4()
        {
            // Entry for a stored version of 3: scripts 4 through 17 run under one transaction. The
            // Article renumbering in script 4 and every later step therefore commit together or
            // not at all.
            bool isSuccess = false;
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    // Script 4 must run before script 5, which copies UserOption columns that
                    // script 4 adds into CompanySetting by position.
                    UpdateScriptToDBVersion4(command);
                    UpdateScriptToDBVersion5(command);
                    UpdateScriptToDBVersion6(command);
                    UpdateScriptToDBVersion7(command);
                    UpdateScriptToDBVersion8(command);
                    UpdateScriptToDBVersion9(command);
                    UpdateScriptToDBVersion10(command);
                    UpdateScriptToDBVersion11(command);
                    UpdateScriptToDBVersion12(command);
                    UpdateScriptToDBVersion13(command);
                    UpdateScriptToDBVersion14(command);
                    UpdateScriptToDBVersion15(command);
                    UpdateScriptToDBVersion16(command);
                    UpdateScriptToDBVersion17(command);


                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Updates to db version 5
        /// </summary>
        private static bool UpdateToDBVersion5()
        {
            // Entry for a stored version of 4. Scripts 5 through 17 run here; script 5 drops
            // UserOption, so no step on this path touches that table again.
            bool isSuccess = false;
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    // Script 5 creates the Company row with CompanyId 1, which every CompanyId
                    // column added in later scripts is filled with.
                    UpdateScriptToDBVersion5(command);
                    UpdateScriptToDBVersion6(command);
                    UpdateScriptToDBVersion7(command);
                    UpdateScriptToDBVersion8(command);
                    UpdateScriptToDBVersion9(command);
                    UpdateScriptToDBVersion10(command);
                    UpdateScriptToDBVersion11(command);
                    UpdateScriptToDBVersion12(command);
                    UpdateScriptToDBVersion13(command);
                    UpdateScriptToDBVersion14(command);
                    UpdateScriptToDBVersion15(command);
                    UpdateScriptToDBVersion16(command);
                    UpdateScriptToDBVersion17(command);


                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Updates to db version 6
        /// </summary>
        private static bool UpdateToDBVersion6()
        {
            // Entry for a stored version of 5. Scripts 6 through 17 run in one transaction,
            // beginning with the pass that trims every invoice date to its day.
            bool isSuccess = false;
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    UpdateScriptToDBVersion6(command);
                    UpdateScriptToDBVersion7(command);
                    UpdateScriptToDBVersion8(command);
                    UpdateScriptToDBVersion9(command);
                    UpdateScriptToDBVersion10(command);
                    UpdateScriptToDBVersion11(command);
                    UpdateScriptToDBVersion12(command);
                    UpdateScriptToDBVersion13(command);
                    UpdateScriptToDBVersion14(command);
                    UpdateScriptToDBVersion15(command);
                    UpdateScriptToDBVersion16(command);
                    UpdateScriptToDBVersion17(command);


                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Updates to db version 7
        /// </summary>
        private static bool UpdateToDBVersion7()
        {
            // Entry for a stored version of 6. Scripts 7 through 17 run; script 7 adds the
            // DefaultOurRef column that script 8 then resizes, so they must stay in this order.
            bool isSuccess = false;
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    UpdateScriptToDBVersion7(command);
                    UpdateScriptToDBVersion8(command);
                    UpdateScriptToDBVersion9(command);
                    UpdateScriptToDBVersion10(command);
                    UpdateScriptToDBVersion11(command);
                    UpdateScriptToDBVersion12(command);
                    UpdateScriptToDBVersion13(command);
                    UpdateScriptToDBVersion14(command);
                    UpdateScriptToDBVersion15(command);
                    UpdateScriptToDBVersion16(command);
                    UpdateScriptToDBVersion17(command);


                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Updates to db version 8
        /// </summary>
        private static bool UpdateToDBVersion8()
        {
            // Entry for a stored version of 7. Scripts 8 through 17 run; a database at 7 already
            // has the DefaultOurRef column that script 8 alters.
            bool isSuccess = false;
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    UpdateScriptToDBVersion8(command);
                    UpdateScriptToDBVersion9(command);
                    UpdateScriptToDBVersion10(command);
                    UpdateScriptToDBVersion11(command);
                    UpdateScriptToDBVersion12(command);
                    UpdateScriptToDBVersion13(command);
                    UpdateScriptToDBVersion14(command);
                    UpdateScriptToDBVersion15(command);
                    UpdateScriptToDBVersion16(command);
                    UpdateScriptToDBVersion17(command);


                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Updates to db version 9
        /// </summary>
        private static bool UpdateToDBVersion9()
        {
            // Entry for a stored version of 8. Scripts 9 through 17 run, starting with the IsImage
            // flag that script 13 later copies into DocumentSetting.
            bool isSuccess = false;
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    UpdateScriptToDBVersion9(command);
                    UpdateScriptToDBVersion10(command);
                    UpdateScriptToDBVersion11(command);
                    UpdateScriptToDBVersion12(command);
                    UpdateScriptToDBVersion13(command);
                    UpdateScriptToDBVersion14(command);
                    UpdateScriptToDBVersion15(command);
                    UpdateScriptToDBVersion16(command);
                    UpdateScriptToDBVersion17(command);


                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Updates to db version 10
        /// </summary>
        private static bool UpdateToDBVersion10()
        {
            // Entry for a stored version of 9. Scripts 10 through 17 run, starting with the
            // discount columns that script 13 later converts.
            bool isSuccess = false;
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    UpdateScriptToDBVersion10(command);
                    UpdateScriptToDBVersion11(command);
                    UpdateScriptToDBVersion12(command);
                    UpdateScriptToDBVersion13(command);
                    UpdateScriptToDBVersion14(command);
                    UpdateScriptToDBVersion15(command);
                    UpdateScriptToDBVersion16(command);
                    UpdateScriptToDBVersion17(command);

                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Updates to db version 11
        /// </summary>
        private static bool UpdateToDBVersion11()
        {
            // Entry for a stored version of 10. Scripts 11 through 17 run, starting with the
            // creation of InvoiceReminder, whose rows script 17 finally moves into Reminder.
            bool isSuccess = false;
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    UpdateScriptToDBVersion11(command);
                    UpdateScriptToDBVersion12(command);
                    UpdateScriptToDBVersion13(command);
                    UpdateScriptToDBVersion14(command);
                    UpdateScriptToDBVersion15(command);
                    UpdateScriptToDBVersion16(command);
                    UpdateScriptToDBVersion17(command);


                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Updates to db version 12
        /// </summary>
        private static bool UpdateToDBVersion12()
        {
            // Entry for a stored version of 11. Scripts 12 through 17 run; script 12 creates
            // invoiceNo_index, which script 13 drops by that name.
            bool isSuccess = false;
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    UpdateScriptToDBVersion12(command);
                    UpdateScriptToDBVersion13(command);
                    UpdateScriptToDBVersion14(command);
                    UpdateScriptToDBVersion15(command);
                    UpdateScriptToDBVersion16(command);
                    UpdateScriptToDBVersion17(command);


                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Updates to db version 13
        /// </summary>
        private static bool UpdateToDBVersion13()
        {
            // Entry for a stored version of 12. Scripts 13 through 17 run; script 13 is the
            // largest step and turns Organization and Article into Customer and Item.
            bool isSuccess = false;
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    UpdateScriptToDBVersion13(command);
                    UpdateScriptToDBVersion14(command);
                    UpdateScriptToDBVersion15(command);
                    UpdateScriptToDBVersion16(command);
                    UpdateScriptToDBVersion17(command);


                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Updates to db version 14
        /// </summary>
        private static bool UpdateToDBVersion14()
        {
            // Entry for a stored version of 13. Scripts 14 through 17 run, starting with the Vat
            // identity reseed.
            bool isSuccess = false;
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    UpdateScriptToDBVersion14(command);
                    UpdateScriptToDBVersion15(command);
                    UpdateScriptToDBVersion16(command);
                    UpdateScriptToDBVersion17(command);


                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Updates to db version 15
        /// </summary>
        private static bool UpdateToDBVersion15()
        {
            // Entry for a stored version of 14. Only scripts 15, 16 and 17 remain to run.
            bool isSuccess = false;
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    UpdateScriptToDBVersion15(command);
                    UpdateScriptToDBVersion16(command);
                    UpdateScriptToDBVersion17(command);


                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Updates to db version 16
        /// </summary>
        private static bool UpdateToDBVersion16()
        {
            // Entry for a stored version of 15. Scripts 16 and 17 run, in that order.
            bool isSuccess = false;
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    UpdateScriptToDBVersion16(command);
                    UpdateScriptToDBVersion17(command);


                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Updates to db version 17
        /// </summary>
        private static bool UpdateToDBVersion17()
        {
            // Entry for a stored version of 16. Only script 17 runs, still inside its own
            // transaction so that a failure leaves the database at 16.
            bool isSuccess = false;
            using (SqlCeConnection cn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                cn.Open();
                SqlCeTransaction tr = cn.BeginTransaction();
                try
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.Transaction = tr;
                    command.CommandType = System.Data.CommandType.Text;

                    UpdateScriptToDBVersion17(command);

                    tr.Commit(CommitMode.Immediate);

                    isSuccess = true;
                }
                catch (SqlCeException)
                {
                    tr.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    tr.Rollback();
                    throw;
                }
            }
            return isSuccess;
        }
        #endregion //Update to Version

        /// <summary>
        /// Gets database version
        /// </summary>
        /// <param name="connectionString">Connection string for database</param>
        /// <returns>Int, database version</returns>
        public static int GetDatabaseVersion(string connectionString)
        {
            // Only overwritten from here on: set to 1 when no Version table exists, otherwise to
            // the stored value.
            int databaseVersion = 0;

            // Opens a separate connection from the given string; UpdateDatabase passes the same
            // connection string that the upgrade methods use.
            using (SqlCeConnection sqlConnection = new SqlCeConnection(connectionString))
            {
                sqlConnection.Open();

                // Counts tables named Version in the schema views. The count is at most 1, and it
                // is zero only on databases that script 2 has not yet upgraded.
                using (SqlCeCommand sqlCommand = new SqlCeCommand("SELECT COUNT(*) FROM Information_Schema.Tables WHERE TABLE_NAME = 'Version'", sqlConnection))
                {
                    sqlCommand.CommandType = System.Data.CommandType.Text;

                    // Convert.ToBoolean turns any nonzero count into true, so the existence test
                    // needs no numeric comparison.
                    if (Convert.ToBoolean(sqlCommand.ExecuteScalar()))
                    {
                        // Reuses the same command for the second query. With several rows,
                        // ExecuteScalar would return the first row's value; the scripts keep a
                        // single row by inserting once and updating without a WHERE clause.
                        sqlCommand.CommandText = "SELECT DatabaseVersion FROM Version";

                        // If the table exists but is empty, ExecuteScalar returns null and
                        // Convert.ToInt32 yields 0. UpdateDatabase has no case for 0 and returns
                        // false.
                        databaseVersion = Convert.ToInt32(sqlCommand.ExecuteScalar());

                    }
                    else
                    {
                        // A missing Version table is read as version 1, the schema that script 2
                        // expects to start from.
                        databaseVersion = 1;
                    }
                }
            }

            return databaseVersion;
        }

        #region Scripts

        /// <summary>
        /// Scripts for updateing database to db version 2
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion2(SqlCeCommand command)
        {
            // FreeText1 becomes NTEXT, the same type as the [Freetext] column that replaces it in
            // script 13.
            command.CommandText = "ALTER TABLE Invoice ALTER COLUMN FreeText1 NTEXT NULL";
            command.ExecuteNonQuery();

            // DefaultFreeText is added as a nullable column with no fill; script 5 later carries
            // it into CompanySetting through a positional copy.
            command.CommandText = "ALTER TABLE UserOption ADD COLUMN DefaultFreeText NTEXT NULL";
            command.ExecuteNonQuery();

            // InvoiceRowText is resized to 300 here and widened again to 1000 in script 13.
            command.CommandText = "ALTER TABLE InvoiceRow ALTER COLUMN  InvoiceRowText NVARCHAR(300) NULL ";
            command.ExecuteNonQuery();

            // Creating this table is what GetDatabaseVersion checks for. From here on, the
            // database no longer reads as version 1.
            command.CommandText = "CREATE TABLE Version (VersionId int IDENTITY (1,1) PRIMARY KEY ,ProgramVersion nvarchar (50) NOT NULL ,DatabaseVersion INT NOT NULL)";
            command.ExecuteNonQuery();

            // The only INSERT into Version. Every later script updates this one row without a
            // WHERE clause.
            command.CommandText = "INSERT Version(ProgramVersion, DatabaseVersion) VALUES ('1.5', 2)";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Scripts for updateing database to db version 3
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion3(SqlCeCommand command)
        {
            // The old Vat table is dropped and rebuilt rather than altered. Rows in InvoiceRow and
            // Article that refer to VAT ids are re-pointed below, before any foreign key is added.
            command.CommandText = "DROP TABLE Vat";
            command.ExecuteNonQuery();

            // Seeding the identity at -1 gives the first inserted row VatId -1.
            command.CommandText = "CREATE TABLE Vat (VatId INT  IDENTITY (-1, 1) PRIMARY KEY, VatValue REAL NOT NULL, SortOrder INT NOT NULL)";
            command.ExecuteNonQuery();

            // This row receives VatId -1 and acts as the placeholder that NULL VatIds are pointed
            // at below; scripts 12 and 17 single it out again by that id.
            command.CommandText = "INSERT Vat(VatValue, SortOrder) VALUES(-1, - 1)";
            command.ExecuteNonQuery();

            // After the reseed, the next four inserts take ids 1, 2, 3 and 4 in order. Traced:
            // VatValue 25 gets 1, 12 gets 2, 6 gets 3 and 0 gets 4.
            command.CommandText = "ALTER TABLE Vat ALTER COLUMN VatId IDENTITY (1, 1)";
            command.ExecuteNonQuery();

            command.CommandText = "INSERT Vat(VatValue, SortOrder) VALUES(25, 1)";
            command.ExecuteNonQuery();

            command.CommandText = "INSERT Vat(VatValue, SortOrder) VALUES(12, 2)";
            command.ExecuteNonQuery();

            command.CommandText = "INSERT Vat(VatValue, SortOrder) VALUES(6, 3)";
            command.ExecuteNonQuery();

            // SortOrder 100 keeps the zero row after the other three when rows are sorted by
            // SortOrder.
            command.CommandText = "INSERT Vat(VatValue, SortOrder) VALUES(0, 100)";
            command.ExecuteNonQuery();

            // Old references with VatId 0 are moved to VatId 4, which the insert order and reseed
            // above give to the row with VatValue 0. Changing either would break this mapping.
            command.CommandText = "UPDATE InvoiceRow SET VatId = 4 WHERE VatId = 0";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Article SET VatId = 4 WHERE VatId = 0";
            command.ExecuteNonQuery();

            // NULL VatIds on invoice rows go to the -1 placeholder so every row has a target
            // before the foreign key is added; script 4 then makes the column NOT NULL.
            command.CommandText = "UPDATE InvoiceRow SET VatId = -1 WHERE VatId IS NULL";
            command.ExecuteNonQuery();

            // Foreign keys are added only after the remapping. Any VatId left outside the new ids
            // makes this ALTER fail, which rolls back the whole upgrade.
            command.CommandText = "ALTER TABLE InvoiceRow ADD CONSTRAINT FK_VatInvoiceRow FOREIGN KEY (VatId) REFERENCES Vat(VatId)";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Article ADD CONSTRAINT FK_VatArticle FOREIGN KEY (VatId) REFERENCES Vat(VatId)";
            command.ExecuteNonQuery();

            // Counts referential constraints on the Invoice table. Zero means the Organization
            // link does not exist yet, so the cleanup and the constraint below run only in that
            // case.
            command.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS WHERE CONSTRAINT_TABLE_NAME = 'Invoice'";

            if (!Convert.ToBoolean(command.ExecuteScalar()))
            {
                // Deletes the rows of invoices whose OrganizationId matches no Organization. The
                // rows go before their invoices, since the next statement removes the invoices
                // they belong to.
                command.CommandText = "DELETE InvoiceRow WHERE InvoiceId IN(SELECT InvoiceId " +
                                      "                        FROM Invoice LEFT JOIN Organization " +
                                      "                        ON Organization.OrganizationId = Invoice.OrganizationId " +
                                      "                        WHERE Organization.OrganizationId IS NULL)";
                command.ExecuteNonQuery();



                // The same orphan invoices are then deleted. Left in place, they would make the
                // foreign key below fail.
                command.CommandText = "DELETE Invoice WHERE InvoiceId IN(SELECT InvoiceId " +
                                      "                        FROM Invoice LEFT JOIN Organization " +
                                      "                        ON Organization.OrganizationId = Invoice.OrganizationId " +
                                      "                        WHERE Organization.OrganizationId IS NULL)";
                command.ExecuteNonQuery();


                // Script 13 drops this constraint by name before it drops Organization.
                command.CommandText = "ALTER TABLE Invoice ADD CONSTRAINT FK_OrganizationInvoice FOREIGN KEY (OrganizationId) REFERENCES Organization(OrganizationId)";
                command.ExecuteNonQuery();
            }

            command.CommandText = "UPDATE Version SET ProgramVersion = '2.2', DatabaseVersion = 3";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Scripts for updateing database to db version 4
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion4(SqlCeCommand command)
        {
            // The sequence used throughout these scripts is: add the column as NULL, fill every
            // row, then ALTER it to NOT NULL. It gives existing rows a value before the constraint
            // applies; without the fill, the ALTER would meet NULLs.
            command.CommandText = "ALTER TABLE InvoiceRow ADD COLUMN Rot BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE InvoiceRow Set Rot = 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceRow ALTER COLUMN Rot BIT NOT NULL";
            command.ExecuteNonQuery();

            // WaterMark is switched on and Copies set to 0 for every existing UserOption row.
            command.CommandText = "ALTER TABLE UserOption ADD COLUMN WaterMark BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE UserOption Set WaterMark = 1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE UserOption ALTER COLUMN WaterMark BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE UserOption ADD COLUMN Copies INT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE UserOption Set Copies = 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE UserOption ALTER COLUMN Copies INT NOT NULL";
            command.ExecuteNonQuery();

            // Invoice rows whose ArticleId points at no existing article are set to NULL, so the
            // renumbering below skips them and they end on the -1 system article.
            command.CommandText = "UPDATE InvoiceRow SET ArticleId = NULL WHERE InvoiceRowId IN(SELECT InvoiceRowId FROM InvoiceRow LEFT JOIN article ON Article.ArticleId = InvoiceRow.ArticleId WHERE Article.ArticleId IS NULL AND InvoiceRow.ArticleId IS NOT NULL)";
            command.ExecuteNonQuery();

            // ArticleTemp keeps each old ArticleId beside a fresh NewArticleId numbered from 1.
            command.CommandText = "CREATE TABLE ArticleTemp (NewArticleId int IDENTITY (1,1) PRIMARY KEY, ArticleId int ,ArticleName nvarchar (70),UnitPrice  numeric(18,2), VatId int)";
            command.ExecuteNonQuery();

            // SELECT * copies by position, so Article must hold exactly ArticleId, ArticleName,
            // UnitPrice and VatId in that order. Rows are numbered in old id order; for example,
            // old ids 5 and 9 receive NewArticleId 1 and 2.
            command.CommandText = "INSERT ArticleTemp (ArticleId, ArticleName, UnitPrice, VatId) SELECT * FROM Article ORDER BY ArticleId";
            command.ExecuteNonQuery();

            // Returns one pair for each old id that invoice rows use and whose number changes.
            // With the example above, that gives (1, 5) and (2, 9).
            command.CommandText = "SELECT DISTINCT  ArticleTemp.NewArticleId, InvoiceRow.ArticleId FROM ArticleTemp JOIN InvoiceRow ON InvoiceRow.ArticleId = ArticleTemp.ArticleId WHERE ArticleTemp.NewArticleId <> ArticleTemp.ArticleId ORDER BY InvoiceRow.ArticleId";
            SqlCeDataReader sqlReader = command.ExecuteReader();
            while (sqlReader.Read())
            {
                // Rewrites invoice rows from the old id to the new one. Both values come from
                // integer columns and are concatenated into the statement text.
                command.CommandText = "UPDATE InvoiceRow SET ArticleId = " + sqlReader["NewArticleId"].ToString() + " WHERE ArticleId = " + sqlReader["ArticleId"].ToString();
                command.ExecuteNonQuery();
            }
            // The reader is closed before the command is used for the DDL that follows.
            sqlReader.Close();

            command.CommandText = "DROP TABLE Article";
            command.ExecuteNonQuery();

            // Uses the same -1 seed step as the Vat table in script 3, this time for Article.
            command.CommandText = "CREATE TABLE Article (ArticleId int IDENTITY (-1,1) PRIMARY KEY ,ArticleName nvarchar (70) NOT NULL ,UnitPrice numeric (18,2) NOT NULL, VatId int NOT NULL)";
            command.ExecuteNonQuery();

            // The first row, 'System Value', takes ArticleId -1 and points at the -1 VAT
            // placeholder.
            command.CommandText = "INSERT Article(ArticleName, UnitPrice, VatId) VALUES('System Value', -1, - 1)";
            command.ExecuteNonQuery();

            // After the reseed, copied articles receive ids counting up from 1.
            command.CommandText = "ALTER TABLE Article ALTER COLUMN ArticleId IDENTITY (1 ,1)";
            command.ExecuteNonQuery();

            // Rows are reinserted in old ArticleId order, so they get 1, 2, … exactly as
            // NewArticleId numbered them. That is what keeps the remapped invoice rows on the same
            // article: old 5 becomes 1 in both places, old 9 becomes 2.
            command.CommandText = "INSERT Article(ArticleName, UnitPrice, VatId) SELECT ArticleName, UnitPrice, VatId FROM ArticleTemp ORDER BY ArticleId";
            command.ExecuteNonQuery();

            // The Article foreign key to Vat is created again here, because dropping the old table
            // took the script 3 constraint with it.
            command.CommandText = "ALTER TABLE Article ADD CONSTRAINT FK_VatArticle FOREIGN KEY (VatId) REFERENCES Vat(VatId)";
            command.ExecuteNonQuery();

            command.CommandText = "DROP TABLE ArticleTemp";
            command.ExecuteNonQuery();

            // Invoice rows with no article, including the orphans nulled earlier, point at the -1
            // system article from here on.
            command.CommandText = "UPDATE InvoiceRow SET ArticleId = -1 WHERE ArticleId IS NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceRow ADD CONSTRAINT FK_ArticleInvoiceRow FOREIGN KEY (ArticleId) REFERENCES Article(ArticleId)";
            command.ExecuteNonQuery();

            // Both columns can now be NOT NULL: ArticleId was just filled, and VatId received -1
            // for its NULLs in script 3.
            command.CommandText = "ALTER TABLE InvoiceRow ALTER COLUMN ArticleId INT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceRow ALTER COLUMN VatId INT NOT NULL";
            command.ExecuteNonQuery();

            // Title and Account are nullable and get no fill here; script 13 fills Invoice.Title
            // where it is NULL.
            command.CommandText = "ALTER TABLE Invoice ADD COLUMN Title NVARCHAR(19) NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Article ADD COLUMN Account NVARCHAR(4) NULL";
            command.ExecuteNonQuery();

            // RotVisible and RotOrRut are filled only on the row with UserOptionId 1 before each
            // becomes NOT NULL. Script 13 later converts this pair into IsRot and IsRut.
            command.CommandText = "ALTER TABLE UserOption ADD COLUMN RotVisible BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE UserOption SET RotVisible = 0 WHERE UserOptionId = 1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE UserOption ALTER COLUMN RotVisible BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE UserOption ADD COLUMN RotOrRut BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE UserOption SET RotOrRut = 0 WHERE UserOptionId = 1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE UserOption ALTER COLUMN RotOrRut BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE UserOption ADD COLUMN InvoiceTitle nvarchar(19) NULL";
            command.ExecuteNonQuery();

            // Every UserOption row receives the same default title string; script 13 uses the same
            // string to fill empty Invoice.Title values.
            command.CommandText = "UPDATE UserOption SET InvoiceTitle = 'Faktura'";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE UserOption ADD COLUMN InvoiceSubject nvarchar(70) NULL";
            command.ExecuteNonQuery();

            // TransactionRow and Transactions are dropped, and no later script refers to them.
            command.CommandText = "DROP TABLE TransactionRow";
            command.ExecuteNonQuery();

            command.CommandText = "DROP TABLE Transactions";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Version SET ProgramVersion = '2,5', DatabaseVersion = 4";
            command.ExecuteNonQuery();

        }

        /// <summary>
        /// Scripts for updateing database to db version 5
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion5(SqlCeCommand command)
        {
            // Account and AccountType are dropped unconditionally.
            command.CommandText = "DROP Table Account";
            command.ExecuteNonQuery();

            command.CommandText = "DROP Table AccountType";
            command.ExecuteNonQuery();

            // Unlike the two drops above, XBalance is dropped only when Information_Schema lists
            // it.
            command.CommandText = "SELECT COUNT(*) FROM Information_Schema.Tables WHERE TABLE_NAME = 'XBalance'";
            bool result = Convert.ToBoolean(command.ExecuteScalar());
            if (result)
            {
                command.CommandText = "DROP Table XBalance";
                command.ExecuteNonQuery();
            }

            // Company's identity starts at 1, so the single row inserted next gets CompanyId 1.
            // The UPDATE … SET CompanyId = 1 statements below rely on that.
            command.CommandText = "CREATE TABLE Company (CompanyId INT IDENTITY (1,1) PRIMARY KEY, CompanyName NVARCHAR (100) NOT NULL) ";
            command.ExecuteNonQuery();

            command.CommandText = "INSERT Company (CompanyName) VALUES(@CompanyName)";
            // The company name is passed as a parameter. A null StandardCompanyName becomes an
            // empty string so the NOT NULL column accepts it.
            command.Parameters.AddWithValue("@CompanyName", PublicGeneral.StandardCompanyName ?? string.Empty);
            command.ExecuteNonQuery();
            // Cleared immediately because the command is shared, and later statements would
            // otherwise carry the unused parameter.
            command.Parameters.Clear();

            // Article, Invoice and Organization each get CompanyId through the add, fill with 1,
            // NOT NULL and foreign key sequence.
            command.CommandText = "ALTER TABLE Article ADD COLUMN CompanyId INT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE  Article SET CompanyId = 1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Article ALTER COLUMN CompanyId INT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Article ADD CONSTRAINT FK_CompanyArticle FOREIGN KEY (CompanyId) REFERENCES Company(CompanyId)";
            command.ExecuteNonQuery();


            command.CommandText = "ALTER TABLE Invoice ADD COLUMN CompanyId INT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE  Invoice SET CompanyId = 1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice ALTER COLUMN CompanyId INT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice ADD CONSTRAINT FK_CompanyInvoice FOREIGN KEY (CompanyId) REFERENCES Company(CompanyId)";
            command.ExecuteNonQuery();


            command.CommandText = "ALTER TABLE Organization ADD COLUMN CompanyId INT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE  Organization SET CompanyId = 1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Organization ALTER COLUMN CompanyId INT NOT NULL";
            command.ExecuteNonQuery();

            // This constraint on Organization reuses the name FK_CompanyInvoice; script 13 drops
            // it under that name before dropping Organization.
            command.CommandText = "ALTER TABLE Organization ADD CONSTRAINT FK_CompanyInvoice FOREIGN KEY (CompanyId) REFERENCES Company(CompanyId)";
            command.ExecuteNonQuery();

            // The count is taken before UserOption is dropped and decides below between copying
            // its rows and writing a default row.
            command.CommandText = "SELECT COUNT(UserOptionId) FROM UserOption";
            bool result2 = Convert.ToBoolean(command.ExecuteScalar());

            // CompanySetting lists UserOption's columns in the same order, with CompanyId in place
            // of UserOption's first column, so that SELECT * can copy rows by position.
            command.CommandText = "CREATE TABLE CompanySetting (CompanyId INT PRIMARY KEY ,LogoType IMAGE NULL,LogoTypeFormat NVARCHAR(5) NULL,InvoiceFootText1 NVARCHAR(40) NULL,InvoiceFootText2 NVARCHAR(40) NULL,InvoiceFootText3 NVARCHAR(40) NULL,InvoiceFootText4 NVARCHAR(40) NULL,InvoiceFootText5 NVARCHAR(40) NULL,InvoiceFootText6 NVARCHAR(40) NULL,InvoiceFootText7 NVARCHAR(40) NULL,InvoiceFootText8 NVARCHAR(40) NULL,InvoiceFootText9 NVARCHAR(40) NULL,InvoiceFootText10 NVARCHAR(40) NULL,InvoiceFootText11 NVARCHAR(40) NULL,InvoiceFootText12 NVARCHAR(40) NULL,InvoiceFootText13 NVARCHAR(40) NULL,InvoiceFootText14 NVARCHAR(40) NULL,InvoiceFootText15 NVARCHAR(40) NULL,InvoiceFootText16 NVARCHAR(40) NULL,DefaultFreeText NTEXT NULL,WaterMark BIT  NOT NULL,Copies INT NOT NULL,RotVisible BIT  NOT NULL,RotOrRut BIT  NOT NULL,InvoiceTitle NVARCHAR(19) NULL,InvoiceSubject NVARCHAR(70) NULL)";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD CONSTRAINT FK_CompanyCompanySetting FOREIGN KEY (CompanyId) REFERENCES Company(CompanyId)";
            command.ExecuteNonQuery();

            if (result2)
            {
                // Positional copy: UserOption's first column lands in CompanyId. The foreign key
                // just added requires that value to be an existing company, which here means 1.
                command.CommandText = "INSERT CompanySetting SELECT * FROM UserOption";
                command.ExecuteNonQuery();
            }
            else
            {
                // With no UserOption row, company 1 gets a default row: WaterMark 1, Copies 0,
                // RotVisible 0, RotOrRut 0, the same values script 4 gave existing rows.
                command.CommandText = "INSERT CompanySetting(CompanyId, WaterMark, Copies, RotVisible, RotOrRut) VALUES(1, 1, 0, 0, 0)";
                command.ExecuteNonQuery();
            }

            // UserOption is dropped only after its data has been moved into CompanySetting.
            command.CommandText = "DROP TABLE UserOption";
            command.ExecuteNonQuery();


            // Vat is tied to company 1 in the same way as the other tables above.
            command.CommandText = "ALTER TABLE Vat ADD COLUMN CompanyId INT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE  Vat SET CompanyId = 1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Vat ALTER COLUMN CompanyId INT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Vat ADD CONSTRAINT FK_CompanyVat FOREIGN KEY (CompanyId) REFERENCES Company(CompanyId)";
            command.ExecuteNonQuery();

            // EnteredAfterPrint, IsVatPrice and both logo adjustments are added as NOT NULL
            // columns with 0 for existing rows.
            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN EnteredAfterPrint BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE  CompanySetting SET EnteredAfterPrint = 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN EnteredAfterPrint BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN IsVatPrice BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE  CompanySetting SET IsVatPrice = 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN IsVatPrice BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN LogoTypeAdjustmentX SMALLINT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE  CompanySetting SET LogoTypeAdjustmentX = 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN LogoTypeAdjustmentX SMALLINT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN LogoTypeAdjustmentY SMALLINT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE  CompanySetting SET LogoTypeAdjustmentY = 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN LogoTypeAdjustmentY SMALLINT NOT NULL";
            command.ExecuteNonQuery();

            // ProgramSetting has no key and receives a single row; script 13 later drops its
            // WelcomeScreen column.
            command.CommandText = "CREATE TABLE ProgramSetting(MultiCompany BIT NOT NULL, PrintAdjustmentX INT NOT NULL, PrintAdjustmentY INT NOT NULL, WelcomeScreen BIT NOT NULL)";
            command.ExecuteNonQuery();

            command.CommandText = "INSERT ProgramSetting VALUES(0, 0, 0, 1)";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Article ALTER COLUMN UnitPrice NUMERIC (18,2) NOT NULL";
            command.ExecuteNonQuery();
            
            
            // Counts columns named InvoiceNo in any table, not only Invoice. The column is added
            // only when none exists, so a database that already has it keeps its values.
            command.CommandText = "SELECT COUNT(*) FROM Information_Schema.Columns WHERE COLUMN_NAME = 'InvoiceNo'";
            result = Convert.ToBoolean(command.ExecuteScalar());
            if (!result)
            {
                command.CommandText = "ALTER TABLE Invoice ADD COLUMN InvoiceNo INT NULL";
                command.ExecuteNonQuery();

                // Each invoice number starts out equal to its id; for example, InvoiceId 12 gets
                // InvoiceNo 12.
                command.CommandText = "UPDATE Invoice SET InvoiceNo = InvoiceId";
                command.ExecuteNonQuery();

                command.CommandText = "ALTER TABLE Invoice ALTER COLUMN InvoiceNo INT NOT NULL";
                command.ExecuteNonQuery();
            }


            // OrganizationNo follows the same check and fill, starting equal to OrganizationId.
            // Script 13 copies it into Customer.CustomerNo.
            command.CommandText = "SELECT COUNT(*) FROM Information_Schema.Columns WHERE COLUMN_NAME = 'OrganizationNo'";
            result = Convert.ToBoolean(command.ExecuteScalar());
            if (!result)
            {
                command.CommandText = "ALTER TABLE Organization ADD COLUMN OrganizationNo INT NULL";
                command.ExecuteNonQuery();

                command.CommandText = "UPDATE Organization SET OrganizationNo = OrganizationId";
                command.ExecuteNonQuery();

                command.CommandText = "ALTER TABLE Organization ALTER COLUMN OrganizationNo INT NOT NULL";
                command.ExecuteNonQuery();
                
            }
            
            command.CommandText = "UPDATE Version SET ProgramVersion = '3,0', DatabaseVersion = 5";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Scripts for updateing database to db version 6
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion6(SqlCeCommand command)
        {
            // Reads every invoice with its five date columns so each row can be written back with
            // dates only.
            command.CommandText = "SELECT  InvoiceId, InvoiceDate, DueDate, PayDate, EnterDate, CreditDate FROM Invoice";
            SqlCeDataReader sqlDataReader = command.ExecuteReader();

            // The UPDATE text is set once; its six parameters are declared once below, and only
            // their values change for each invoice row.
            command.CommandText = "UPDATE Invoice SET InvoiceDate = @InvoiceDate, DueDate = @DueDate, PayDate = @PayDate, EnterDate = @EnterDate, CreditDate = @CreditDate WHERE InvoiceId = @InvoiceId";

            // Parameters are typed explicitly, so DBNull values below still bind as Int or
            // DateTime.
            SqlCeParameter parameter = new SqlCeParameter("@InvoiceId", System.Data.SqlDbType.Int);
            command.Parameters.Add(parameter);

            parameter = new SqlCeParameter("@InvoiceDate", System.Data.SqlDbType.DateTime);
            command.Parameters.Add(parameter);

            parameter = new SqlCeParameter("@DueDate", System.Data.SqlDbType.DateTime);
            command.Parameters.Add(parameter);

            parameter = new SqlCeParameter("@PayDate", System.Data.SqlDbType.DateTime);
            command.Parameters.Add(parameter);

            parameter = new SqlCeParameter("@EnterDate", System.Data.SqlDbType.DateTime);
            command.Parameters.Add(parameter);

            parameter = new SqlCeParameter("@CreditDate", System.Data.SqlDbType.DateTime);
            command.Parameters.Add(parameter);

            while (sqlDataReader.Read())
            {

                command.Parameters["@InvoiceId"].Value = (int)sqlDataReader["InvoiceId"];

                if (!sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal("InvoiceDate")))
                {
                    // .Date keeps the day and drops the time of day; a value at 14:30 on some day
                    // is stored as midnight of that day.
                    command.Parameters["@InvoiceDate"].Value = ((DateTime)sqlDataReader["InvoiceDate"]).Date;
                }
                else
                {
                    // A NULL date stays NULL instead of being turned into a date.
                    command.Parameters["@InvoiceDate"].Value = System.DBNull.Value;
                }

                if (!sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal("DueDate")))
                {
                    command.Parameters["@DueDate"].Value = ((DateTime)sqlDataReader["DueDate"]).Date;
                }
                else
                {
                    command.Parameters["@DueDate"].Value = System.DBNull.Value;
                }

                if (!sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal("PayDate")))
                {
                    command.Parameters["@PayDate"].Value = ((DateTime)sqlDataReader["PayDate"]).Date;
                }
                else
                {
                    command.Parameters["@PayDate"].Value = System.DBNull.Value;
                }

                if (!sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal("EnterDate")))
                {
                    command.Parameters["@EnterDate"].Value = ((DateTime)sqlDataReader["EnterDate"]).Date;
                }
                else
                {
                    command.Parameters["@EnterDate"].Value = System.DBNull.Value;
                }

                if (!sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal("CreditDate")))
                {
                    command.Parameters["@CreditDate"].Value = ((DateTime)sqlDataReader["CreditDate"]).Date;
                }
                else
                {
                    command.Parameters["@CreditDate"].Value = System.DBNull.Value;
                }

                // One UPDATE per invoice, matched by InvoiceId, so each row is rewritten only from
                // its own values.
                command.ExecuteNonQuery();
            }


            // The reader is closed before the command's parameters are cleared and the command is
            // reused.
            sqlDataReader.Close();

            // Clears the six parameters so no later script on the shared command sends them.
            command.Parameters.Clear();

            command.CommandText = "UPDATE Version SET ProgramVersion = '3,2', DatabaseVersion = 6";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Scripts for updateing database to db version 7
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion7(SqlCeCommand command)
        {
            // DefaultTerms is filled with 30 for existing settings rows before it becomes NOT
            // NULL.
            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN DefaultTerms INT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE  CompanySetting SET DefaultTerms = 30";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN DefaultTerms INT NOT NULL";
            command.ExecuteNonQuery();

            // Added as NVARCHAR with no length; script 8 changes it to NVARCHAR(50).
            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN DefaultOurRef NVARCHAR NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Version SET ProgramVersion = '3,3', DatabaseVersion = 7";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Scripts for updateing database to db version 8
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion8(SqlCeCommand command)
        {

            // Gives DefaultOurRef an explicit length of 50 and keeps it nullable.
            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN DefaultOurRef NVARCHAR(50) NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Version SET ProgramVersion = '3,4', DatabaseVersion = 8";
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Scripts for updateing database to db version 9
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion9(SqlCeCommand command)
        {
            // LogoTypeText is stored as IMAGE beside LogoType; script 13 moves both into
            // DocumentSetting.
            command.CommandText = "ALTER TABLE CompanySetting ADD Column LogoTypeText IMAGE NULL ";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN IsImage BIT NULL ";
            command.ExecuteNonQuery();

            // Existing settings are marked as image logos; script 13 copies this flag into
            // DocumentSetting.LogotypeIsImage.
            command.CommandText = "UPDATE CompanySetting SET IsImage = 1 ";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN IsImage BIT NOT NULL ";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Version SET ProgramVersion = '3,5', DatabaseVersion = 9";
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Scripts for updateing database to db version 10
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion10(SqlCeCommand command)
        {
            // Every organization starts with Discount 0; script 13 carries the value into
            // Customer.Discount.
            command.CommandText = "ALTER TABLE Organization ADD COLUMN Discount NUMERIC(18,2) NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Organization SET Discount = 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Organization ALTER COLUMN Discount NUMERIC(18,2) NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN IsDiscount BIT NULL";
            command.ExecuteNonQuery();

            // The company-level IsDiscount flag starts at 0; script 13 drops it again.
            command.CommandText = "UPDATE CompanySetting SET IsDiscount = 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN IsDiscount BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceRow ADD COLUMN IsDiscount BIT NULL";
            command.ExecuteNonQuery();

            // Invoice-row IsDiscount starts at 0; script 13 converts it into a numeric Discount
            // column.
            command.CommandText = "UPDATE InvoiceRow SET IsDiscount = 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceRow ALTER COLUMN IsDiscount BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Version SET ProgramVersion = '4,0', DatabaseVersion = 10";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Scripts for updateing database to db version 11
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion11(SqlCeCommand command)
        {
            // InvoiceReminder stores copies of invoice and organization fields and has no foreign
            // key. Script 13 renames its organization columns, and script 17 moves its rows into
            // Reminder.
            command.CommandText = "CREATE TABLE InvoiceReminder (InvoiceReminderId INT IDENTITY (1,1) PRIMARY KEY, CompanyId INT NOT NULL, InvoiceId INT NOT NULL, DueDate DATETIME NOT NULL, InvoiceNo INT NOT NULL, OrganizationName NVARCHAR(100), OrganizationNo INT NOT NULL, Amount NUMERIC(18,2) NOT NULL, ReminderDate DATETIME NOT NULL)";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN IsReminder BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE CompanySetting SET IsReminder = 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN IsReminder BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice ADD COLUMN IsCreditInvoice BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Invoice SET IsCreditInvoice = 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice ALTER COLUMN IsCreditInvoice BIT NOT NULL";
            command.ExecuteNonQuery();

            // OriginId is added nullable and gets no fill.
            command.CommandText = "ALTER TABLE Invoice ADD COLUMN OriginId INT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice ADD COLUMN IsSent BIT NULL";
            command.ExecuteNonQuery();

            // Entered is copied into IsSent before Entered is dropped. The NOT NULL step after the
            // drop needs every copied value to be non-null.
            command.CommandText = "UPDATE Invoice SET IsSent = Entered ";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice DROP COLUMN Entered ";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice ALTER COLUMN IsSent BIT NOT NULL ";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice ADD COLUMN SentDate DATETIME NULL";
            command.ExecuteNonQuery();

            // SentDate takes EnterDate's values, already trimmed to days by script 6, before
            // EnterDate is dropped; script 13 drops SentDate in turn.
            command.CommandText = "UPDATE Invoice SET SentDate = EnterDate";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice DROP COLUMN EnterDate ";
            command.ExecuteNonQuery();

            // These six steps change UnitPrice to NUMERIC(38,22) while keeping its name and
            // values. Temp holds the values while the column is dropped and added again.
            command.CommandText = "ALTER TABLE InvoiceRow ADD COLUMN Temp NUMERIC(38,22) NULL ";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE InvoiceRow SET Temp = UnitPrice ";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceRow DROP COLUMN UnitPrice ";
            command.ExecuteNonQuery();

            // The re-added invoice-row UnitPrice stays nullable, whereas the same rebuild on
            // Article below ends with NOT NULL.
            command.CommandText = "ALTER TABLE InvoiceRow ADD COLUMN UnitPrice NUMERIC(38,22) NULL ";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE InvoiceRow SET UnitPrice = Temp ";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceRow DROP COLUMN Temp ";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Article ADD COLUMN Temp NUMERIC(38,22) NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Article SET Temp = UnitPrice";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Article DROP COLUMN UnitPrice";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Article ADD COLUMN UnitPrice NUMERIC(38,22) NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Article SET UnitPrice = Temp";
            command.ExecuteNonQuery();

            // Article.UnitPrice returns to NOT NULL, since every value came back from Temp.
            command.CommandText = "ALTER TABLE Article ALTER COLUMN UnitPrice NUMERIC(38,22) NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Article DROP COLUMN Temp";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Version SET ProgramVersion = '4,1', DatabaseVersion = 11";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Scripts for updateing database to db version 12
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion12(SqlCeCommand command)
        {
            // VatValue moves to the same NUMERIC(38,22) type as the unit prices.
            command.CommandText = "ALTER TABLE Vat ALTER COLUMN VatValue NUMERIC(38,22) NOT NULL";
            command.ExecuteNonQuery();

            // The -1 placeholder's VatValue changes from -1 to 0. Script 17 relies on excluding it
            // by id, not by value, when it removes zero-rate rows.
            command.CommandText = "UPDATE Vat Set VatValue = 0 WHERE VatId = -1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN ShowPrintDialog BIT NULL";
            command.ExecuteNonQuery();

            // ShowPrintDialog starts off. The four button flags below start on, and script 13
            // drops all four again.
            command.CommandText = "UPDATE CompanySetting SET ShowPrintDialog = 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN ShowPrintDialog BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN ShowFreeTextButton BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE CompanySetting SET ShowFreeTextButton = 1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN ShowFreeTextButton BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN ShowSentButton BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE CompanySetting SET ShowSentButton = 1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN ShowSentButton BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN ShowPayButton BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE CompanySetting SET ShowPayButton = 1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN ShowPayButton BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN ShowCreditButton BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE CompanySetting SET ShowCreditButton = 1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN ShowCreditButton BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN ShowRowViewButton BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE CompanySetting SET ShowRowViewButton = 1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN ShowRowViewButton BIT NOT NULL";
            command.ExecuteNonQuery();

            // Script 13 drops this index by the name invoiceNo_index.
            command.CommandText = "CREATE NONCLUSTERED INDEX invoiceNo_index ON Invoice (InvoiceNo DESC)";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Version SET ProgramVersion = '4,2', DatabaseVersion = 12";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Scripts for updateing database to db version 13
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion13(SqlCeCommand command)
        {
            // Invoices without a Title get the same default string that script 4 gave
            // UserOption.InvoiceTitle.
            command.CommandText = "UPDATE Invoice SET Title = 'Faktura' WHERE Title IS NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN MaxRot INT NULL";
            command.ExecuteNonQuery();

            // Existing settings rows get MaxRot 100000 before the column becomes NOT NULL.
            command.CommandText = "UPDATE CompanySetting SET MaxRot = 100000";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN MaxRot INT NOT NULL";
            command.ExecuteNonQuery();

            // Organization gets DefaultFreeText only so that it can be copied into
            // Customer.[FreeText] further down this script.
            command.CommandText = "ALTER TABLE Organization ADD COLUMN DefaultFreeText NTEXT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN CustomerFreetext BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE CompanySetting SET CustomerFreetext = 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN CustomerFreetext BIT NOT NULL";
            command.ExecuteNonQuery();

            // Title is created empty and tied to Company; nothing in this script fills it.
            command.CommandText = "CREATE TABLE Title (TitleId INT  IDENTITY (1, 1) PRIMARY KEY, Title NVARCHAR(19) NOT NULL, SortOrder INT NOT NULL, CompanyId INT NOT NULL)";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Title ADD CONSTRAINT FK_CompanyTitle FOREIGN KEY (CompanyId) REFERENCES Company(CompanyId)";
            command.ExecuteNonQuery();

            /* The InvoiceTitle colum moves to the new table Title*/
            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceTitle";
            command.ExecuteNonQuery();

            // WelcomeScreen, set to 1 by script 5, is removed from ProgramSetting.
            command.CommandText = "ALTER TABLE ProgramSetting DROP COLUMN WelcomeScreen";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Article ADD COLUMN Active BIT NULL";
            command.ExecuteNonQuery();

            // VatId has been NOT NULL since script 4, so these two updates give every row a value.
            // The 'System Value' article with VatId -1 becomes inactive, and Item later copies
            // Active.
            command.CommandText = "UPDATE Article SET Active = 1 WHERE VatId <> -1";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Article SET Active = 0 WHERE VatId = -1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Article ALTER COLUMN Active BIT NOT NULL";
            command.ExecuteNonQuery();

            // DocumentSetting holds one row per company, keyed by CompanyId like CompanySetting.
            command.CommandText = "CREATE TABLE DocumentSetting (CompanyId INT PRIMARY KEY, Logotype IMAGE NULL, LogotypeText IMAGE NULL, LogotypeFormat NVARCHAR(5) NULL, LogotypeIsImage BIT NOT NULL, LogotypeX SMALLINT NOT NULL, LogotypeY SMALLINT NOT NULL, WaterMark BIT NOT NULL, FootText1 NVARCHAR(40) NULL, FootText2 NVARCHAR(40) NULL, FootText3 NVARCHAR(40) NULL, FootText4 NVARCHAR(40) NULL, FootText5 NVARCHAR(40) NULL, FootText6 NVARCHAR(40) NULL, FootText7 NVARCHAR(40) NULL, FootText8 NVARCHAR(40) NULL, FootText9 NVARCHAR(40) NULL, FootText10 NVARCHAR(40) NULL, FootText11 NVARCHAR(40) NULL, FootText12 NVARCHAR(40) NULL, FootText13 NVARCHAR(40) NULL, FootText14 NVARCHAR(40) NULL, FootText15 NVARCHAR(40) NULL, FootText16 NVARCHAR(40) NULL, PaymentInformation NVARCHAR(60) NULL)";
            command.ExecuteNonQuery();

            // Copies logo, watermark and footer settings by column position from each
            // CompanySetting row. PaymentInformation is new and starts as NULL.
            command.CommandText = "INSERT DocumentSetting SELECT CompanyId, LogoType, LogoTypeText, LogoTypeFormat, IsImage, LogoTypeAdjustmentX, LogoTypeAdjustmenty, WaterMark, InvoiceFootText1, InvoiceFootText2,InvoiceFootText3, InvoiceFootText4, InvoiceFootText5, InvoiceFootText6, InvoiceFootText7, InvoiceFootText8, InvoiceFootText9, InvoiceFootText10, InvoiceFootText11, InvoiceFootText12, InvoiceFootText13, InvoiceFootText14, InvoiceFootText15, InvoiceFootText16, NULL FROM CompanySetting";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE DocumentSetting ADD CONSTRAINT FK_CompanyDocumentSetting FOREIGN KEY (CompanyId) REFERENCES Company(CompanyId)";
            command.ExecuteNonQuery();

            // The moved columns are dropped from CompanySetting only after the copy above.
            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN LogoType";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN LogoTypeText";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN LogoTypeFormat";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN IsImage";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN LogoTypeAdjustmentX";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN LogoTypeAdjustmentY";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN WaterMark";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText2";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText3";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText4";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText5";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText6";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText7";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText8";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText9";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText10";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText11";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText12";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText13";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText14";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText15";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN InvoiceFootText16";
            command.ExecuteNonQuery();

            // Customer replaces Organization with matching columns, adding the bracketed
            // [FreeText] column and an identity key.
            command.CommandText = "CREATE TABLE Customer (CustomerId INT IDENTITY (1,1) PRIMARY KEY ,CompanyId INT NOT NULL REFERENCES Company(CompanyId), CustomerNo INT NOT NULL, CustomerName NVARCHAR(100) NOT NULL, Address1 NVARCHAR(50) NULL, Address2 NVARCHAR(50) NULL, Address3 NVARCHAR(50) NULL, OurRef NVARCHAR(50) NULL, YourRef NVARCHAR(50) NULL, Tel NVARCHAR(50) NULL, EMail NVARCHAR(150) NULL, Terms INT NOT NULL, Note NTEXT NULL, Discount NUMERIC(18,2) NOT NULL, [FreeText] NTEXT NULL)";
            command.ExecuteNonQuery();

            // IDENTITY_INSERT allows explicit ids, so each CustomerId equals the old
            // OrganizationId. Existing Invoice.OrganizationId values therefore remain valid as
            // customer ids.
            command.CommandText = "SET IDENTITY_INSERT Customer ON";
            command.ExecuteNonQuery();

            // Positional copy: OrganizationId becomes CustomerId, OrganizationNo becomes
            // CustomerNo and DefaultFreeText becomes FreeText.
            command.CommandText = "INSERT Customer SELECT OrganizationId, CompanyId, OrganizationNo, OrganizationName, Address1, Address2, Address3 ,OurRef, YourRef, Tel, EMail, Terms, Note, Discount, DefaultFreeText FROM Organization";
            command.ExecuteNonQuery();

            // Both constraints involving Organization, the one named in script 5 and the Invoice
            // link from script 3, are dropped first so that the table can be dropped.
            command.CommandText = "ALTER TABLE Organization DROP CONSTRAINT FK_CompanyInvoice";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice DROP CONSTRAINT FK_OrganizationInvoice";
            command.ExecuteNonQuery();

            command.CommandText = "DROP TABLE Organization";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice ADD COLUMN CustomerId INT NULL";
            command.ExecuteNonQuery();

            // CustomerId takes the OrganizationId value unchanged, which matches the ids copied
            // into Customer above.
            command.CommandText = "UPDATE Invoice SET CustomerId = OrganizationId";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice ALTER COLUMN CustomerId INT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice DROP COLUMN OrganizationId";
            command.ExecuteNonQuery();

            // The new foreign key holds because customer ids were copied one to one from
            // organization ids.
            command.CommandText = "ALTER TABLE Invoice ADD CONSTRAINT FK_CustomerInvoice FOREIGN KEY (CustomerId) REFERENCES Customer(CustomerId)";
            command.ExecuteNonQuery();

            command.CommandText = "SET IDENTITY_INSERT Customer OFF";
            command.ExecuteNonQuery();

            // The next identity seed is the largest copied id plus one. MAX over an empty table is
            // NULL, which arrives as DBNull and gives a seed of 1; a largest id of 42 gives 43.
            command.CommandText = "SELECT MAX(CustomerId) + 1 FROM Customer";
            object result;
            int currentId;
            result = command.ExecuteScalar();
            if (result == DBNull.Value)
            {
                currentId = 1;
            }
            else
            {
                currentId = Convert.ToInt32(result);
            }
            // Reseeding with that value makes new customers receive ids above every copied one.
            command.CommandText = "ALTER TABLE Customer AlTER COLUMN CustomerId IDENTITY (" + currentId.ToString() + ", 1)";
            command.ExecuteNonQuery();

            // Item replaces Article. ItemNo is new and nullable, and ItemName is widened to 1000
            // further down.
            command.CommandText = "CREATE TABLE Item (ItemId INT IDENTITY (1,1) PRIMARY KEY, VatId INT NOT NULL REFERENCES Vat(VatId), CompanyId INT NOT NULL REFERENCES Company(CompanyId), ItemName NVARCHAR(70) NOT NULL, ItemNo NVARCHAR(50) NULL, UnitPrice NUMERIC(38,22) NOT NULL, Active BIT NOT NULL)";
            command.ExecuteNonQuery();

            command.CommandText = "SET IDENTITY_INSERT Item ON";
            command.ExecuteNonQuery();

            // ItemId copies ArticleId, including the -1 'System Value' row, so invoice rows can
            // take their ids over directly.
            command.CommandText = "INSERT Item(ItemId, VatId, CompanyId, ItemName, UnitPrice, Active) SELECT ArticleId, VatId, CompanyId, ArticleName, UnitPrice, Active FROM Article";
            command.ExecuteNonQuery();

            command.CommandText = "SET IDENTITY_INSERT Item OFF";
            command.ExecuteNonQuery();

            // ItemId > 0 excludes the -1 row. Ids -1 and 1 to 7 give a seed of 8, and a table
            // holding only the -1 row gives NULL and therefore a seed of 1.
            command.CommandText = "SELECT Max(ItemId) + 1 FROM Item WHERE ItemId > 0";
            result = command.ExecuteScalar();
            if (result == DBNull.Value)
            {
                currentId = 1;
            }
            else
            {
                currentId = Convert.ToInt32(result);
            }
            command.CommandText = "ALTER TABLE Item ALTER COLUMN ItemId IDENTITY (" + currentId.ToString() + ", 1)";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceRow ADD COLUMN ItemId INT NULL";
            command.ExecuteNonQuery();

            // Each invoice row's ItemId equals its old ArticleId, which is valid because item ids
            // were copied unchanged.
            command.CommandText = "UPDATE InvoiceRow SET ItemId = ArticleId";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceRow ALTER COLUMN ItemId INT NOT NULL";
            command.ExecuteNonQuery();

            // The old foreign key is dropped before ArticleId and the Article table are removed;
            // the replacement key to Item is added first.
            command.CommandText = "ALTER TABLE InvoiceRow DROP CONSTRAINT  FK_ArticleInvoiceRow";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceRow ADD CONSTRAINT  FK_ItemInvoiceRow FOREIGN KEY (ItemId) REFERENCES Item(ItemId)";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceRow DROP COLUMN ArticleId";
            command.ExecuteNonQuery();

            command.CommandText = "DROP TABLE Article";
            command.ExecuteNonQuery();

            // The text moves from Freetext1 into the bracketed [Freetext] column, and Freetext1 is
            // then dropped.
            command.CommandText = "ALTER TABLE Invoice ADD COLUMN [Freetext] NTEXT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Invoice SET [Freetext] = Freetext1";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice DROP COLUMN Freetext1";
            command.ExecuteNonQuery();

            // Two of the four button flags from script 12 are removed here; the remaining two
            // follow further down.
            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN ShowFreeTextButton";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN ShowRowViewButton";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceRow ADD COLUMN Discount NUMERIC(18,2) NULL";
            command.ExecuteNonQuery();

            // IsDiscount 1 becomes Discount -1 and 0 becomes 0. IsDiscount has been NOT NULL since
            // script 10, so the two updates cover every row before the NOT NULL step.
            command.CommandText = "UPDATE InvoiceRow SET Discount = -1 WHERE IsDiscount = 1";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE InvoiceRow SET Discount = 0 WHERE IsDiscount = 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceRow ALTER COLUMN Discount NUMERIC(18,2) NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceRow DROP COLUMN IsDiscount";
            command.ExecuteNonQuery();

            // Item names and invoice-row texts are both widened to 1000 characters.
            command.CommandText = "ALTER TABLE Item ALTER COLUMN ItemName NVARCHAR(1000) NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceRow ALTER COLUMN InvoiceRowText NVARCHAR(1000) NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN ShowSentButton";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN ShowPayButton";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN ShowCreditButton";
            command.ExecuteNonQuery();

            // SentDate, filled in script 11, is dropped; IsSent stays.
            command.CommandText = "ALTER TABLE Invoice DROP COLUMN SentDate";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice ADD COLUMN IsPaid BIT NULL";
            command.ExecuteNonQuery();

            // IsPaid is copied from Payed and IsCredited from Credited below; each source column
            // is dropped only after its copy.
            command.CommandText = "UPDATE Invoice SET IsPaid = Payed";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice ALTER COLUMN IsPaid BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice DROP COLUMN Payed";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice ADD COLUMN IsCredited BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Invoice SET IsCredited = Credited";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice ALTER COLUMN IsCredited BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice DROP COLUMN Credited";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN IsDiscount";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN IsReminder";
            command.ExecuteNonQuery();

            // The reminder columns are renamed from Organization to Customer by copying.
            // OrganizationName was nullable, so empty names get 'Missing' before CustomerName
            // becomes NOT NULL.
            command.CommandText = "ALTER TABLE InvoiceReminder ADD COLUMN CustomerName NVARCHAR(100) NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE InvoiceReminder SET CustomerName = OrganizationName";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceReminder DROP COLUMN OrganizationName";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE InvoiceReminder SET CustomerName = 'Missing' WHERE CustomerName IS NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceReminder ALTER COLUMN CustomerName NVARCHAR(100) NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceReminder ADD COLUMN CustomerNo INT NULL";
            command.ExecuteNonQuery();

            // OrganizationNo was NOT NULL, so CustomerNo needs no fill before its own NOT NULL
            // step.
            command.CommandText = "UPDATE InvoiceReminder SET CustomerNo = OrganizationNo";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceReminder DROP COLUMN OrganizationNo";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE InvoiceReminder ALTER COLUMN CustomerNo INT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN Culture NVARCHAR(10) NULL";
            command.ExecuteNonQuery();

            // The single-column index from script 12 is replaced by one on CompanyId ascending and
            // then InvoiceNo descending.
            command.CommandText = "DROP INDEX Invoice.invoiceNo_index";
            command.ExecuteNonQuery();

            command.CommandText = "CREATE NONCLUSTERED INDEX index_CompanyId_InvoiceNo ON Invoice (CompanyId ASC, InvoiceNo DESC)";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN IsRot BIT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN IsRut BIT NULL";
            command.ExecuteNonQuery();

            // The four updates work out IsRot as RotVisible and not RotOrRut, and IsRut as
            // RotVisible and RotOrRut. For example, RotVisible 1 with RotOrRut 1 gives IsRot 0 and
            // IsRut 1, and RotVisible 0 gives 0 for both.
            command.CommandText = "UPDATE CompanySetting SET IsRot = 1 WHERE RotVisible = 1 AND RotOrRut = 0";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE CompanySetting SET IsRot = 0 WHERE RotVisible = 0 OR RotOrRut = 1";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE CompanySetting SET IsRut = 1 WHERE RotVisible = 1 AND RotOrRut = 1";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE CompanySetting SET IsRut = 0 WHERE RotVisible = 0 OR RotOrRut = 0";
            command.ExecuteNonQuery();

            // The source columns are dropped only after both new flags have been derived from
            // them.
            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN RotVisible";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN RotOrRut";
            command.ExecuteNonQuery();

            // Both flags can become NOT NULL because the four updates cover every combination of
            // two non-null bits.
            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN IsRot BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ALTER COLUMN IsRut BIT NOT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Version SET ProgramVersion = '4,3,1', DatabaseVersion = 13";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Scripts for updateing database to db version 14
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion14(SqlCeCommand command)
        {
            // Reseeds the Vat identity past the largest positive id. Ids -1, 1, 2, 3 and 4 give 5;
            // a table holding only the -1 row gives NULL and therefore 1.
            command.CommandText = "SELECT Max(VatId) + 1 FROM Vat WHERE VatId > 0";
            int currentId;
            object result = command.ExecuteScalar();
            if (result == DBNull.Value)
            {
                currentId = 1;
            }
            else
            {
                currentId = Convert.ToInt32(result);
            }
            command.CommandText = "ALTER TABLE Vat ALTER COLUMN VatId IDENTITY (" + currentId.ToString() + ", 1)";
            command.ExecuteNonQuery();

            // Reminders for invoices already marked IsPaid are deleted.
            command.CommandText = "DELETE InvoiceReminder WHERE InvoiceId IN(SELECT InvoiceId FROM Invoice WHERE IsPaid = 1)";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Version SET ProgramVersion = '4,3,2', DatabaseVersion = 14";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Scripts for updateing database to db version 15
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion15(SqlCeCommand command)
        {
            // ComputerSetting has a plain key with no identity, so its single row is inserted with
            // id 1 and a NULL MachineName.
            command.CommandText = "CREATE TABLE ComputerSetting (ComputerSettingId INT PRIMARY KEY, MachineName NVARCHAR(128) NULL) ";
            command.ExecuteNonQuery();

            command.CommandText = "INSERT ComputerSetting(ComputerSettingId, MachineName) VALUES (1, NULL) ";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Version SET ProgramVersion = '4,4', DatabaseVersion = 15";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Scripts for updateing database to db version 16
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion16(SqlCeCommand command)
        {
            // Re-declares the Email column with the same NVARCHAR(150) NULL type that script 13
            // created it with.
            command.CommandText = "ALTER TABLE Customer ALTER COLUMN Email NVARCHAR(150) NULL";
            command.ExecuteNonQuery();

            // Program is added nullable, and the UPDATE below fills it on the single Version row.
            command.CommandText = "ALTER TABLE Version ADD COLUMN Program NVARCHAR(50) NULL";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Version SET ProgramVersion = '4,5,1', DatabaseVersion = 16, Program = 'norbelix Invoice'";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Scripts for updateing database to db version 17
        /// </summary>
        /// <param name="command">sqlcecommand</param>
        private static void UpdateScriptToDBVersion17(SqlCeCommand command)
        {
            // Vat and Item each receive an IntegrationId through the add as NULL, fill, then NOT
            // NULL sequence.
            command.CommandText = "ALTER TABLE Vat ADD COLUMN IntegrationId UNIQUEIDENTIFIER NULL ";
            command.ExecuteNonQuery();

            // One parameter holding Guid.Empty serves the -1 placeholder rows of both Vat and
            // Item. It stays on the shared command until it is cleared further down.
            command.Parameters.Add("@IntegrationsId", System.Data.SqlDbType.UniqueIdentifier);
            command.Parameters["@IntegrationsId"].Value = Guid.Empty;

            command.CommandText = "UPDATE Vat SET IntegrationId = @IntegrationsId WHERE VatId = -1 ";
            command.ExecuteNonQuery();

            // Every other VAT row receives its own NEWID() value.
            command.CommandText = "UPDATE Vat SET IntegrationId = NEWID() WHERE VatId <> -1 ";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Vat ALTER COLUMN IntegrationId UNIQUEIDENTIFIER NOT NULL ";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Item ADD COLUMN IntegrationId UNIQUEIDENTIFIER NULL ";
            command.ExecuteNonQuery();

            // Item's -1 row, copied from the 'System Value' article in script 13, receives the
            // same empty GUID.
            command.CommandText = "UPDATE Item SET IntegrationId = @IntegrationsId WHERE ItemId = -1 ";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Item SET IntegrationId = NEWID() WHERE ItemId <> -1 ";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Item ALTER COLUMN IntegrationId UNIQUEIDENTIFIER NOT NULL ";
            command.ExecuteNonQuery();

            // The parameter is cleared before the later statements reuse the command.
            command.Parameters.Clear();

            command.CommandText = "ALTER TABLE Customer ADD COLUMN IntegrationId UNIQUEIDENTIFIER NULL ";
            command.ExecuteNonQuery();

            // Every customer receives a NEWID() value before the NOT NULL step.
            command.CommandText = "UPDATE Customer SET IntegrationId = NEWID() ";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Customer ALTER COLUMN IntegrationId UNIQUEIDENTIFIER NOT NULL ";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE Invoice ADD COLUMN IntegrationId UNIQUEIDENTIFIER NULL ";
            command.ExecuteNonQuery();

            // Invoices receive NEWID() values too, but no NOT NULL step follows for
            // Invoice.IntegrationId.
            command.CommandText = "UPDATE Invoice SET IntegrationId = NEWID() ";
            command.ExecuteNonQuery();

            // Items and invoice rows that point at a zero-rate VAT row other than -1 are moved to
            // -1 first, because the foreign keys to Vat would block deleting the rows they use.
            // For example, the VatValue 0 row with id 4 from script 3 loses its references here.
            command.CommandText = "UPDATE Item SET VatId = -1 WHERE VatId IN(SELECT Item.VatId FROM Item JOIN Vat ON Vat.VatId = Item.VatId WHERE Vat.VatValue = 0 AND Vat.VatId <> -1) ";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE InvoiceRow SET VatId = -1 WHERE VatId IN(SELECT InvoiceRow.VatId FROM InvoiceRow JOIN Vat ON Vat.VatId = InvoiceRow.VatId WHERE Vat.VatValue = 0 AND Vat.VatId <> -1) ";
            command.ExecuteNonQuery();

            // The zero-rate rows, now unreferenced, are deleted; the -1 placeholder is kept.
            command.CommandText = "DELETE Vat WHERE VatValue = 0 AND VatId <> -1 ";
            command.ExecuteNonQuery();

            // The highest SortOrder plus one puts the -1 row last. Sort orders 1, 2 and 3 next to
            // the placeholder's -1 give 4.
            command.CommandText = "SELECT MAX(SortOrder) + 1 FROM Vat ";
            int sortOrder = (int)command.ExecuteScalar();

            command.CommandText = "UPDATE Vat SET SortOrder = " + sortOrder.ToString() + " WHERE VatId = -1 ";
            command.ExecuteScalar();

            command.CommandText = "ALTER TABLE Customer ADD COLUMN IdentityNo NVARCHAR(70) NULL ";
            command.ExecuteNonQuery();

            // Adding the NOT NULL column together with DEFAULT 0 in one statement gives existing
            // rows 0, with no separate fill step.
            command.CommandText = "ALTER TABLE InvoiceRow ADD COLUMN IsReminderFee BIT NOT NULL DEFAULT 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN ReminderFee NUMERIC(18,2) NOT NULL DEFAULT 0";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN ReminderFeeText NVARCHAR(50) NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN ReminderText1 NTEXT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN ReminderText2 NTEXT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN ReminderText3 NTEXT NULL";
            command.ExecuteNonQuery();

            command.CommandText = "ALTER TABLE CompanySetting ADD COLUMN ReminderFeeLevel TINYINT NOT NULL DEFAULT 0";
            command.ExecuteNonQuery();

            // CustomerFreetext, added in script 13, is dropped.
            command.CommandText = "ALTER TABLE CompanySetting DROP COLUMN CustomerFreetext";
            command.ExecuteNonQuery();

            // Reminder replaces InvoiceReminder with a foreign key to Invoice and a Level column.
            command.CommandText = "CREATE TABLE Reminder (ReminderId INT IDENTITY (1,1) PRIMARY KEY ,InvoiceId INT NOT NULL REFERENCES Invoice(InvoiceId) ,InvoiceNo INT NOT NULL,CustomerName NVARCHAR(100) NOT NULL,CustomerNo INT NOT NULL,Amount NUMERIC(18,2) NOT NULL,DueDate DATETIME NOT NULL,ReminderDate DATETIME NOT NULL,Level TINYINT NOT NULL)";
            command.ExecuteNonQuery();

            // Reminders whose invoice no longer exists are deleted first; the foreign key on
            // Reminder.InvoiceId would reject them on insert.
            command.CommandText = "DELETE InvoiceReminder WHERE InvoiceId NOT IN(SELECT InvoiceId FROM Invoice)";
            command.ExecuteNonQuery();

            // DISTINCT merges fully identical reminder rows into one. Every migrated reminder gets
            // Level 1, and ordering by ReminderDate makes the new identity ids follow reminder
            // date order.
            command.CommandText = "INSERT Reminder(InvoiceId, InvoiceNo, CustomerName, CustomerNo, Amount, DueDate, ReminderDate, Level) SELECT DISTINCT InvoiceId, InvoiceNo, CustomerName, CustomerNo, Amount, DueDate, ReminderDate, 1  FROM InvoiceReminder ORDER BY ReminderDate";
            command.ExecuteNonQuery();

            // The old table is dropped only after its rows have been copied.
            command.CommandText = "DROP TABLE InvoiceReminder";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE Version SET ProgramVersion = '5.0.2', DatabaseVersion = 17";
            command.ExecuteNonQuery();
        }

        #endregion //Scripts

        #endregion //Private Methods
    }
}
