/*
 * Loads the CELLSITE rows that have both a latitude and a longitude into a dictionary keyed by
 * CELLID, opening a new connection on each call; when no row qualifies, the dictionary comes back
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace CDRDataAnalysis
{
    // A cell site of the reference database's CELLSITE table.
    public class CellSite
    {
        public string CellId, Address;
        public double Lat, Lng;

        public static Dictionary<string, CellSite> Load()
        {
            Dictionary<string, CellSite> cells = new Dictionary<string, CellSite>();
            using (SQLiteConnection conn = Databases.Open("ReferenceDatabase"))
            {
                SQLiteCommand command = conn.CreateCommand();
                command.CommandText = "SELECT CELLID, LATITUDE, LONGITUDE, ADDRESS FROM CELLSITE WHERE LATITUDE IS NOT NULL AND LONGITUDE IS NOT NULL";
                // A repeated CELLID replaces the earlier entry, so the last row read wins; a null
                // ADDRESS becomes an empty string through DBNull.ToString.
                using (SQLiteDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                        cells[reader[0].ToString()] = new CellSite { CellId = reader[0].ToString(), Lat = Convert.ToDouble(reader[1]), Lng = Convert.ToDouble(reader[2]), Address = reader[3].ToString() };
            }
            return cells;
        }
    }
}
