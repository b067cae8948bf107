/*
 * Drives combined (-a) and export-only (-e) runs of eisync.exe in a throwaway Site. It checks
 * three places: the recipients written to exchange.xml, the Statuses and Logs tables in the store,
 * and the console output. Each test first trims settings.xml down to the jobs it needs, then edits
 * settings, the students CSV or the organisation file before a run, since each Run starts a new
 * process in the working folder. Several tests run more than once in one Site, so later assertions
 * depend on the statuses that earlier runs left in the store.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace AldeNia.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Rewrites students.csv with a plain text replacement of every occurrence; a pattern that
        /// includes the separators, such as ";Li;", matches only a whole field with exactly that
        /// value.
        /// </summary>
        static void EditCsv(Site site, string from, string to)
        {
            string path = Path.Combine(site.Dir, "students.csv");
            File.WriteAllText(path, File.ReadAllText(path).Replace(from, to));
        }

        [Fact]
        public void OlExport_CreatesMailboxes_SkipsUnchangedRows_UpdatesChangedOnes()
        {
            using (var site = new Site())
            {
                site.Jobs("Students", "Mailboxes");
                // Turns the surname Li into O'Li so that an apostrophe goes through the export;
                // the recipient is then looked up as Clara.O'Li.
                EditCsv(site, ";Li;", ";O'Li;");
                site.Settings(xd => site.Job(xd, "Mailboxes").SetAttribute("ForcePSContact", "true"));   // the accepted domain still gets mailboxes
                // One -a run imports and exports together; the line for row 1 of 3 shows both
                // Anna's create step and her update step finishing.
                Assert.Contains("1/3 Anna.Smith@school.example: Create Done,Update Done", site.Run("-a"));
                XElement anna = site.Recipient("Anna.Smith@school.example");
                Assert.Equal("Mailbox", (string)anna.Attribute("type"));
                // Worked from the password template: surname Smith cut to four letters gives Smit,
                // id 1001 from index 2 for two characters gives 01, then "!" is appended.
                Assert.Equal("Smit01!", (string)anna.Attribute("password"));
                Assert.Equal("10A", (string)anna.Attribute("customattribute1"));
                Assert.Equal("Anna Smith", (string)anna.Attribute("displayname"));
                Assert.Equal("Pupils", (string)site.Recipient("Clara.O'Li@school.example").Attribute("memberof"));   // powershellUpdate template
                var statuses = site.Query("SELECT * FROM Statuses ORDER BY PRID");
                Assert.Equal(3, statuses.Count);
                // Every exported row ends with status 0 and a retry count of 0, and its source is
                // the export job Mailboxes rather than the import job Students.
                Assert.All(statuses, s => { Assert.Equal("0", s["status_status"]); Assert.Equal("0", s["status_count"]); Assert.Equal("Mailboxes", s["source"]); });
                // Six successful entries in categories 1 and 2 for three rows, consistent with one
                // create and one update step per row.
                Assert.Equal(6, site.Query("SELECT * FROM Logs WHERE log_status = 0 AND log_category IN (1, 2)").Count);

                // With nothing changed since the last run, a second export finds no rows to
                // process.
                Assert.Contains("Amount to proceed: 0", site.Run("-e"));

                // Only Boris's grade changes, so exactly one row is proceeded; the backticks in
                // the new value must reach the recipient as written, which exercises escaping for
                // PowerShell strings.
                EditCsv(site, "11B", "11C `Latin`");
                Assert.Contains("Amount to proceed: 1", site.Run("-a"));
                Assert.Equal("11C `Latin`", (string)site.Recipient("Boris.Ivanov@school.example").Attribute("customattribute1"));
            }
        }

        [Fact]
        public void ExistingRecipientCountsAsCreated_MissingOneFailsTheRow_UntilErrorThreshold()
        {
            using (var site = new Site())
            {
                site.Jobs("Students", "Mailboxes");
                // With an error threshold of 2, a failing row is tried twice in all and then left
                // alone, as the last runs of this test check.
                site.Settings(xd => xd.SelectSingleNode("//settings/item[@Name='ErrorThreshold']").Attributes["Value"].Value = "2");
                XElement org = site.Org;
                // Anna already exists as a mailbox, so her create step meets an existing
                // recipient.
                org.Add(new XElement("recipient", new XAttribute("type", "Mailbox"), new XAttribute("name", "Anna.Smith@school.example"), new XAttribute("windowsliveid", "Anna.Smith@school.example")));
                // Clara exists only as a mail contact, not as a mailbox.
                org.Add(new XElement("recipient", new XAttribute("type", "MailContact"), new XAttribute("name", "Clara.Li@school.example"), new XAttribute("externalemailaddress", "Clara.Li@school.example")));
                // Assigning back writes the tree to exchange.xml; editing the element returned by
                // Org changes nothing on disk.
                site.Org = org;

                site.Run("-a");
                // Keyed by PRID: 1001 is Anna and 1003 is Clara.
                var statuses = site.Query("SELECT * FROM Statuses ORDER BY PRID").ToDictionary(s => s["PRID"]);
                Assert.Equal("0", statuses["1001"]["status_status"]);                 // already there: done
                Assert.Equal("10A", (string)site.Recipient("Anna.Smith@school.example").Attribute("customattribute1"));
                Assert.Equal("1", statuses["1003"]["status_status"]);                 // set-mailbox: couldn't be found
                Assert.Equal("1", statuses["1003"]["status_count"]);
                Assert.Contains("couldn't be found", statuses["1003"]["status_result"]);
                Assert.Contains("couldn't be found", site.Query("SELECT * FROM Logs WHERE PRID = '1003' AND log_category = 2").Single()["log_message"]);

                // Only the failed row is picked up again; it fails a second time, and its count
                // rises to 2.
                Assert.Contains("1/1 Clara.Li@school.example: ERROR", site.Run("-e"));
                Assert.Equal("2", site.Query("SELECT * FROM Statuses WHERE PRID = '1003'").Single()["status_count"]);
                // With the count at the threshold of 2, the row is no longer proceeded, and its
                // count stays 2.
                Assert.Contains("Amount to proceed: 0", site.Run("-e"));
                Assert.Equal("2", site.Query("SELECT * FROM Statuses WHERE PRID = '1003'").Single()["status_count"]);
            }
        }

        [Fact]
        public void ChangedWindowsLiveIdAndPassword_RenameTheMailboxAndSetItsPassword()
        {
            using (var site = new Site())
            {
                site.Jobs("Students", "Mailboxes");
                site.Run("-a");
                // Smith to Smyth changes both the derived WindowsLiveID and the password, so
                // Smit01! becomes Smyt01!.
                EditCsv(site, "Smith", "Smyth");
                site.Run("-a");
                // The old address must be gone, and the Single lookup below must find exactly one
                // mailbox under the new address, so the existing mailbox was renamed rather than a
                // second one added.
                Assert.Null(site.Org.Elements("recipient").FirstOrDefault(r => (string)r.Attribute("windowsliveid") == "Anna.Smith@school.example"));
                XElement anna = site.Org.Elements("recipient").Single(r => (string)r.Attribute("windowsliveid") == "Anna.Smyth@school.example");
                Assert.Equal("Smyt01!", (string)anna.Attribute("password"));
                var status = site.Query("SELECT * FROM Statuses WHERE PRID = '1001'").Single();
                // The status row records the new address.
                Assert.Equal("Anna.Smyth@school.example", status["status_wlid"]);
                Assert.Equal("0", status["status_status"]);
            }
        }

        [Fact]
        public void FailingCustomTemplate_IsLoggedWhenIgnored_AndFailsTheRowOtherwise()
        {
            using (var site = new Site())
            {
                site.Jobs("Students", "Mailboxes");
                XElement org = site.Org;
                // Removing the Pupils group makes the powershellUpdate step, which sets memberof
                // to Pupils, fail for each of the three rows.
                org.Elements("group").Where(g => g.Value == "Pupils").Remove();
                site.Org = org;

                site.Run("-a");
                // While that step's errors are ignored, every row still ends with status 0.
                Assert.All(site.Query("SELECT * FROM Statuses"), s => Assert.Equal("0", s["status_status"]));
                // Category 4 holds the entries of the custom step: one failure per row, three in
                // all.
                var custom = site.Query("SELECT * FROM Logs WHERE log_category = 4");
                Assert.Equal(3, custom.Count);
                Assert.All(custom, l => { Assert.Equal("1", l["log_status"]); Assert.Contains("'Pupils' couldn't be found", l["log_message"]); });

                site.Settings(xd => ((System.Xml.XmlElement)site.Job(xd, "Mailboxes").SelectSingleNode("powershellUpdate")).SetAttribute("IgnoreErrors", "false"));
                // Clearing Statuses makes every row new again, so the next export proceeds all
                // three rows instead of finding nothing to do.
                site.Execute("DELETE FROM Statuses");
                Assert.DoesNotContain("No jobs to proceed", site.Run("-e"));
                Assert.All(site.Query("SELECT * FROM Statuses"), s => { Assert.Equal("1", s["status_status"]); Assert.Contains("couldn't be found", s["status_result"]); });
            }
        }

        [Fact]
        public void LaemwsExport_CreatesMailboxesAndContactsForForeignDomains()
        {
            using (var site = new Site())
            {
                site.Jobs("Parents", "ParentContacts");
                // The Parents job reads its rows from the SQLite file through ODBC, so the file
                // has to exist before the run.
                site.MakeOdbcSource();
                // The web service supplies the accepted domains; with one domain retrieved, the
                // address at school.example gets a mailbox and the one at mail.example gets a mail
                // contact.
                site.StartLiveService();
                string output = site.Run("-a");
                Assert.Contains("SOLNOBEX succesfully connected, 1 domains retrieved.", output);
                Assert.Equal("MailContact", (string)site.Recipient("julia.smith@mail.example").Attribute("type"));
                Assert.Equal("Julia Smith", (string)site.Recipient("julia.smith@mail.example").Attribute("displayname"));
                Assert.Equal("Mailbox", (string)site.Recipient("karl.ivanov@school.example").Attribute("type"));
                Assert.All(site.Query("SELECT * FROM Statuses"), s => Assert.Equal("0", s["status_status"]));
            }
        }

        [Fact]
        public void WrongAdministratorPassword_LogsConnectError_AndTheRunEndsNormally()
        {
            using (var site = new Site())
            {
                site.Jobs("Students", "Mailboxes");
                // A wrong password on the exchange connection makes the PowerShell connection
                // fail.
                site.Settings(xd => ((System.Xml.XmlElement)xd.SelectSingleNode("//connection[@Name='exchange']")).SetAttribute("UserPassword", "wrong"));
                string output = site.Run("-a");
                Assert.Contains("Error while connecting to Remote PowerShell with admin@school.example", output);
                Assert.Contains("Jobs have been finished.", output);
                // Nothing reaches the organisation, yet Run's own exit-code check passing shows
                // that the program still ended with code 0.
                Assert.Empty(site.Org.Elements("recipient"));
            }
        }
    }
}
