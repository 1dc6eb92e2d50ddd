using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace ValreRo
{
  [DataContract]
  public class PersonHolder
  {
    [DataMember(IsRequired = true)]
    public Dictionary<string, Dictionary<string, object>> people { get; set; }

    [DataMember(IsRequired = true)]
    public Dictionary<string, Dictionary<string, object>> addresses { get; set; }

    [DataMember(IsRequired = true)]
    public Dictionary<string, Dictionary<string, object>> connections { get; set; }

    [DataMember(IsRequired = true)]
    public Dictionary<string, Dictionary<string, object>> emails { get; set; }

    [DataMember(IsRequired = true)]
    public Dictionary<string, Dictionary<string, object>> telephoneNos { get; set; }

    [DataMember(IsRequired = true)]
    public Dictionary<string, Dictionary<string, object>> info { get; set; }



    protected Dictionary<string, Dictionary<string, object>> CheckDictionary(Dictionary<string, Dictionary<string, object>> dic)
    {
      // Reference check: once a dictionary has been rebuilt, later calls skip the copy.
      // Deserialized dictionaries use the default case-sensitive comparer, so they get rebuilt.
      // dic must not be null. Keys that differ only in case make the copy throw ArgumentException.
      if (dic.Comparer != System.StringComparer.OrdinalIgnoreCase)
      {
        Dictionary<string, Dictionary<string, object>> tmpDic = new Dictionary<string, Dictionary<string, object>>(dic,
          System.StringComparer.OrdinalIgnoreCase);
        foreach (string desc in dic.Keys)
        {
          // The outer copy still holds the original inner dictionaries, so each one is rebuilt to
          // make field names case-insensitive too.
          tmpDic[desc] = new Dictionary<string, object>(dic[desc], System.StringComparer.OrdinalIgnoreCase);
        }
        dic = tmpDic;
      }
      return dic;
    }

    public object GetPersonField(string field, object defaultValue = null)
    {
      // With no selectionComment, no dialog is shown; a missing "INSTANCE" entry yields the
      // default.
      string type = "INSTANCE";
      // Assigned back so the case-insensitive copy replaces the stored one.
      people = CheckDictionary(people);
      return GetSubField(people, ref type, field, defaultValue);
    }

    public object GetAddressField(ref string type, string field, object defaultValue = null, string selectionComment = "")
    {
      addresses = CheckDictionary(addresses);
      return GetSubField(addresses, ref type, field, defaultValue, selectionComment,
        new string[] { "Address1", "Address2", 
          "Town", "County", "PostCode"});
    }

    public object GetEmailField(ref string type, string field, object defaultValue = null, string selectionComment = "")
    {
      emails = CheckDictionary(emails);
      return GetSubField(emails, ref type, field, defaultValue, selectionComment,
        new string[] { "EmailAddress" });
    }

    public object GetTelephoneNoField(ref string type, string field, object defaultValue = null, string selectionComment = "")
    {
      telephoneNos = CheckDictionary(telephoneNos);
      return GetSubField(telephoneNos, ref type, field, defaultValue, selectionComment,
        new string[] { "TelephoneNo" });
    }

    public object GetInfoField(string field, object defaultValue = null)
    {
      string type = "INSTANCE";
      info = CheckDictionary(info);
      return GetSubField(info, ref type, field, defaultValue);
    }

    // types can be in upper or lower case and are matched without case
    // if the indicated type is missing and a selection comment is given, the user is asked to pick one of the stored types
    // the chosen type is returned in type
    protected object GetSubField(Dictionary<string, Dictionary<string, object>> dic, ref string type, string field, object defaultValue,
      string selectionComment = "", string[] descFields = null)
    {
      object answer  = defaultValue;
      // A null default becomes an empty string, so null is returned only on cancel.
      if (answer == null)
      {
        answer = string.Empty; 
      }

      // if dic is empty, then do nothing
      if ((dic != null) && (dic.Count > 0))
      {
        // if selection prompt is passed, and the dictionary doesn't contain the desired record, display and offer a list of records for that type
        if (!dic.ContainsKey(type) && selectionComment.Length > 0)
        {
          // instanciate the form to select the required type, must be passed the remaining types, a prompt, and possibly a list of descriptive fields 
          using (TypeSelection typeForm = new TypeSelection(dic, selectionComment, descFields))
          {
            if (typeForm.ShowDialog() == DialogResult.OK)
            {
              // Passed back through ref so the caller learns which stored type was picked.
              type = typeForm.SelectedType;
            }
            else
            {
              // Null means the user cancelled, which callers can tell apart from a missing field
              // (empty string or defaultValue).
              return null; // user action has caused un-identification of objects
            }
          }    
        }
        // now try to answer the selection
        if (dic.ContainsKey(type) && dic[type].ContainsKey(field))
        {
          answer = dic[type][field];
        }
      }
      return answer;

    }

  }
}
