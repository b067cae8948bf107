/*
 * Reads person entries from an LDAP directory and stages selected attributes in the job's
 * temporary table through the ESsource helpers. Import runs one subtree search for each
 * organizational unit listed in the job. It keeps only the attributes named in the ADFields
 * setting, joining multi-valued attributes into one string. An entry becomes one row only when its
 * objectclass includes person and not computer. Connect only records the base path; the directory
 * binding is made inside Import, once per unit, and Close disposes the last one before the base
 * cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.DirectoryServices;
using AldeNia;

namespace EConnectors
{
    public class ConnectorLDAP : ESsource
    {
        /// <summary>
        /// Binding for the unit currently being searched; it is replaced on each loop pass, and
        /// Close disposes whatever is left.
        /// </summary>
        DirectoryEntry root;
        string basePath;

        /// <summary>
        /// Инициализирует новый экземпляр класса Connector, производное от ESsource.
        /// </summary>
        /// <param name="_job">Description of the task.</param>
        public ConnectorLDAP(Job _job)
        {
            Init(_job);
        }

        /// <summary>
        /// Подключает Connector к источнику данных.
        /// </summary>
        public override void Connect()
        {
            basePath = cd.path;
        }

        static string CleanString(string s)
        {
            return s.Replace("'", "''");
        }

        /// <summary>
        /// Переносит данные из источника данных LDAP во временное хранилище.
        /// </summary>
        public override void Import()
        {
            // Column names come from configuration and are lowercased so they match the lowercased
            // property names below. They must include objectclass, because the person check reads
            // that key directly and would throw if it were missing.
            var lfields = Program.AppSetting("ADFields").Split(',').Select(field=>field.ToLower());
            List<string> columns = lfields.ToList();
            CreateTempTable(columns);

            int ImportedUsers = 0;
            if (job.orgunits == null)
            {
                // With no units configured, a single empty unit makes the loop run once against
                // the base path alone; this also changes the job's list.
                job.orgunits = new List<string> { "" };
            }
            for (int i = 0, n = job.orgunits.Count; i < n; i++)
            {
                string unit = job.orgunits[i];

                string bp = string.Format("{0}/{1}{2}", cd.path.TrimEnd('/'), (unit != "" ? "ou=" + unit + "," : ""), job.basepath);
                root = new DirectoryEntry(bp, cd.userName, cd.userPassword, AuthenticationTypes.ServerBind);
                root.RefreshCache();
                DirectorySearcher search = new DirectorySearcher
                {
                    SearchRoot = root,
                    SizeLimit = 140000,
                    SearchScope = SearchScope.Subtree,
                    Filter = "(objectClass=person)"
                };
                // A non-zero PageSize makes the searcher request paged results, which is set only
                // for connections typed exactly "LDAP".
                if (Program.connectionData[job.connection].connectionType == "LDAP")
                {
                    search.PageSize = 100000;
                }
                SearchResultCollection results = search.FindAll();
                int LDAPResults = results.Count;
                Logger.WriteLog(string.Format("Importing {0}/{1} '{2}': {3} ", (i + 1).ToString(), n.ToString(), unit, LDAPResults.ToString()));
                foreach (SearchResult result in results)
                {
                    ResultPropertyCollection properties = result.Properties;
                    Dictionary<string, string> karr = new Dictionary<string, string>();
                    foreach (string propname in properties.PropertyNames)
                    {
                        foreach (Object o in properties[propname])  // <-- if multivalue field - combine values.
                        {
                            // Lowercasing the key lets it be compared with the lowercased column
                            // list; values are trimmed before they are stored or appended.
                            string key = propname.ToString().ToLower();
                            string value = o.ToString();
                            if (columns.Contains(key))
                            {
                                if (karr.ContainsKey(key))
                                {
                                    karr[key] += " ; " + value.Trim();
                                }
                                else
                                    karr.Add(key, value.Trim());
                            }
                        }
                    }
                    if (karr["objectclass"].Contains("person") && !karr["objectclass"].Contains("computer"))
                    {
                        ImportedUsers++;
                        var result_array = new List<string>();
                        // Values are written in column order so they line up with the temp table,
                        // and attributes the entry lacks become empty strings.
                        foreach (string c in columns)
                        {
                            if (karr.ContainsKey(c))
                            {
                                result_array.Add(karr[c]);
                            }
                            else
                                result_array.Add("");
                        }
                        StoreTempLine(result_array);
                    }
                }
                // Disposing the results, searcher and binding at the end of each unit frees them
                // before the next unit is searched.
                results.Dispose();
                search.Dispose();
                root.Dispose();
            }
            // Records how many entries passed the person check across all units.
            AmountImported = ImportedUsers;
            base.Import();
        }

        /// <summary>
        /// Завершает сеанс Connector.
        /// </summary>
        public override void Close()
        {
            if (root != null) root.Dispose();
            base.Close();
        }
    }
}
