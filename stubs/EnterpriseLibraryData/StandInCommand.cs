// Part of the Enterprise Library Data stand-in: the command its Database hands out. It keeps any
// DbParameter (System.Data.OracleClient ref cursors included) and, when run, builds the provider's
// own command: SQL Server names [a].[b] become `a`.`b`, return values read 0 (a MariaDB procedure
// has no return code), each ref cursor takes the procedure's next result set (an Oracle procedure
// filling a DataSet gives no table without one), procedure parameters
// left out are sent as NULL (their SQL Server default), and over ODBC a procedure is sent as
// {call name(?,...)}.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    internal class StandInCommand : DbCommand
    {
        private readonly Database database;
        private readonly ParameterList parameters = new ParameterList();
        private readonly List<KeyValuePair<DbParameter, DbParameter>> sent = new List<KeyValuePair<DbParameter, DbParameter>>();

        internal StandInCommand(Database database)
        {
            this.database = database;
            CommandTimeout = 30;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        public override void Cancel() { }
        public override void Prepare() { }

        protected override DbParameter CreateDbParameter()
        {
            return database.Factory.CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            DbCommand command = Build();
            int rows = command.ExecuteNonQuery();
            ReadBack();
            return rows;
        }

        public override object ExecuteScalar()
        {
            DbCommand command = Build();
            object value = command.ExecuteScalar();
            ReadBack();
            return value;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            // Output parameters are not copied back on this path, unlike SqlCommand, which sets
            // them once its reader is closed.
            return Build().ExecuteReader(behavior);
        }

        internal DataSet Fill()
        {
            DbDataAdapter adapter = database.Factory.CreateDataAdapter();
            adapter.SelectCommand = Build();
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet);
            // An Oracle procedure gives a result set only through a ref cursor: one table per cursor.
            if (database is Oracle.OracleDatabase && CommandType == CommandType.StoredProcedure)
            {
                int cursors = parameters.Items.Count(p => p is OracleParameter && ((OracleParameter)p).OracleType == OracleType.Cursor);
                while (dataSet.Tables.Count > cursors)
                    dataSet.Tables.RemoveAt(dataSet.Tables.Count - 1);
            }
            ReadBack();
            return dataSet;
        }

        private DbCommand Build()
        {
            DbCommand command = Connection.CreateCommand();
            command.Transaction = Transaction;
            command.CommandTimeout = CommandTimeout;
            command.CommandType = CommandType;
            command.CommandText = Regex.Replace(CommandText, @"\[([^\]]+)\]", "`$1`");
            sent.Clear();
            foreach (DbParameter parameter in parameters.Items)
            {
                if (parameter.Direction == ParameterDirection.ReturnValue)
                    parameter.Value = 0;
                else if (!(parameter is OracleParameter && ((OracleParameter)parameter).OracleType == OracleType.Cursor))
                {
                    DbParameter copy = command.CreateParameter();
                    copy.ParameterName = parameter.ParameterName;
                    copy.DbType = parameter.DbType;
                    copy.Direction = parameter.Direction;
                    copy.Size = parameter.Size;
                    copy.Value = parameter.Value ?? DBNull.Value;
                    command.Parameters.Add(copy);
                    sent.Add(new KeyValuePair<DbParameter, DbParameter>(parameter, copy));
                }
            }
            if (CommandType == CommandType.StoredProcedure && !(database.Factory is System.Data.Odbc.OdbcFactory))
                AddLeftOut(command);
            if (CommandType == CommandType.StoredProcedure && database.Factory is System.Data.Odbc.OdbcFactory)
            {
                command.CommandType = CommandType.Text;
                command.CommandText = "{call " + command.CommandText + "(" + String.Join(",", sent.Select(p => "?")) + ")}";
            }
            return command;
        }

        // A SQL Server procedure parameter that has a default may be left out of the call; a MariaDB
        // one may not, so each one left out is sent as NULL.
        private static void AddLeftOut(DbCommand command)
        {
            string[] name = command.CommandText.Replace("`", "").Split('.');
            DbCommand query = command.Connection.CreateCommand();
            query.Transaction = command.Transaction;
            query.CommandText = "SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = "
                + (name.Length > 1 ? "@s" : "DATABASE()") + " AND SPECIFIC_NAME = @n AND PARAMETER_NAME IS NOT NULL";
            query.Parameters.Add(NewParameter(query, "@s", name[0]));
            query.Parameters.Add(NewParameter(query, "@n", name[name.Length - 1]));
            List<string> declared = new List<string>();
            using (DbDataReader reader = query.ExecuteReader())
                while (reader.Read())
                    declared.Add(reader.GetString(0));
            foreach (string parameter in declared)
                if (!command.Parameters.Cast<DbParameter>().Any(p => String.Equals(p.ParameterName.TrimStart('@'), parameter, StringComparison.OrdinalIgnoreCase)))
                    command.Parameters.Add(NewParameter(command, "@" + parameter, DBNull.Value));
        }

        private static DbParameter NewParameter(DbCommand command, string name, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            return parameter;
        }

        private void ReadBack()
        {
            foreach (KeyValuePair<DbParameter, DbParameter> pair in sent)
                if (pair.Key.Direction != ParameterDirection.Input)
                    pair.Key.Value = pair.Value.Value;
        }

        private class ParameterList : DbParameterCollection
        {
            internal readonly List<DbParameter> Items = new List<DbParameter>();

            public override int Count { get { return Items.Count; } }
            public override object SyncRoot { get { return Items; } }

            public override int Add(object value) { Items.Add((DbParameter)value); return Items.Count - 1; }
            public override void AddRange(Array values) { foreach (object value in values) Add(value); }
            public override void Clear() { Items.Clear(); }
            public override bool Contains(object value) { return Items.Contains((DbParameter)value); }
            public override bool Contains(string value) { return IndexOf(value) >= 0; }
            public override void CopyTo(Array array, int index) { ((ICollection)Items).CopyTo(array, index); }
            public override IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
            public override int IndexOf(object value) { return Items.IndexOf((DbParameter)value); }
            public override int IndexOf(string parameterName) { return Items.FindIndex(p => p.ParameterName == parameterName); }
            public override void Insert(int index, object value) { Items.Insert(index, (DbParameter)value); }
            public override void Remove(object value) { Items.Remove((DbParameter)value); }
            public override void RemoveAt(int index) { Items.RemoveAt(index); }
            public override void RemoveAt(string parameterName) { Items.RemoveAt(IndexOf(parameterName)); }
            protected override DbParameter GetParameter(int index) { return Items[index]; }
            protected override DbParameter GetParameter(string parameterName) { return Items[IndexOf(parameterName)]; }
            protected override void SetParameter(int index, DbParameter value) { Items[index] = value; }
            protected override void SetParameter(string parameterName, DbParameter value) { Items[IndexOf(parameterName)] = value; }
        }
    }
}
