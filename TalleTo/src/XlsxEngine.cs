/*
 * Fills an Excel workbook from a script's field commands, using EPPlus. AddScripts registers each
 * .bxlsx script under a display name. StartScript opens the paired .xlsx template as a package
 * bound to the output path and selects a sheet. DoField writes typed values into cells or switches
 * sheets, and CloseScript saves to the output file. The package and the current worksheet are
 * fields shared across these calls, so DoField only works between StartScript and CloseScript.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using OfficeOpenXml;
using ValreRo;
using TeldaLin;

namespace TalleTo
{
    public class XlsxEngine : IScriptEngine
    {
        protected ExcelPackage package;
        protected ExcelWorksheet worksheet;

        public string FileExtension
        {
            get
            {
                return "xlsx";
            }
        }

        public string SubFolder
        {
            get
            {
                return "XLSX FORMS";
            }
        }

        public XlsxEngine()
        {
        }

        public bool AddScripts(Dictionary<string, ScriptLink> NameEngineMap)
        {
            bool result = true;

            // Find all means scripts
            try
            {
                DirectoryInfo d = new DirectoryInfo(DatabaseConnectionInfo.DataPath + "\\PDF FORMS");

                // Cutting 6 characters removes ".bxlsx", so "Invoice.bxlsx" is registered as
                // "Invoice [XLSX]".
                foreach (FileInfo fi in d.GetFiles("*.bxlsx"))
                {
                    // Note: this allows us to have multiple means scripts with the same display name
                    // since we remove the extension.  Unlikely that this will be a problem.
                    NameEngineMap.Add(fi.Name.Substring(0, fi.Name.Length - 6) + " [XLSX]", new ScriptLink(this, fi.FullName));
                }
            }
            catch (Exception ex)
            {
                // Dictionary.Add throws on a key that is already present, and any exception lands
                // here and ends the scan; entries added earlier stay, and true is still returned.
                DiagnosticsMediator.Instance.SetServerMessage("Forms folder does not exist: " + ex.Message);
            }

            return result;
        }

        public bool CheckRunable(string scriptPath)
        {
            bool result = true;

            // A xlsx file should exist
            string clientFilePath = scriptPath.Substring(0, scriptPath.Length - 5) + "xlsx";

            // The script file is checked first, so only one message is shown even when both files
            // are missing.
            if (!File.Exists(scriptPath))
            {
                DiagnosticsMediator.Show("The xlsx script file for this form is missing");
                result = false;
            }
            else if (!File.Exists(clientFilePath))
            {
                DiagnosticsMediator.Show("The xlsx file for this form is missing");
                result = false;
            }

            return result;
        }

        public bool StartScript(string scriptPath, string outputPath)
        {
            bool result = true;

            // Cutting 5 characters drops "bxlsx" but keeps the dot, so "Invoice.bxlsx" pairs with
            // "Invoice.xlsx", the same as in CheckRunable.
            string clientFilePath = scriptPath.Substring(0, scriptPath.Length - 5) + "xlsx";

            FileInfo scriptInfo = new FileInfo(outputPath);
            FileInfo templateInfo = new FileInfo(clientFilePath);
            package = new ExcelPackage(scriptInfo, templateInfo);

            // We just work with the 1st sheet
            worksheet = package.Workbook.Worksheets[1];

            return result;
        }

        public bool CloseScript()
        {
            bool result = true;

            package.Save();
            // Once both fields are cleared, any later DoField fails and reports an error until
            // StartScript runs again.
            worksheet = null;
            package = null;

            return result;
        }

        public bool DoField(IScriptRunner scriptRunner, string command, string type, string fieldId, object value, string format = null, string formatType = null)
        {
            // Failures never change the return value; they go to scriptRunner.AddError, so true is
            // returned even when a field was not set.
            bool result = true;

            try
            {
                switch (command)
                {
                    case "SET":
                        // Apply formatting
                        if (format != null)
                        {
                            value = scriptRunner.Format(value, format, formatType);
                        }
                        // Convert datetime to string for simplicity
                        else if (value.GetType() == typeof(DateTime))
                        {
                            DateTime dt = (DateTime)value;

                            // The string holds the day, month and two-digit year; for a DATETIME
                            // field it is parsed back by Convert.ToDateTime using the current
                            // culture.
                            value = dt.ToString("dd/MM/yy");

                        }
                        switch (type)
                        {
                            case "TEXT":
                                scriptRunner.AddDebug("FIELD", "Text field '" + fieldId + "' set to '" + value.ToString() + "'");
                                // fieldId is used as the cell address, for example "B4".
                                this.worksheet.Cells[fieldId].Value = value;
                                break;
                            case "DATETIME":
                                scriptRunner.AddDebug("FIELD", "DateTime field '" + fieldId + "' set to '" + value.ToString() + "'");
                                this.worksheet.Cells[fieldId].Value = Convert.ToDateTime(value);
                                break;
                            case "DOUBLE":
                                scriptRunner.AddDebug("FIELD", "Double field '" + fieldId + "' set to '" + value.ToString() + "'");
                                // A value that cannot be converted, such as "abc", throws and is
                                // reported by the outer catch; the debug line above has already
                                // been logged by then.
                                this.worksheet.Cells[fieldId].Value = Convert.ToDouble(value);
                                break;
                            case "INT":
                                scriptRunner.AddDebug("FIELD", "Int field '" + fieldId + "' set to '" + value.ToString() + "'");
                                this.worksheet.Cells[fieldId].Value = Convert.ToInt32(value);
                                break;
                            case "BOOL":
                                bool bValue = false;
                                string boolString = value.ToString().ToUpper();

                                // The check ignores case because of ToUpper, so "yes" or "True"
                                // sets true, and every other text sets false.
                                if (boolString == "1" || boolString == "YES" || boolString == "TRUE")
                                {
                                    bValue = true;
                                }

                                scriptRunner.AddDebug("FIELD", "Bool field '" + fieldId + "' set to '" + bValue.ToString() + "'");
                                this.worksheet.Cells[fieldId].Value = bValue;
                                break;
                            default:
                                // An unknown field type is reported as an unknown command, and the
                                // cell is left unchanged.
                                scriptRunner.AddError("Unknown command");
                                break;
                        }
                        break;
                    case "WORKSHEET":
                        try
                        {
                            int sheetNumber = 0;
                            // For this command, type carries the sheet: a numeric string selects
                            // by index, and anything else selects by name.
                            if (int.TryParse(type, out sheetNumber))
                            {
                                this.worksheet = this.package.Workbook.Worksheets[sheetNumber];
                            }
                            else
                            {
                                this.worksheet = this.package.Workbook.Worksheets[type];
                            }
                        }
                        catch (Exception ex)
                        {
                            // This inner catch reports a failed sheet change, including when the
                            // package was never opened, without going through the outer "Failed to
                            // set field" message.
                            scriptRunner.AddError("Unable to  change worksheet: " + ex.Message);
                        }
                        break;
                    default:
                        scriptRunner.AddError("Unknown command");
                        break;
                }
            }
            catch (Exception ex)
            {
                scriptRunner.AddError("Failed to set field '" + fieldId + "': " + ex.Message);
            }
            return result;
        }
    }
}
