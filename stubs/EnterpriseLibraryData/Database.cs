// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.Database (Enterprise Library Data Access
// Application Block, which no registry serves). Only the members DataAccessLayer calls; the work is
// done on MariaDB through MySqlConnector, or through ODBC for a GenericDatabase over OdbcFactory.
using System;
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class Database
    {
        private static readonly string[] CredentialKeys = { "user id", "userid", "uid", "user", "username", "user name", "password", "pwd" };
        private readonly string connectionString;
        internal readonly DbProviderFactory Factory;

        protected Database(string connectionString, DbProviderFactory factory)
        {
            this.connectionString = connectionString;
            this.Factory = factory;
        }

        public string ConnectionStringWithoutCredentials
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                foreach (string key in CredentialKeys)
                    builder.Remove(key);
                return builder.ConnectionString;
            }
        }

        public DbConnection CreateConnection()
        {
            DbConnection connection = Factory.CreateConnection();
            connection.ConnectionString = connectionString;
            return connection;
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            return new StandInCommand(this) { CommandType = CommandType.StoredProcedure, CommandText = storedProcedureName };
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            return new StandInCommand(this) { CommandType = CommandType.Text, CommandText = query };
        }

        public void AddParameter(DbCommand command, string name, DbType dbType, ParameterDirection direction,
                                 string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = BuildParameterName(name);
            parameter.DbType = dbType;
            parameter.Direction = direction;
            parameter.SourceColumn = sourceColumn ?? String.Empty;
            parameter.SourceVersion = sourceVersion;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        protected virtual string BuildParameterName(string name)
        {
            return name;
        }

        public IDataReader ExecuteReader(CommandType commandType, string commandText)
        {
            return ExecuteReader(Command(commandType, commandText));
        }

        public IDataReader ExecuteReader(DbCommand command)
        {
            DbConnection connection = Open(command);
            try
            {
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        public DataSet ExecuteDataSet(CommandType commandType, string commandText)
        {
            return ExecuteDataSet(Command(commandType, commandText));
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            using (Open(command))
                return ((StandInCommand)command).Fill();
        }

        public DataSet ExecuteDataSet(DbCommand command, DbTransaction transaction)
        {
            Enlist(command, transaction);
            return ((StandInCommand)command).Fill();
        }

        public object ExecuteScalar(CommandType commandType, string commandText)
        {
            return ExecuteScalar(Command(commandType, commandText));
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (Open(command))
                return command.ExecuteScalar();
        }

        public object ExecuteScalar(DbCommand command, DbTransaction transaction)
        {
            Enlist(command, transaction);
            return command.ExecuteScalar();
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (Open(command))
                return command.ExecuteNonQuery();
        }

        public int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
        {
            Enlist(command, transaction);
            return command.ExecuteNonQuery();
        }

        private DbCommand Command(CommandType commandType, string commandText)
        {
            return commandType == CommandType.StoredProcedure ? GetStoredProcCommand(commandText) : GetSqlStringCommand(commandText);
        }

        /// <summary>
        /// The command is not checked for null in this stub, so a null command opens a connection
        /// and then throws NullReferenceException, unlike Enterprise Library, which throws
        /// ArgumentNullException before opening anything.
        /// </summary>
        private DbConnection Open(DbCommand command)
        {
            DbConnection connection = CreateConnection();
            connection.Open();
            command.Connection = connection;
            return connection;
        }

        /// <summary>
        /// Neither argument is checked here, so a null command or transaction throws
        /// NullReferenceException in this stub, unlike Enterprise Library, which throws
        /// ArgumentNullException before using either.
        /// </summary>
        private static void Enlist(DbCommand command, DbTransaction transaction)
        {
            command.Connection = transaction.Connection;
            command.Transaction = transaction;
        }
    }
}
