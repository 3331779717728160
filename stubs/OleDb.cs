// Stand-in for the Jet text driver behind System.Data.OleDb, compiled only off Windows: Mono's
// OleDb throws NotImplementedException, even from its finalizer, which ends the process. These
// classes sit in the program's namespace, so they take the place of the imported ones. They read
// what playback asks for: "Data Source" names a folder, "Select * from [file]" a CSV in it, the
// first line is row 1 (HDR=No), fields are split on commas and a missing field reads as empty.
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;

namespace IMU_SDK_TABBED
{
    public class OleDbException : Exception
    {
        public OleDbException(string message) : base(message)
        {
        }
    }

    public class OleDbConnection : IDisposable
    {
        public string DataSource { get; private set; }

        public OleDbConnection(string connectionString)
        {
            DataSource = Regex.Match(connectionString, "Data Source=([^;]*)").Groups[1].Value;
        }

        public void Open()
        {
            if (!Directory.Exists(DataSource))
            {
                throw new OleDbException("'" + DataSource + "' is not a valid path.");
            }
        }

        public void Dispose()
        {
        }
    }

    public class OleDbCommand
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            string table = Regex.Match(commandText, @"\[([^\]]*)\]").Groups[1].Value;
            string path = Path.Combine(connection.DataSource, table);
            try
            {
                return new OleDbDataReader(new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read)));
            }
            catch (IOException ex)
            {
                throw new OleDbException(ex.Message);
            }
        }
    }

    public class OleDbDataReader
    {
        private StreamReader reader;
        private string[] fields = new string[0];

        public OleDbDataReader(StreamReader reader)
        {
            this.reader = reader;
        }

        public bool IsClosed
        {
            get { return reader == null; }
        }

        public object this[int ordinal]
        {
            get { return ordinal < fields.Length ? fields[ordinal] : ""; }
        }

        public bool Read()
        {
            if (reader == null)
            {
                throw new InvalidOperationException("Invalid attempt to call Read when reader is closed.");
            }
            string line = reader.ReadLine();
            if (line == null)
            {
                return false;
            }
            fields = line.Split(',');
            return true;
        }

        public void Close()
        {
            if (reader != null)
            {
                reader.Dispose();
                reader = null;
            }
        }
    }
}
