// Stand-in for the OLE DB provider (System.Data.OleDb) and the SQL Server behind it, which Mono lacks.
// It hands the program's SQL to a local PostgreSQL server through Npgsql; stubs/setup-db.sh sets one up.
namespace System.Data.OleDb
{
    using System;
    using System.Data.Common;
    using System.Text.RegularExpressions;
    using Npgsql;

    public class OleDbConnection : IDisposable
    {
        internal NpgsqlConnection Postgres;

        public string ConnectionString { get; set; }

        /// <summary>
        /// Data Source is the host and Initial Catalog the database. Trusted_Connection, a Windows
        /// sign-in, becomes the current user's name as the role, with no password.
        /// </summary>
        public void Open()
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder();
            given.ConnectionString = this.ConnectionString;

            NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder();
            builder.Host = (string)given["Data Source"];
            builder.Database = (string)given["Initial Catalog"];
            builder.Username = Environment.UserName;

            this.Postgres = new NpgsqlConnection(builder.ConnectionString);
            this.Postgres.Open();
        }

        public void Close()
        {
            if (this.Postgres != null)
            {
                this.Postgres.Close();
            }
        }

        public void Dispose()
        {
            if (this.Postgres != null)
            {
                this.Postgres.Dispose();
            }
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }

        public string CommandText { get; set; }

        /// <summary>
        /// SQL Server's CONVERT(VARCHAR(10), x, 102) gives yyyy.mm.dd, which PostgreSQL spells
        /// to_char(x, 'YYYY.MM.DD'); the rest of the SQL runs as it is.
        /// </summary>
        public OleDbDataReader ExecuteReader()
        {
            string sql = Regex.Replace(this.CommandText, @"CONVERT\(VARCHAR\(10\), (.*?), 102\)", "to_char($1, 'YYYY.MM.DD')");
            NpgsqlCommand command = new NpgsqlCommand(sql, this.Connection.Postgres);
            return new OleDbDataReader(command.ExecuteReader());
        }
    }

    public class OleDbDataReader
    {
        private readonly NpgsqlDataReader reader;

        internal OleDbDataReader(NpgsqlDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return this.reader.Read();
        }

        /// <summary>
        /// A NULL column gives DBNull, as OLE DB does.
        /// </summary>
        public object this[string name]
        {
            get { return this.reader[name]; }
        }
    }
}
