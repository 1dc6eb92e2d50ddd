// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine), written for this
// project. No report designs (.rpt) exist, so a report is its name, the parameter values and
// formula texts the program sets, and the export writes these (its data source) as plain text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class FormulaFieldDefinition
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class FormulaFieldDefinitions : IEnumerable
    {
        private List<FormulaFieldDefinition> fields = new List<FormulaFieldDefinition>();

        public FormulaFieldDefinition this[string name]
        {
            get
            {
                FormulaFieldDefinition field = fields.FirstOrDefault(f => f.Name == name);
                if (field == null)
                {
                    field = new FormulaFieldDefinition { Name = name, Text = "" };
                    fields.Add(field);
                }
                return field;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return fields.GetEnumerator();
        }
    }

    public class DataDefinition
    {
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
    }

    public class Table : IDisposable
    {
        public void Dispose()
        {
        }
    }

    public class Database : IDisposable
    {
        public List<Table> Tables { get; } = new List<Table>();

        public void Dispose()
        {
        }
    }

    public class Subreports : IEnumerable
    {
        private List<ReportDocument> reports = new List<ReportDocument>();

        public ReportDocument this[string name]
        {
            get
            {
                ReportDocument report = reports.FirstOrDefault(r => r.Name == name);
                if (report == null)
                {
                    report = new ReportDocument { Name = name };
                    reports.Add(report);
                }
                return report;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return reports.GetEnumerator();
        }
    }

    public class ReportDocument : Component
    {
        public string Name { get; set; }
        public string FileName { get; private set; }
        public string UserName { get; private set; }
        public bool RecordsRead { get; private set; }
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public ParameterFields ParameterFields { get; } = new ParameterFields();
        public Subreports Subreports { get; } = new Subreports();
        public Database Database { get; } = new Database();

        public void Load(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("Report file not found", fileName);
            }
            FileName = fileName;
            Name = Path.GetFileNameWithoutExtension(fileName);
        }

        /// <summary>
        /// The password is ignored in this stub, unlike Crystal Reports, which uses the user and
        /// password to log on to the report's database.
        /// </summary>
        public void SetDatabaseLogon(string user, string password)
        {
            UserName = user;
        }

        /// <summary>
        /// Only sets a flag in this stub, unlike Crystal Reports, which reads the report's records
        /// from its data source.
        /// </summary>
        public void ReadRecords()
        {
            RecordsRead = true;
        }

        public void Close()
        {
            FileName = null;
        }

        /// <summary>
        /// The report as text: name, parameter values and formula texts, then the subreports.
        /// </summary>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("Report: " + Name);
            foreach (ParameterField field in ParameterFields)
            {
                text.AppendLine("  Parameter " + (field.ReportName.Length > 0 ? field.ReportName + "." : "") + field.Name + " = "
                    + string.Join(", ", field.CurrentValues.Select(v => Convert.ToString(v.Value))));
            }
            foreach (FormulaFieldDefinition field in DataDefinition.FormulaFields)
            {
                text.AppendLine("  Formula " + field.Name + " = " + field.Text);
            }
            foreach (ReportDocument report in Subreports)
            {
                text.Append(report.ToString());
            }
            return text.ToString();
        }

        /// <summary>
        /// The format is ignored in this stub: the file always gets the report's text, unlike
        /// Crystal Reports, which writes the report in the given format, such as PDF.
        /// </summary>
        public void ExportToDisk(ExportFormatType format, string fileName)
        {
            File.WriteAllText(fileName, ToString());
        }
    }
}
