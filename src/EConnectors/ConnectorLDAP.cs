/*
 * Imports person entries from an LDAP directory into the temporary table, running one search per
 * configured organisational unit. Connect only records the directory path; Import builds each
 * search path from it, keeps just the attributes listed in the ADFields setting, and writes one
 * row per person that is not a computer, with columns in that setting's order. The number of
 * stored rows goes to AmountImported before the base Import runs.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using AldeNia;

namespace EConnectors
{
    public class ConnectorLDAP : ESsource
    {
        #region Variables
        private string basePath;
        private DirectoryEntry root;
        #endregion
        #region Construction

        public ConnectorLDAP(Job _job)
        {
            Init(_job);
        }
        #endregion
        public override void Connect()
        {
            basePath = cd.path;
        }
        public override void Import()
        {
            string ADFields = Program.AppSetting("ADFields");
            // Names are lowercased here and again when read from results, so matching ignores
            // case; the order of this list fixes the column order of every stored row.
            var attrs = ADFields.Split(',').Select(field => field.ToLower()).ToList();
            CreateTempTable(attrs);
            int lineCount = 0;
            // With no units given, a single empty unit searches directly under the base path.
            if (job.orgunits == null) job.orgunits = new List<string> { "" };
            int unitCount = job.orgunits.Count;
            for (int i = 0; i < unitCount; i++)
            {
                string orgunit = job.orgunits[i];
                string path = string.Format("{0}/{1}{2}", cd.path.TrimEnd('/'), ((orgunit != "") ? "ou=" + orgunit + "," : ""), job.basepath);
                root = new DirectoryEntry(path, cd.userName, cd.userPassword, AuthenticationTypes.ServerBind);
                root.RefreshCache();
                var searcher = new DirectorySearcher
                {
                    SearchRoot = root,
                    SizeLimit = 140000,
                    SearchScope = SearchScope.Subtree,
                    Filter = "(objectClass=person)"
                };
                // Paging is turned on only for the LDAP connection type; other types keep the
                // default page size of zero, which does not page.
                if (Program.connectionData[job.connection].connectionType == "LDAP")
                {
                    searcher.PageSize = 100000;
                }
                var searchResultCollection = searcher.FindAll();
                var positions = searchResultCollection.Count;
                Logger.WriteLog(string.Format("Importing {0}/{1} '{2}': {3} ", i + 1, unitCount, orgunit, positions), Logger.MessageType.Info);
                foreach (SearchResult result in searchResultCollection)
                {
                    ResultPropertyCollection rpc = result.Properties;
                    var linePair = new Dictionary<string, string>();
                    foreach (string propertyAttributeKey in rpc.PropertyNames)
                    {
                        foreach (Object obj in rpc[propertyAttributeKey])
                        {
                            string key = propertyAttributeKey.ToLower();
                            string val = obj.ToString();
                            if (attrs.Contains(key))
                            {
                                if (linePair.ContainsKey(key))
                                {
                                    // Multi-valued attributes are folded into one cell, so
                                    // objectClass becomes something like "top ; person ;
                                    // organizationalPerson ; user".
                                    linePair[key] += " ; " + val.Trim();
                                }
                                else
                                {
                                    linePair.Add(key, val.Trim());
                                }
                            }
                        }
                    }
                    // objectclass must be among the ADFields names or this lookup throws; the
                    // substring tests keep persons and drop computer accounts, whose class list
                    // also names person.
                    if ((linePair["objectclass"].Contains("person")) && (!linePair["objectclass"].Contains("computer")))
                    {
                        lineCount++;
                        List<string> info = new List<string>();
                        foreach (string field in attrs)
                        {
                            if (linePair.ContainsKey(field))
                            {
                                info.Add(linePair[field]);
                            }
                            else
                            {
                                info.Add("");
                            }
                        }
                        StoreTempLine(info);
                    }
                }
                searchResultCollection.Dispose();
                searcher.Dispose();
                root.Dispose();
            }
            AmountImported = lineCount;
            base.Import();
        }
        public override void Close()
        {
            if (root != null) root.Dispose();
            base.Close();
        }
    }

}
