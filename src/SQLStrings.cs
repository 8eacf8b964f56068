/*
 * Holds the SQL text for the single messwerte table: reading all rows, creating the table when it
 * is absent, and adding one measurement through named parameters that the caller must bind.
 */
namespace Einzelblattmessung
{
    class SQLStrings
    {
        internal string selectAll { get; set; }

        internal string createTableQuery { get; set; }

        internal string insertMesswert { get; set; }

        public SQLStrings()
        {
            // Returns id plus the seven measurement columns, in table order.
            selectAll = "SELECT * FROM messwerte";
            // The database assigns the id column, so the insert leaves it out. kennlinie, datum,
            // wassergehalt and materialtemp must be given; the other three columns may be null.
            createTableQuery = "CREATE TABLE IF NOT EXISTS [messwerte] (\r\n" +
                          "                          id INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT,\r\n" +
                          "                          chargennr VARCHAR(2048) NULL,\r\n" +
                          "                          papiersorte VARCHAR(2048)  NULL,\r\n" +
                          "                          grammatur INTEGER NULL,\r\n" +
                          "                          kennlinie VARCHAR(2048)  NOT NULL,\r\n" +
                          "                          datum DATETIME NOT NULL,\r\n" +
                          "                          wassergehalt REAL NOT NULL,\r\n" +
                          "                          materialtemp REAL NOT NULL\r\n" +
                          "                          )";
            // Ein bestätigtes Ergebnis; die Werte kommen als Parameter.
            insertMesswert = "INSERT INTO messwerte (chargennr, papiersorte, grammatur, kennlinie, datum, wassergehalt, materialtemp) " +
                             "VALUES (@chargennr, @papiersorte, @grammatur, @kennlinie, @datum, @wassergehalt, @materialtemp)";
        }
    }
}
