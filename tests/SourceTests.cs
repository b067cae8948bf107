/*
 * Runs import-only passes (-i) for SQL, ODBC, LDAP and CSV sources and checks the rows they leave
 * in EIStore, keyed by PRID and tagged with the job name in Source. Each test keeps only the jobs
 * it needs and starts only the services those jobs read from; the last test breaks three sources
 * at once to check that one failing job does not stop the rest.
 */
using System.Linq;
using Xunit;

namespace AldeNia.Tests
{
    public class SourceTests
    {
        [Fact]
        public void SqlImport_BringsTheTableThroughTheTemplates()
        {
            using (var site = new Site())
            {
                // Staff reads from the Staff database served by the Site's own SQL server process.
                site.Jobs("Staff");
                site.Run("-i");
                var rows = site.Query("SELECT * FROM EIStore ORDER BY PRID");
                Assert.Equal(new[] { "T2001", "T2002" }, rows.Select(r => r["PRID"]));
                Assert.Equal("Helen Ward", rows[0]["DisplayName"]);
                Assert.Equal("Chemistry", rows[1]["CustomAttribute1"]);
                // HASH is filled for every row; the store tests use it to tell changed rows from
                // unchanged ones.
                Assert.All(rows, r => { Assert.Equal("Staff", r["Source"]); Assert.NotNull(r["HASH"]); });
            }
        }

        [Fact]
        public void OdbcImport_ReadsTheSqliteFileThroughUnixOdbc()
        {
            using (var site = new Site())
            {
                site.Jobs("Parents");
                site.MakeOdbcSource();
                site.Run("-i");
                var rows = site.Query("SELECT * FROM EIStore ORDER BY PRID");
                Assert.Equal(new[] { "julia.smith@mail.example", "karl.ivanov@school.example" }, rows.Select(r => r["WindowsLiveID"]));
                Assert.All(rows, r => { Assert.Equal("Parents", r["Department"]); Assert.NotNull(r["HASH"]); });
            }
        }

        [Fact]
        public void LdapImport_TakesPersonsOfEachOrgUnit_NotComputers_JoiningValues()
        {
            using (var site = new Site())
            {
                site.Jobs("Directory", "Alumni");
                site.StartLdap();
                string output = site.Run("-i");
                // The progress line reports 2 entries for the second of two organisational units,
                // "Staff".
                Assert.Contains("Importing 2/2 'Staff': 2", output);
                var rows = site.Query("SELECT * FROM EIStore WHERE Source = 'Directory' ORDER BY PRID");
                Assert.Equal(new[] { "eva.novak", "felix.berg", "grace.hall" }, rows.Select(r => r["PRID"]));
                Assert.Equal("Class of 2010", site.Query("SELECT * FROM EIStore WHERE Source = 'Alumni'").Single()["CustomAttribute1"]);   // SUNONELDAP
                // Several values of one attribute are joined into one field with " ; " between
                // them.
                Assert.Equal("Maths ; Physics", rows[2]["CustomAttribute1"]);
                Assert.Equal("Grace O'Hall", rows[2]["DisplayName"]);   // apostrophes come in as they stand
                Assert.Equal("Teachers", rows[2]["Department"]);
                Assert.All(rows, r => Assert.NotNull(r["HASH"]));
            }
        }

        [Fact]
        public void UnreachableSources_LogAnErrorEach_AndTheRunGoesOn()
        {
            using (var site = new Site())
            {
                site.Jobs("Staff", "Parents", "Directory", "Students");
                // A port that was free a moment ago and has nothing listening on it, used to make
                // the LDAP and Staff SQL connections fail.
                int closed = Site.FreePort();
                site.Settings(xd =>
                {
                    // Only the Staff connection string is redirected, matched by its Initial
                    // Catalog, so the store on the same SQL port stays reachable.
                    xd.InnerXml = xd.InnerXml.Replace("LDAP://127.0.0.1:3890", "LDAP://127.0.0.1:" + closed)
                        .Replace("127.0.0.1," + site.SqlPort + ";Initial Catalog=Staff", "127.0.0.1," + closed + ";Initial Catalog=Staff");
                });
                string output = site.Run("-i");   // the ODBC file data/parents.db is missing
                // Three failing sources give three ERROR lines: LDAP, the Staff database and the
                // missing ODBC file.
                Assert.Equal(3, output.Split('\n').Count(l => l.Contains("ERROR:")));
                Assert.Contains("Jobs have been finished.", output);
                // Only Students, which reads a CSV file, reaches the store.
                Assert.Equal(new[] { "Students" }, site.Query("SELECT DISTINCT Source FROM EIStore").Select(r => r["Source"]));
            }
        }
    }
}
