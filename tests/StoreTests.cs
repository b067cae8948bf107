/*
 * Covers the program's flow around the store: the usage text, a CSV import through templates and a
 * filter, the replacement of a job's rows on a later run, the removal of rows for jobs no longer
 * configured, the scheduler kept in Schedules, and the handling of a failing source together with
 * the log level. Assertions read the console output, the store through Site.Query and, at the end,
 * the eisync.log file.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace AldeNia.Tests
{
    public class StoreTests
    {
        [Fact]
        public void NoArgument_PrintsBannerAndUsage()
        {
            using (var site = new Site())
            {
                string output = site.Run();
                Assert.Contains("Education Fellows Synchronizer", output);
                Assert.Contains("eisync.exe [-a] [-i] [-e] [-s] [-p]", output);
                // Without arguments nothing is processed, so no start message is printed.
                Assert.DoesNotContain("Started", output);
            }
        }

        [Fact]
        public void CsvImport_FillsEIStoreThroughTemplatesAndFilter_AndReplacesOnNextRun()
        {
            using (var site = new Site())
            {
                site.Jobs("Students");
                // Adds {id:2:3} to the CustomAttribute1 template to test a substring that runs
                // past the end of the value.
                site.Settings(xd => ((System.Xml.XmlElement)site.Job(xd, "Students").SelectSingleNode("attributes/item[@Local='CustomAttribute1']")).SetAttribute("External", "{grade} {id:2:3}"));
                string output = site.Run("-i");
                // The import goes through a temporary table named after the job, which no longer
                // exists once the run ends, as checked below.
                Assert.Contains("Temporary table 'tmp_Students' for job 'Students' was created", output);
                var rows = site.Query("SELECT * FROM EIStore ORDER BY PRID");
                Assert.Equal(new[] { "1001", "1002", "1003" }, rows.Select(r => r["PRID"]));   // 1004 is filtered out (Alumni)
                Assert.Equal("Anna.Smith@school.example", rows[0]["WindowsLiveID"]);
                Assert.Equal("Ivan02!", rows[1]["Password"]);    // {lastname:4}{id:2:2}!
                Assert.Equal("Li03!", rows[2]["Password"]);      // shorter than 4: whole value
                Assert.Equal("10A 1001", rows[0]["CustomAttribute1"]);   // {id:2:3}: shorter than 2+3, whole value
                Assert.All(rows, r => { Assert.Equal("Students", r["Source"]); Assert.NotNull(r["DateAdd"]); Assert.NotNull(r["HASH"]); });
                Assert.Empty(site.Query("SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tmp_Students'"));

                // Changes only Boris's first name, so one row's hash changes and the others keep
                // theirs.
                File.WriteAllText(Path.Combine(site.Dir, "students.csv"), File.ReadAllText(Path.Combine(site.Dir, "students.csv")).Replace("Boris", "Borislav"));
                site.Run("-a");
                var again = site.Query("SELECT * FROM EIStore ORDER BY PRID");
                // Still three rows: the next run replaces the job's rows instead of adding to
                // them.
                Assert.Equal(3, again.Count);
                Assert.Equal("Borislav Ivanov", again[1]["DisplayName"]);
                // HASH differs only for the edited row, 1002, while Anna's row keeps the same
                // hash.
                Assert.NotEqual(rows[1]["HASH"], again[1]["HASH"]);
                Assert.Equal(rows[0]["HASH"], again[0]["HASH"]);
            }
        }

        [Fact]
        public void CleanUp_RemovesRowsOfJobsNoLongerConfigured()
        {
            using (var site = new Site())
            {
                site.Jobs("Students");
                site.Run("-i");
                // A hand-made status row for the job, to show that clean-up removes Statuses rows
                // as well as EIStore rows.
                site.Execute("INSERT INTO Statuses (PRID, source) VALUES ('1001', 'Students')");
                // After the rename, the old rows carry a Source that no configured job has.
                site.Settings(xd => site.Job(xd, "Students").SetAttribute("Name", "Pupils"));
                // An export-only run is enough to trigger the clean-up.
                site.Run("-e");
                Assert.Empty(site.Query("SELECT * FROM EIStore WHERE Source = 'Students'"));
                Assert.Empty(site.Query("SELECT * FROM Statuses"));
            }
        }

        [Fact]
        public void Scheduler_RunsDueJobsOnce_AndAgainWhenPeriodChanges()
        {
            using (var site = new Site())
            {
                site.Jobs("Students");
                // Four is one more than the three rows EIStore keeps, so this count includes the
                // filtered row 1004.
                Assert.Contains("Imported amount: 4", site.Run("-s"));
                var schedule = site.Query("SELECT * FROM Schedules").Single();
                Assert.Equal("1", schedule["schedule_result"]);
                Assert.NotNull(schedule["schedule_lasttime"]);
                // The next run time lies more than 59 minutes after the last run.
                Assert.True(System.DateTime.Parse(schedule["schedule_nexttime"]) > System.DateTime.Parse(schedule["schedule_lasttime"]).AddMinutes(59));

                string second = site.Run("-s");
                // A second run right away finds the job not yet due and imports nothing.
                Assert.Contains("No jobs to proceed", second);
                Assert.DoesNotContain("IMPORT", second);

                // Changing Period makes the job due again at once, and the stored period becomes
                // 5.
                site.Settings(xd => site.Job(xd, "Students").SetAttribute("Period", "5"));
                Assert.Contains("Imported amount: 4", site.Run("-s"));
                Assert.Equal("5", site.Query("SELECT * FROM Schedules").Single()["schedule_period"]);
            }
        }

        [Fact]
        public void MissingCsv_LogsErrorForThatJob_AndRunGoesOnToNextJob_LoggingOnlyErrorLevelTypes()
        {
            using (var site = new Site())
            {
                site.Jobs("Students");
                site.Settings(xd =>
                {
                    // ErrorLevel "e" lets only error entries into eisync.log, while the console
                    // still shows the other messages.
                    xd.SelectSingleNode("//settings/item[@Name='ErrorLevel']").Attributes["Value"].Value = "e";
                    var connection = (System.Xml.XmlElement)xd.SelectSingleNode("//connection[@Name='students']").CloneNode(true);
                    connection.SetAttribute("Name", "missing");
                    connection.SetAttribute("Path", "nowhere.csv");
                    xd.SelectSingleNode("//connections").AppendChild(connection);
                    var job = (System.Xml.XmlElement)site.Job(xd, "Students").CloneNode(true);
                    job.SetAttribute("Name", "Missing");
                    job.SetAttribute("Connection", "missing");
                    // The clone, reading nowhere.csv, is prepended so the failing job comes first
                    // in the job list.
                    xd.SelectSingleNode("//jobs").PrependChild(job);
                });
                string output = site.Run("-i");
                Assert.Contains("ERROR: Could not find file", output);
                Assert.Contains("Jobs have been finished.", output);
                // Students still imports its three rows after the failure.
                Assert.Equal(3, site.Query("SELECT * FROM EIStore WHERE Source = 'Students'").Count);

                string log = File.ReadAllText(Path.Combine(site.Dir, "eisync.log"));
                Assert.Contains("ERROR:", log);
                Assert.DoesNotContain("Imported amount", log);   // Info is not in ErrorLevel "e"
                Assert.DoesNotContain("Jobs have been finished", log);   // nor Attention
            }
        }
    }
}
