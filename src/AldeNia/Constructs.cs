/*
 * Plain data types shared by the program: a flag set for choosing tasks, and structs that carry
 * connection settings, attribute mappings, job definitions and schedule state between the
 * configuration and the connectors.
 */
using System;
using System.Collections.Generic;

namespace AldeNia
{
    [Flags]
    public enum TaskParams
    {
        None = 0,
        Import = 1,
        Export = 2,
        Scheduler = 4,
        /// <summary>
        /// All has its own bit (8) and is not the union of the others: Import | Export | Scheduler
        /// gives 7, so a check for All must test this bit itself.
        /// </summary>
        All = 8
    }

    public struct ConnectionData
    {
        public string name;
        public string connectionType;
        public string connectionString;
        public string path;
        public string delimiter;
        public string database;
        public string userName;
        public string userPassword;
        public string timeout;
        public string priority;
        public string encoding;
    }

    public struct AttributeItem
    {
        public string local;
        public string external;
        public string filter;
    }

    /// <summary>
    /// Being a struct, copying a Job copies its scalar fields while the lists inside it stay shared
    /// references.
    /// </summary>
    public struct Job
    {
        public string name;
        public string connection;
        public string type;
        public string direction;
        public string table;
        public bool state;
        public bool forcePSContact;
        public List<string> orgunits;
        public string basepath;
        public int period;
        public bool changeWLID;
        public bool changePassword;
        public List<AttributeItem> attributes;
        public List<PSCTemplate> powershellCreate;
        public List<PSCTemplate> powershellUpdate;
        public bool psCreateIgnoreErrors;
        public bool psUpdateIgnoreErrors;
    }

    public struct ScheduleInfo
    {
        public string jobName;
        public int period;
        public bool state;
        public bool isPlanned;
        public DateTime nextRun;
    }
}
