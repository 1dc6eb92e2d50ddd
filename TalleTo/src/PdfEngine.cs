/*
 * Fills PDF forms by stamping their form fields, acting as a script engine that pairs each ".bpf"
 * script with a ".pdf" of the same name in the forms folder. Scripts are registered under a
 * display name, checked for both files, then run by opening a reader and stamper, setting fields
 * one command at a time, and closing. The reader and stamper are instance state shared by these
 * steps, so StartScript must come before any DoField and CloseScript after the last one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TeldaLin;
using ValbeRia;
using ValreRo;
using System.IO;
using iTextSharp.text.pdf;


namespace TalleTo
{
    class PdfEngine: IScriptEngine
    {
        /// <summary>
        /// Both are null outside a StartScript/CloseScript pair; a DoField call while stamper is
        /// null throws inside its try and is reported as a field error.
        /// </summary>
        PdfReader reader;
        PdfStamper stamper;

        public string FileExtension { get { return "pdf"; } }
        public string SubFolder { get { return "PDF FORMS"; } }

        public PdfEngine()
        { }

        /// <summary>
        /// Each key is the file name minus its last four characters plus " [PDF]", so "Invoice.bpf"
        /// becomes "Invoice [PDF]". Any exception, including a duplicate key from Add, stops the
        /// loop at that file and goes to the server message, yet the method still returns true.
        /// </summary>
        public bool AddScripts(Dictionary<string, ScriptLink> NameEngineMap)
        {
            bool ret = true;
            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(DatabaseConnectionInfo.DataPath + "\\PDF FORMS");
                foreach (FileInfo formScriptFile in dirInfo.GetFiles("*.bpf"))
                {
                    NameEngineMap.Add(formScriptFile.Name.Substring(0, formScriptFile.Name.Length - 4) + " [PDF]", new ScriptLink(this, formScriptFile.FullName));
                }
            }
            catch (Exception ExUnhandled)
            {
                DiagnosticsMediator.Instance.SetServerMessage("Forms folder does not exist: " + ExUnhandled.Message);
            }
            return ret;
        }


        /// <summary>
        /// The pdf path swaps the last three characters, so "Forms\Invoice.bpf" gives
        /// "Forms\Invoice.pdf". The script is checked first, so at most one message is shown.
        /// </summary>
        public bool CheckRunable(string scriptPath)
        {
            bool ret = true;
            string pdfPath = scriptPath.Substring(0, scriptPath.Length - 3) + "pdf";

            if (!File.Exists(scriptPath))
            {
                DiagnosticsMediator.Show("The pdf script file for this form is missing");
                ret = false;
            }
            else if(!File.Exists(pdfPath))
            {
                DiagnosticsMediator.Show("The pdf file for this form is missing");
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Unlike CheckRunable, Replace swaps every ".bpf" in the whole path. FileMode.Create
        /// creates or truncates the output, and any failure to open either file is thrown to the
        /// caller, since there is no try here.
        /// </summary>
        public bool StartScript(string scriptPath, string outputPath)
        {

            bool ret = true;

            reader = new PdfReader(scriptPath.Replace(".bpf", ".pdf"));
            stamper = new PdfStamper(reader, new FileStream(outputPath, FileMode.Create));

            return ret;
        }

        /// <summary>
        /// Stamper goes before reader, since the stamper builds its output from the reader's
        /// content. Setting each to null lets the method be called again without disposing twice.
        /// </summary>
        public bool CloseScript()
        {
            bool ret = true;

            if (stamper != null)
            {
                stamper.Dispose();
                stamper = null;
            }

            if (reader != null)
            {
                reader.Dispose();
                reader = null;
            }

            return ret;
        }

        /// <summary>
        /// Problems go to scriptRunner as errors instead of being thrown, and the result is always
        /// true. "FONT" only supports type "SIZE"; "SET" supports "TEXT", "CHECKBOX" and "COMBO".
        /// </summary>
        public bool DoField(IScriptRunner scriptRunner, string command, string type, string fieldId, Object value, string format=null, string formatType=null)
        {
            bool ret = true;

            try
            {
                switch (command)
                {
                    case "FONT":
                        try
                        {
                            // The conversion runs before the field lookup, so a value such as
                            // "abc" reports a font error even when the field is also missing;
                            // "10.5" gives 10.5.
                            float fontSize = (float)Convert.ToDouble(value);
                            if (!stamper.AcroFields.Fields.Keys.Contains(fieldId))
                            {
                                scriptRunner.AddError("Unable to find pdf form field '" + fieldId + "'");
                            }
                            else 
                            { 
                                switch (type)
                                {
                                    case "SIZE":
                                        scriptRunner.AddDebug("FIELD", "Font size of '" + fieldId + "' set to '" + fontSize.ToString() + "'");
                                        stamper.AcroFields.SetFieldProperty(fieldId, "textsize", fontSize, null);
                                        break;
                                    default:
                                        scriptRunner.AddError("Unknown command");
                                        break;
                                }
                            }
                        }
                        catch (Exception ExUnhandled)
                        {
                            scriptRunner.AddError("Unable to  change font: " + ExUnhandled.Message);
                        }
                        break;
                    case "SET":
                        if (!stamper.AcroFields.Fields.Keys.Contains(fieldId))
                        {
                            scriptRunner.AddError("Unable to find pdf form field '" + fieldId + "'");
                        }
                        else
                        {
                            // An explicit format wins over the DateTime default. A null value with
                            // no format throws on GetType and is reported by the outer catch.
                            if (format != null)
                            {
                                value = scriptRunner.Format(value, format, formatType);
                            }
                            else if (value.GetType() == typeof(DateTime))
                            {
                                // Two-digit day, month and year separated by slashes, in that
                                // order.
                                value = ((DateTime)value).ToString("dd/MM/yy"); 
                            }
                            switch (type)
                            {
                                // All three types make the same SetField call with the value's
                                // string; they differ only in the debug label.
                                case "TEXT":
                                    scriptRunner.AddDebug("FIELD", "Text field '" + fieldId + "' set to '" + value.ToString() + "'");
                                    stamper.AcroFields.SetField(fieldId, value.ToString());
                                    break;
                                case "CHECKBOX":
                                    scriptRunner.AddDebug("FIELD", "Checkbox field '" + fieldId + "' set to '" + value.ToString() + "'");
                                    stamper.AcroFields.SetField(fieldId, value.ToString());
                                    break;
                                case "COMBO":
                                    scriptRunner.AddDebug("FIELD", "Combo field '" + fieldId + "' set to '" + value.ToString() + "'");
                                    stamper.AcroFields.SetField(fieldId, value.ToString());
                                    break;
                                default:
                                    scriptRunner.AddError("Unknown command");
                                    break;
                            }
                        }

                        break;
                    default:
                        scriptRunner.AddError("Unknown command");
                        break;
                }
            }
            catch (Exception ExUnhandled)
            {
                scriptRunner.AddError("Failed to set field '"+ fieldId + "': " + ExUnhandled.Message);
            }
            return ret;
        }

    }
}
