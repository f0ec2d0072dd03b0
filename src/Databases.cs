/*
 * Resolves database names to files and lists the CDR call tables. PathOf maps a name through
 * App.config. Open creates a missing file from its schema script. CdrTables keeps the CDR_ tables
 * that are not companion tables.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.IO;

namespace CDRDataAnalysis
{
    // Opens the program's SQLite databases named in App.config, creating a missing file from schema/<name>.sql.
    public static class Databases
    {
        /// <summary>
        /// Suffixes of tables that share the CDR_ prefix but are not call tables. Any name ending
        /// in one of them, in any case, is skipped.
        /// </summary>
        static readonly string[] Companions = { "_CALLINGSUMMARY", "_CALLEDSUMMARY", "_CALLINGDETAIL", "_CALLEDDETAIL", "_SUBSCRIBER", "_CELL" };

        private static string PathOf(string name)
        {
            string file = ConfigurationManager.AppSettings[name];
            // A missing or empty setting falls back to name.db. A relative path is taken from the
            // program's base directory.
            if (string.IsNullOrEmpty(file))
                file = name + ".db";
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
        }

        public static SQLiteConnection Open(string name)
        {
            string path = PathOf(name);
            // Checked before opening, because opening creates an empty file.
            bool create = !File.Exists(path);
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + path);
            conn.Open();
            if (create)
            {
                try
                {
                    SQLiteCommand command = conn.CreateCommand();
                    command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema", name + ".sql"));
                    command.ExecuteNonQuery();
                }
                catch
                {
                    // On any failure the half-made file is closed and deleted so the next Open
                    // runs the schema again, and the error is rethrown.
                    conn.Close();
                    File.Delete(path);
                    throw;
                }
            }
            return conn;
        }

        public static List<string> CdrTables(SQLiteConnection conn)
        {
            List<string> tables = new List<string>();
            SQLiteCommand command = conn.CreateCommand();
            // The escape makes _ literal, so only names starting with CDR_ match, not ones like
            // CDRX.
            command.CommandText = "SELECT name FROM sqlite_master WHERE type='table' AND name LIKE 'CDR\\_%' ESCAPE '\\' ORDER BY name";
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    string table = reader.GetString(0);
                    if (!Array.Exists(Companions, c => table.EndsWith(c, StringComparison.OrdinalIgnoreCase)))
                        tables.Add(table);
                }
            }
            return tables;
        }
    }
}
