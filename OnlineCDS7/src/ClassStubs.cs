using System.Xml.Serialization;

namespace OnlineCDS7
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:pi-schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "urn:pi-schema",
        IsNullable = false)]
    public class formdata
    {
        public fielddata fielddata { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string version { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool read_only { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool read_onlySpecified { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:pi-schema")]
    public class fielddata
    {
        public string Firm_supplier_no { get; set; }
        public string Client_surname { get; set; }
        public string Client_forename { get; set; }
        public System.DateTime Client_dob { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Client_dobSpecified { get; set; }

        public string Client_ufn { get; set; }
        public string Maat { get; set; }
        public string Maat_number { get; set; }

        public string Rep_order_no { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("row", IsNullable = false)]
        public rowTypeSchedule[] Schedule { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("row", IsNullable = false)]
        public rowTypeDb[] Db { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:pi-schema")]
    public class rowTypeSchedule
    {
        public string Fe_initials { get; set; }
        public System.DateTime Date { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified { get; set; }
        public string Cost_type { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime Time { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeSpecified { get; set; }

        public string Hearing_codes { get; set; }
        public string Person_codes { get; set; }
        public double Rate { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateSpecified { get; set; }

        public double Uplift { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpliftSpecified { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:pi-schema")]
    public class rowTypeDb
    {
        public string Disbursement { get; set; }
        public string Details { get; set; }
        public double Mileage { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MileageSpecified { get; set; }

        public double Net { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetSpecified { get; set; }

        public double Vat_rate { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Vat_rateSpecified { get; set; }
    }
}
