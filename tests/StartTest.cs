/*
 * Checks a first start without a settings file: the shipped curve file is loaded, the workspace
 * shares the window's globals, and messwerte.db gets its table.
 */
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

namespace Einzelblattmessung.Tests
{
    public class StartTest
    {
        [Fact]
        public void MainFrame_liest_die_Kennliniendatei_und_legt_die_Tabelle_an()
        {
            // Deleting the file that earlier tests wrote makes MainFrame start from default
            // settings.
            File.Delete(Hilfen.Einstellungen);
            MainFrame mf = new MainFrame();

            Assert.Equal("Standardpapier", Assert.Single(mf._kwork.lstKennlinien).klName);
            Assert.Same(mf._glob, mf._kwork._gblset);
            using (var con = new SqliteConnection("Data Source=" + Path.Combine(mf._glob.apppath, "messwerte.db")))
            {
                con.Open();
                Assert.Equal(1L, new SqliteCommand("SELECT count(*) FROM sqlite_master WHERE name = 'messwerte'", con).ExecuteScalar());
            }
        }
    }
}
