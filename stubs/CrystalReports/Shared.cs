// Stand-in for Crystal Reports (CrystalDecisions.Shared), written for this project: report
// parameters hold the values the program passes; nothing is evaluated.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType { PortableDocFormat }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    public class ParameterValues : List<ParameterDiscreteValue>
    {
    }

    public class ParameterField
    {
        public string Name { get; set; }
        public string ReportName { get; set; }
        public ParameterValues CurrentValues { get; } = new ParameterValues();
    }

    /// <summary>
    /// A field the report lacks is made when first named, as the report file would define it.
    /// </summary>
    public class ParameterFields : IEnumerable
    {
        private List<ParameterField> fields = new List<ParameterField>();

        public ParameterField this[string name] { get { return this[name, ""]; } }

        public ParameterField this[string name, string reportName]
        {
            get
            {
                ParameterField field = fields.FirstOrDefault(f => f.Name == name && f.ReportName == reportName);
                if (field == null)
                {
                    field = new ParameterField { Name = name, ReportName = reportName };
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
}
