/*
 * Reads a delimited text file into memory, one string array per line split on the configured
 * delimiter characters, and feeds it to the base class's temporary-table storage. Connect fills
 * parsedData and Import consumes it, so Connect has to run first. Import treats the first parsed
 * row as column names and each remaining row as values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using AldeNia;

namespace EConnectors
{
    public class ConnectorCSV : ESsource
    {
        private string csvPath;
        private char[] delimiter;
        private List<string[]> parsedData;

        public ConnectorCSV(Job _job)
        {

            // Init has to run first because it fills cd, which supplies the file path and the
            // delimiter.
            Init(_job);
            csvPath = cd.path;
            // Each character of the delimiter string splits on its own, so a delimiter of ";,"
            // splits on either character.
            delimiter = cd.delimiter.ToCharArray();



        }
        public override void Connect()
        {
            try
            {
                parseCSV();
                IsConnected = true;
            }
            catch
            {
                IsConnected = false;
                throw;
            }
        }


        public void parseCSV()
        {
            parsedData = new List<string[]>();
            try
            {
                using (StreamReader readFile = new StreamReader(csvPath))
                {
                    string line;
                    while ((line = readFile.ReadLine()) != null)
                    {
                        string[] row = line.Split(delimiter);
                        parsedData.Add(row);
                    }
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw;
            }
        }


        public override void Import()
        {
            // An empty file leaves parsedData empty, so reading row 0 throws here.
            string[] headers = parsedData[0];
            // Removing the header changes parsedData itself, so a second Import would take the
            // first data row as headers.
            parsedData.RemoveAt(0);
            CreateTempTable(headers.ToList<string>());

            foreach (string[] line in parsedData)
            {
                StoreTempLine(line.ToList<string>());
            }
            base.Import();
        }

        public override void Close()
        {
            base.Close();
        }
    }



}
