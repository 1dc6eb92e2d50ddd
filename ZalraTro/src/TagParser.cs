/*
 * Expands one template tag of the form <NAME params> into text and passes the result to the host
 * through ITagResponse, either as inserted text, as a sub-document to insert, or as an error
 * signal. Parse splits the tag into its name and parameter text, drops it when EXCLUDE or INCLUDE
 * say so, and dispatches on the name to an inline case or a Tag* helper. It then applies the
 * shared TRIM, padding, length, SAVEAS and HIDDEN options before the output step. Helpers that
 * need user input open modal dialogs and report a declined dialog as the markers <CANCEL> or
 * <ABORT>, which the output step turns into TagSetError. State is kept on the instance from one
 * call to the next: saved variables, the last loaded address lines, the chosen fee earner, cached
 * people per connection and the running totals of a time-record table. Tags that read this state
 * therefore depend on earlier tags in the document having filled it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ValreRo;
using ValbeRia;
using NCalc;
using System.Reflection;

namespace ZalraTro
{
    /// <summary>
    /// One instance serves a sequence of Parse calls, because variables, address lines, the fee
    /// earner, people and totals live in fields from one call to the next.
    /// </summary>
    public class TagParser
    {
        /// <summary>
        /// Size of currentAddress and the highest n accepted by the ADDRLn tags; the compaction
        /// loop in TagAddr also walks exactly this many lines.
        /// </summary>
        protected const int maxAddrLines = 20;

        /// <summary>
        /// Host callback that supplies client, supplier, fee-earner, person and time-record data
        /// and receives each result, insert or error.
        /// </summary>
        protected ITagResponse tagResponse;

        /// <summary>
        /// Saved values as their original objects (dates, doubles, strings), keyed
        /// case-insensitively; GetParam substitutes them into parameter values, and SAVED and
        /// DISPLAY read them back.
        /// </summary>
        protected Dictionary<string, Object> calcObjects = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Numeric view of the same names, handed to NCalc as expression parameters. Every write to
        /// calcObjects in this class also writes a double here, 0.0 when the value does not
        /// convert, so any key in calcObjects can also be read here.
        /// </summary>
        protected Dictionary<string, Object> calcVariables = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Object behind the most recent GetParam result, or null when that value did not name a
        /// saved variable; every GetParam call resets it, so it must be read straight after the
        /// call it belongs to.
        /// </summary>
        protected object lastParam;

        /// <summary>
        /// Sub-document path set by INSERT, PARA and TIMERECORDSTABLE and used by the output step
        /// of Parse when the result is an insert or next-record marker.
        /// </summary>
        protected string insertDocumentName = "";

        /// <summary>
        /// Upper-cased names of the variables that UpdateTotals adds each record's net value to;
        /// the NSV one receives only expense records whose description says NOT SUBJECT.
        /// </summary>
        protected string timeRecordTotalVar = "";
        protected string timeRecordTotalNsvVar = "";
        /// <summary>
        /// Net value and VAT of the current time record, computed by UpdateTotals and shown by the
        /// RVALU and RVAT tags.
        /// </summary>
        protected double currentRecordValue = 0.0;
        protected double currentRecordVat = 0.0;
        
        /// <summary>
        /// Address lines loaded by ADDRLX and read back by ADDRL1 to ADDRL20; the constructor
        /// blanks every entry so reads before any load give empty text.
        /// </summary>
        protected string[] currentAddress = new string[maxAddrLines];
        /// <summary>
        /// Fee earner ID from the dialog or from the client record; it persists, so a FEEEARNER tag
        /// with NoSelect set reuses the previous choice.
        /// </summary>
        protected string currentFeeEarner = "";

        /// <summary>
        /// Chosen person per connection name; a null entry records that the host had nobody for
        /// that connection.
        /// </summary>
        protected Dictionary<string, PersonHolder> person = new Dictionary<string, PersonHolder>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// globalLast is the last address, email or telephone type used by any P tag, taken by
        /// *GLAST*; the other three hold the last type per kind, reused by *LAST*.
        /// </summary>
        protected string globalLast = "";
        protected string addressLast = "";
        protected string emailLast = "";
        protected string telephoneLast = "";

        /// <summary>
        /// Seeds the VAT variable with today's rate from the host so expressions and DISPLAY can
        /// use VAT without any earlier tag.
        /// </summary>
        public TagParser(ITagResponse tagResponse)
        {
            this.tagResponse = tagResponse;
            // fill the standard variables
            calcObjects["VAT"] = tagResponse.TagVatRate(DateTime.Now);
            try
            {
                // The fixed value written first stays as the fallback if the host's rate does not
                // convert to a double; the failure only goes to the trace output.
                calcVariables["VAT"] = Convert.ToDouble(0.2);
                calcVariables["VAT"] = Convert.ToDouble(tagResponse.TagVatRate(DateTime.Now));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Value to double exception in conversion: " + ex.Message);
            }

            for (int n = 0; n < maxAddrLines; n++) currentAddress[n] = "";

        }

        /// <summary>
        /// Returns the text between NAME=" and the next quote, or defaultText when NAME is absent.
        /// Matching ignores case, but the value keeps its own case because it is cut from paramText
        /// at the same offsets. If the value names a saved variable, that variable's value is
        /// returned and lastParam is set to its object. SAVEAS, VARIABLE, TOTAL and TOTALNSV are
        /// excluded because their value is a name to write to, not a value to read.
        /// </summary>
        private string GetParam(string paramText, string type, string defaultText)
        {
            string res = defaultText;
            int start, end;
            string text = paramText.ToUpper();
            string typeText = type.ToUpper() + "=\"";

            // MS Word converts " to “ and ”
            text = text.Replace('“', '"');
            // Swapping one typographic quote for one straight quote keeps every offset in text
            // equal to the one in paramText, which the Substring below relies on.
            text = text.Replace('”', '"');

            // IndexOf takes the first occurrence, so a repeated parameter uses its first value; a
            // missing closing quote leaves the default in place.
            if ((start = text.IndexOf(typeText)) != -1)
            {
                if ((end = text.IndexOf("\"", start + typeText.Length)) != -1)
                {
                    res = paramText.Substring(start + typeText.Length, end - start - typeText.Length);
                }
            }
            lastParam = null;

            // The lookup also runs on a default value, so a default that happens to equal a saved
            // variable name is replaced by that variable's value.
            if (calcObjects.ContainsKey(res) && type.ToUpper() != "SAVEAS" && type.ToUpper() != "VARIABLE" &&
                type.ToUpper() != "TOTAL" && type.ToUpper() != "TOTALNSV")
            {
                lastParam = calcObjects[res];
                res = calcObjects[res].ToString();
            }

            // These escapes let a value carry angle brackets and double quotes that would
            // otherwise end the tag or the value, e.g. ^~B~^ becomes <B>; they run after the
            // variable lookup, so the lookup compares the still-escaped text.
            res = res.Replace("^~", "<");
            res = res.Replace("~^", ">");
            res = res.Replace("'~", "\"");
            res = res.Replace("~'", "\"");
            return res;
        }

        /// <summary>
        /// Reads the client's date of birth from the host as dd/MM/yyyy text and splits it at the
        /// two slashes into day, month and year. Any failure, including the &lt;UNKNOWN&gt; default
        /// whose missing slash makes Substring throw, returns the current time instead, which makes
        /// Age report 0.
        /// </summary>
        protected DateTime DOB()
        {
            DateTime res = DateTime.Now;

            // Date is of form DD/MM/YYYY in all circumstances
            try
            {
                string dateString = tagResponse.TagClientDetails("DATEOFBIRTH", "<UNKNOWN>", "dd/MM/yyyy");
                int pos = dateString.IndexOf("/");
                int day = Convert.ToInt32(dateString.Substring(0, pos));
                dateString = dateString.Substring(pos + 1);

                pos = dateString.IndexOf("/");
                int month = Convert.ToInt32(dateString.Substring(0, pos));
                dateString = dateString.Substring(pos + 1);

                int year = Convert.ToInt32(dateString);

                res = new DateTime(year, month, day);
            }
            catch
            {
            }

            return res;
        }

        /// <summary>
        /// Whole years from dob to when: the year difference, less one if the birthday in when's
        /// year is still ahead. Born on the 7th of a month and measured on the 6th of that month
        /// thirty years on, when.AddYears(-30) is the day before birth, so 30 becomes 29; measured
        /// on the 7th it stays 30.
        /// </summary>
        protected int Age(DateTime dob, DateTime when)
        {
            int yearDiff = when.Year - dob.Year;

            if (dob > when.AddYears(-yearDiff))
            {
                yearDiff--;
            }

            return yearDiff;
        }

        /// <summary>
        /// Expects the whole tag with its angle brackets: the first character is dropped and, when
        /// there are no parameters, the last one too. Returns the final text or marker after it has
        /// already been inserted or signalled through tagResponse, so the caller can still see
        /// &lt;CANCEL&gt; or &lt;ABORT&gt;.
        /// </summary>
        public string Parse(string tagText)
        {
			object tagObject = null;
			string resText = "";
			int indexOf;
			string tagBefore, tagAfter;
            bool tagCheckX = false;
            int xlength = 0;
            string lcTagText = tagText;

            // A tag ending in X> asks for its result to be padded to the tag's own length so the
            // text fills the space the tag took; the length is taken before TagCheckX may change
            // the text.
            if (lcTagText.EndsWith("X>") || lcTagText.EndsWith("x>"))
            {
                tagCheckX = true;
                xlength = lcTagText.Length;
            }

			// Added EXCLUDECHECK and INCLUDECHECK to allow a check to be done before value is used
			bool exclude = false;
			// EXCLUDE's value may name a saved variable, which GetParam replaces by its value, and
			// EXCLUDECHECK gives the value to compare with. With EXCLUDE absent its default NO
			// differs from EXCLUDECHECK's default YES, so nothing is excluded; an EXCLUDECHECK of
			// NO on its own does match and excludes.
			string excludeText = GetParam(tagText, "EXCLUDE", "NO").ToUpper();
			if(excludeText == "YES" ||
				excludeText == "TRUE" ||
				excludeText == "1" ||
                excludeText == GetParam(tagText, "EXCLUDECHECK", "YES").ToUpper())
			{
				exclude = true;
			}

			// INCLUDE works the other way round: INCLUDE equal to INCLUDECHECK drops the tag, so
			// INCLUDECHECK names the value for which the tag is left out. The two defaults differ,
			// so a tag without these parameters is kept.
			excludeText = GetParam(tagText, "INCLUDE", "YES").ToUpper();
			if(excludeText == "NO" ||
				excludeText == "FALSE" ||
				excludeText == "0" ||
				excludeText == GetParam(tagText, "INCLUDECHECK", "NO").ToUpper())
			{
				exclude = true;
			}
            // This marker is not among the error markers checked at the end, so it is inserted as
            // text. An excluded tag keeps resText empty and inserts empty text.
            if (lcTagText.Length <= 2)
            {
                resText = "<UNKNOWTAG>";
            }
            else if(!exclude)
			{
                // The host may rewrite the tag text here; the name and parameters are split from
                // whatever it leaves.
                tagResponse.TagCheckX(ref lcTagText);
				lcTagText = lcTagText.Substring(1);

				// With parameters present, tagAfter still ends with the closing bracket; GetParam
				// reads only between quotes, so the bracket is never part of a value.
				if ((indexOf = lcTagText.IndexOf(" ")) == -1)
				{
					tagBefore = lcTagText.Substring(0, lcTagText.Length-1);
					tagAfter = "";
				}
				else
				{
					tagBefore = lcTagText.Substring(0, indexOf);
					tagAfter = lcTagText.Substring(indexOf+1);
				}

				tagBefore = tagBefore.ToUpper();

				// Every name starting with ADDR goes to TagAddr, which handles ADDRLX and ADDRL1
				// to ADDRL20 and reports any other ADDR name as unknown.
				if (tagBefore.IndexOf("ADDR", 0) == 0)
				{
					resText = TagAddr(tagBefore, tagAfter);
				}
				else
				{
					switch (tagBefore)
					{
					case "AGE":
						{
							resText = Age(DOB(), DateTime.Now).ToString();
							break;
						}
					// The date dialog's text is discarded and only the chosen date is used; a
					// cancelled dialog leaves it at the current time.
					case "AGEON":
						{
                            DateTime when;
							TagDate(tagAfter, false, out when);
							resText = Age(DOB(), when).ToString();
							break;
						}
					case "AGECALC":
						{
							DateTime when;
							string whenFormat = GetParam(tagAfter, "WHEN", "");
							// lastParam is set only when WHEN named a saved variable, such as one
							// stored by DATE with SAVEAS; a literal date written in WHEN is not
							// parsed and the current time is used. Convert.ToDateTime is not
							// guarded, so a saved value that is not a date throws out of Parse.
							if (lastParam != null)
							{
								when = Convert.ToDateTime(lastParam);
							}
							else
							{
								when = DateTime.Now;
							}
							resText = Age(DOB(), when).ToString();
							break;
						}
					case "CALCULATE":
						{
							resText = "";
							try
							{
								// The algorithm is upper-cased and evaluated by NCalc with
								// calcVariables as its parameters, so any saved number or VAT can
								// be named. E.g. Algorithm="NET*VAT" with NET saved as 100 and VAT
								// at 0.2 gives 20.
								Expression e = new Expression(GetParam(tagAfter, "Algorithm", "").ToUpper(), EvaluateOptions.IgnoreCase);
								e.Parameters = calcVariables;
								double value = Convert.ToDouble(e.Evaluate());
								string varName = GetParam(tagAfter, "Variable", "unknown").ToUpper();
								// The result is stored under Variable (default UNKNOWN) in both
								// dictionaries for later CALCULATE, DISPLAY or SAVED tags; only an
								// explicit empty Variable skips storing.
								if (varName.Length > 0)
								{
									calcObjects[varName.ToUpper()] = value;
									try
									{
										calcVariables[varName.ToUpper()] = 0.0;
										calcVariables[varName.ToUpper()] = Convert.ToDouble(value);
									}
									catch(Exception ex)
									{
										System.Diagnostics.Trace.WriteLine("Value to double exception in conversion: " + ex.Message);
									}
								}
								// Nothing is shown unless DISPLAY is YES, TRUE, 1 or equals
								// DISPLAYCHECK. When not shown, tagObject stays null, so a SAVEAS
								// on this tag stores the empty text rather than the number.
								string display = GetParam(tagAfter, "DISPLAY", "NO").ToUpper();
								if (display == "YES" ||
									display == "TRUE" ||
									display == "1" ||
                                    display == GetParam(tagAfter, "DISPLAYCHECK", "YES").ToUpper())
								{
									string format = GetParam(tagAfter, "Format", "");

									tagObject = value;

									// Format is a .NET numeric format string; 0.00 turns 20 into
									// 20.00. tagObject keeps the unformatted double for SAVEAS.
									if (format.Length > 0)
									{
										resText = value.ToString(format);
									}
									else
									{
										resText = value.ToString();
									}

								}
							}
							catch (Exception ex)
							{
								// The marker starts with <FAILED, so the output step raises the
								// error state instead of inserting it.
								resText = "<FAILED_TO_CALCULATE ALGORITHM=\"" + GetParam(tagAfter, "Algorithm", "") + "\" ERROR=\"" + ex.Message + "\">";
							}
							break;
						}
					case "CLIENT":
						{
							// KEY takes precedence; ID is read only when KEY is absent or empty.
							string key = GetParam(tagAfter, "KEY", "");
							if (key.Length < 1)
							{
								key = GetParam(tagAfter, "ID", "");
							}
							// The default <UNKNOWN> is also an error marker, so if the host hands
							// it back for a missing field the document is flagged as in error.
							resText = tagResponse.TagClientDetails(key, GetParam(tagAfter, "DEFAULT", "<UNKNOWN>"), GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "CONTRACTNO":
						{
							resText = tagResponse.TagSupplierDetails("", "ContractNo", "", "");
							break;
						}
					case "DATE":
						{
							// tagObject carries the chosen DateTime so SAVEAS stores a real date
							// that AGECALC and DATEADD can read back through lastParam.
							resText = TagDate(tagAfter, false, out DateTime theTime);
							tagObject = theTime;
							break;
						}
					case "DATEC":
						{
                            // DATEC takes the current time without showing a dialog.
                            resText = TagDate(tagAfter, true, out DateTime theTime);
							tagObject = theTime;
							break;
						}
					case "DATEADD":
						{
							DateTime baseDate = DateTime.Now;
                            int days = 0, months = 0, years = 0;

                            try
                            {
                                // The return value is unused: the call only sets lastParam from a
                                // SOURCE naming a saved variable, and the check must come before
                                // the next GetParam call clears it.
                                GetParam(tagAfter, "SOURCE", "");
                                if (lastParam != null)
                                {
                                    baseDate = Convert.ToDateTime(lastParam);
                                }
                                else
                                {
                                    baseDate = DateTime.Now;
                                }
                                // The three parses share one try, so a non-numeric DAYS leaves all
                                // three at 0, while a non-numeric MONTHS keeps DAYS but drops
                                // MONTHS and YEARS.
                                days = Convert.ToInt32(GetParam(tagAfter, "DAYS", "0"));
                                months = Convert.ToInt32(GetParam(tagAfter, "MONTHS", "0"));
                                years = Convert.ToInt32(GetParam(tagAfter, "YEARS", "0"));
                            }
                            catch
                            {
                            }
                            // Days are added before months and years; AddMonths clamps to the
                            // month's last day, so the 31st with MONTHS=1 into a 30-day month
                            // gives the 30th.
                            baseDate = baseDate.AddDays(days);
                            baseDate = baseDate.AddMonths(months);
                            baseDate = baseDate.AddYears(years);

							// An explicit empty Format falls back to DateTime's default text;
							// tagObject keeps the date either way.
							string format = GetParam(tagAfter, "Format", "dd/MM/yy");

							tagObject = baseDate;

							if (format.Length > 0)
							{
								resText = baseDate.ToString(format);
							}
							else
							{
								resText = baseDate.ToString();
							}

							break;
						}
					case "DISPLAY":
						{
							string varName = GetParam(tagAfter, "Variable", "unknown").ToUpper();
							string format = GetParam(tagAfter, "Format", "");

							try
							{
								// Variable is exempt from substitution in GetParam, so varName is
								// the literal name. With Format, the numeric copy in calcVariables
								// is formatted, which is 0 for a value that did not convert;
								// without Format the stored object's own text is shown.
								if (calcObjects.ContainsKey(varName))
								{
									if (format.Length > 0)
									{
										resText = Convert.ToDouble(calcVariables[varName]).ToString(format);
									}
									else
									{
										resText = calcObjects[varName].ToString();

									}
								}
								else
								{
									resText = "<UNKNOWN VARIABLE=\"" + varName + "\">";
								}
							}
							catch (Exception displayException)
							{
								resText = "<FAILED_TO_DISPLAY VARIABLE=\"" + varName + "\" ERROR=\"" + displayException.Message + "\">";
							}
							break;
						}
					case "DOB":
						{
							// The text comes from the host in FORMAT, while tagObject is parsed
							// separately by DOB as dd/MM/yyyy, so SAVEAS stores a DateTime
							// whatever FORMAT says.
							resText = tagResponse.TagClientDetails("DATEOFBIRTH", "<UNKNOWN>", GetParam(tagAfter, "FORMAT", "dd/MM/yyyy"));
							tagObject = DOB();
							break;
						}
					case "FEEEARNER":
						{
							resText = TagFeeEarner(tagAfter, false);
							break;
						}
					case "FEEEARNERA":
						{
							resText = TagFeeEarner(tagAfter, true);
							break;
						}
					case "FIRSTNAME":
						{
							resText = tagResponse.TagClientDetails("FirstName", "<UNKNOWN>", GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "INITIAL":
						{
							resText = tagResponse.TagClientDetails("INITIAL", "<UNKNOWN>", GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "INSERT":
						{
							string InsertText = "";

							// The host resolves FILE within its INSERT folder and returns the path
							// through InsertText; the <INSERT> marker makes the output step insert
							// that sub-document.
							if (tagResponse.TagFindInsert("INSERT", GetParam(tagAfter, "FILE", ""), out InsertText))
							{
								insertDocumentName = InsertText;
								resText = "<INSERT>";
							}
							else
							{
                                resText = "<FAILED to find file '" + GetParam(tagAfter, "FILE", "") + "' in INSERT folder>";
							}
							break;
						}
					case "SUPPLIERNO":
						{
							resText = tagResponse.TagSupplierDetails("", "SupplierNo", "", "");
							break;
						}
					case "PAPERSOURCE":
						{
							resText = "";
							try
							{
								// Any problem, including a non-numeric PAGE, is ignored and the
								// tag yields no text.
								tagResponse.TagSetPaperSource(Convert.ToInt32(GetParam(tagAfter, "PAGE", "1")), GetParam(tagAfter, "SOURCE", ""));
							}
                            catch
							{
							}

							break;
						}
					case "PARA":
						{
                            resText = TagPara(tagAfter, true);

							// Anything other than a cancel or abort is taken as a paragraph file
							// path and inserted as a sub-document by the output step.
							if (resText != "<ABORT>" &&
								resText != "<CANCEL>")
							{
								insertDocumentName = resText;
								resText = "<INSERT>";
							}

							break;
						}
					case "RECIPIENT":
						{
							resText = "";
							// Adds the address to the host as an email recipient and puts no text
							// in the document.
							string email = GetParam(tagAfter, "TO", "");
							if (email.Length > 0)
							{
								tagResponse.TagInsertItem(TagInsertType.EmailAddress, email);
							}
							break;
						}
					case "RECORDID":
						{
							resText = tagResponse.TagCurrentRecordID.ToString();
							break;
						}
						// Added SAVED Variable
					case "SAVED":
						{
							// The result comes from lastParam, set only when AS names a saved
							// variable, and uses the stored object's own ToString; otherwise
							// DEFAULT is used.
							string variableAs = GetParam(tagAfter, "AS", "");
							if (lastParam != null)
							{
								resText = lastParam.ToString();
							}
							else
							{
								resText = GetParam(tagAfter, "DEFAULT", "");
							}
							break;
						}
					case "SELECT":
						{
							resText = TagSelect(tagAfter);
							break;
						}
					case "SETVARIABLE":
						{
							resText = "";
							// TagText in numeric mode returns the dialog's number as text, so
							// SETVARIABLE asks the user for a number and stores it.
							string entryText = TagText(tagAfter, false, true);
							if (entryText != "<ABORT>" &&
								entryText != "<CANCEL>")
							{
								// Save the entered value
								string varName = GetParam(tagAfter, "Variable", "unknown").ToUpper();
								try
								{
									// The entry goes into calcObjects before conversion; a failed
									// conversion to double yields a <FAILED_TO_SETVARIABLE error,
									// whereas the same failure under SAVEAS is only traced.
									calcObjects[varName] = entryText;
									calcVariables[varName] = 0.0;
									calcVariables[varName] = Convert.ToDouble(entryText);

									string display = GetParam(tagAfter, "DISPLAY", "NO").ToUpper();

									if (display == "YES" ||
										display == "TRUE" ||
										display == "1" ||
										display == GetParam(tagAfter, "DISPLAYCHECK", "YES").ToUpper())
									{
										string format = GetParam(tagAfter, "Format", "");

										if (format.Length > 0)
										{
											resText = Convert.ToDouble(calcVariables[varName]).ToString(format);
										}
										else
										{
											resText = calcObjects[varName].ToString();

										}
									}

								}
								catch (Exception setVariableException)
								{
									resText = "<FAILED_TO_SETVARIABLE VARIABLE=\"" + varName + "\" ERROR=\"" + setVariableException.Message + "\">";
								}
							}
							else
							{
								// A cancelled or aborted entry is passed on as its marker so the
								// output step reports it.
								resText = entryText;
							}
							break;
						}
					case "STRINGSUB":
						{
							string sourceString = GetParam(tagAfter, "SOURCE", "");
                            string startString = GetParam(tagAfter, "STARTINDEX", "0");
                            string lengthString = GetParam(tagAfter, "LENGTH", "-1");
							int length = -1;
							int start = 0;

							try
							{
								start = Convert.ToInt32(startString);
								length = Convert.ToInt32(lengthString);
							}
							catch
							{
							}

							try
							{
								// A negative LENGTH, the default -1, takes the rest of the string.
								// SOURCE="ABCDEF" STARTINDEX=2 LENGTH=3 gives CDE; an out-of-range
								// start or length leaves the result empty.
								if (length < 0)
								{
									resText = sourceString.Substring(start);
								}
								else
								{
									resText = sourceString.Substring(start, length);
								}
							}
							catch
							{
							}
							break;
						}
					case "STRINGADD":
						{
							StringBuilder builder = new StringBuilder();
							// Parameters named 1, 2, 3 and so on are joined in order until the
							// first missing or empty one, so a gap ends the list; 1="Dear" 2=" "
							// 3="Sir" gives Dear Sir.
							int index = 1;
							while (true)
							{
								string element = GetParam(tagAfter, "" + index, "");
								if (element.Length < 1)
								{
									break;
								}
								builder.Append(element);
								index++;
							}

							resText = builder.ToString();
							// The two-character sequences backslash-n, backslash-r and backslash-t
							// become real newline, carriage return and tab characters after
							// joining.
							resText = resText.Replace("\\n", "\n");
							resText = resText.Replace("\\r", "\r");
							resText = resText.Replace("\\t", "\t");
							break;
						}
					case "STRINGREPLACE":
						{
							string sourceString = GetParam(tagAfter, "SOURCE", "");
							string oldText = GetParam(tagAfter, "OLD", "");
							string newText = GetParam(tagAfter, "NEW", "");

							// String.Replace throws on an empty OLD, and that exception is not
							// caught in this case.
							resText = sourceString.Replace(oldText, newText);
							break;
						}
					case "STRINGITEM":
						{
							string sourceString = GetParam(tagAfter, "SOURCE", "");
							int index = 1;
							try
							{
								index = Convert.ToInt32(GetParam(tagAfter, "INDEX", "1"));
							}
							catch
							{
							}
							string defaultString = GetParam(tagAfter, "DEFAULT", "");
							string separator = GetParam(tagAfter, "SEPARATOR", ",");
							resText = defaultString;
							// INDEX is 1-based: each earlier pass drops text up to and including
							// the next SEPARATOR, and the last pass takes text up to the next one.
							// For SOURCE="a,b,c" INDEX=2 the first pass leaves b,c and the second
							// yields b. An INDEX of 0 or less skips the loop, and an INDEX past
							// the last item empties the source; both return DEFAULT.
							for (int n = 0; n < index; n++)
							{
								if (n == index - 1)
								{
									if (sourceString.Length == 0)
									{
										resText = defaultString;
									}
									else
									{
										if (sourceString.Contains(separator))
										{
											resText = sourceString.Substring(0, sourceString.IndexOf(separator));
										}
										else
										{
											resText = sourceString;
										}
									}
								}
								else
								{
									if (sourceString.Contains(separator))
									{
										// When the separator ends the string nothing remains, so
										// "a," with INDEX=2 empties the source and returns
										// DEFAULT.
										if (sourceString.Length > sourceString.IndexOf(separator) + separator.Length)
										{
											sourceString = sourceString.Substring(sourceString.IndexOf(separator) + separator.Length);
										}
										else
										{
											sourceString = "";
										}
									}
									else
									{
										sourceString = "";
									}
								}

							}
							break;
						}
					case "STRINGCONTAINS":
						{
							string sourceString = GetParam(tagAfter, "SOURCE", "");
							string valueString = GetParam(tagAfter, "VALUE", "");
							string caseSensitive = GetParam(tagAfter, "CaseSensitive", "NO").ToUpper();

							// Comparison is made case-insensitive by upper-casing both strings
							// unless CaseSensitive is YES, TRUE, 1 or equals CaseSensitiveCHECK;
							// the same switch recurs in the lookup and index cases below.
							if (caseSensitive != "YES" &&
								caseSensitive != "TRUE" &&
								caseSensitive != "1" &&
								caseSensitive != GetParam(tagAfter, "CaseSensitiveCHECK", "YES").ToUpper())
							{
								sourceString = sourceString.ToUpper();
								valueString = valueString.ToUpper();
							}

							// Yields True or False as bool.ToString writes them; an empty VALUE
							// always counts as contained.
							resText = sourceString.Contains(valueString).ToString();
							break;
						}

					case "STRINGLOOKUP":
						{
							string sourceString = GetParam(tagAfter, "SOURCE", "");
							string valueString = GetParam(tagAfter, "VALUE", "");
							string resultString = GetParam(tagAfter, "RESULT", "");
							string defaultString = GetParam(tagAfter, "DEFAULT", "");
							string caseSensitive = GetParam(tagAfter, "CaseSensitive", "NO").ToUpper();
							if (caseSensitive != "YES" &&
								caseSensitive != "TRUE" &&
								caseSensitive != "1" &&
								caseSensitive != GetParam(tagAfter, "CaseSensitiveCHECK", "YES").ToUpper())
							{
								sourceString = sourceString.ToUpper();
								valueString = valueString.ToUpper();
							}

							bool CompleteString = false;
							string craStr = GetParam(tagAfter, "CompleteString", "NO").ToUpper();
							if (craStr == "YES" ||
								craStr == "TRUE" ||
								craStr == "1" ||
								craStr == GetParam(tagAfter, "completeStringCHECK", "YES").ToUpper())
							{
								CompleteString = true;
							}

							// CompleteString requires the whole SOURCE to equal VALUE; otherwise
							// VALUE anywhere in SOURCE is enough. A match gives RESULT, no match
							// gives DEFAULT.
							if (CompleteString)
							{
								if (sourceString == valueString)
								{
									resText = resultString;
								}
								else
								{
									resText = defaultString;
								}

							}
							else
							{
								if (sourceString.Contains(valueString))
								{
									resText = resultString;
								}
								else
								{
									resText = defaultString;
								}
							}
							break;
						}

					case "STRINGINDEXOF":
						{
							string sourceString = GetParam(tagAfter, "SOURCE", "");
							string valueString = GetParam(tagAfter, "VALUE", "");
							int startIndex = 0;
							try
							{
								startIndex = Convert.ToInt32(GetParam(tagAfter, "STARTINDEX", "0"));
							}
							catch
							{
							}
							string caseSensitive = GetParam(tagAfter, "CaseSensitive", "NO").ToUpper();
							if (caseSensitive != "YES" &&
								caseSensitive != "TRUE" &&
								caseSensitive != "1" &&
								caseSensitive != GetParam(tagAfter, "CaseSensitiveCHECK", "YES").ToUpper())
							{
								sourceString = sourceString.ToUpper();
								valueString = valueString.ToUpper();
							}

							try
							{
								// The position is -1 when VALUE is not found; a STARTINDEX beyond
								// the string throws and leaves the result empty.
								int foundAt = sourceString.IndexOf(valueString, startIndex);
								resText = foundAt.ToString();
							}
							catch
							{
							}
							break;
						}
					case "STRINGINDEXOFANY":
						{
							string sourceString = GetParam(tagAfter, "SOURCE", "");
							string valueString = GetParam(tagAfter, "VALUE", "");
							int startIndex = 0;
							try
							{
								startIndex = Convert.ToInt32(GetParam(tagAfter, "STARTINDEX", "0"));
							}
							catch
							{
							}
							string caseSensitive = GetParam(tagAfter, "CaseSensitive", "NO").ToUpper();
							if (caseSensitive != "YES" &&
								caseSensitive != "TRUE" &&
								caseSensitive != "1" &&
								caseSensitive != GetParam(tagAfter, "CaseSensitiveCHECK", "YES").ToUpper())
							{
								sourceString = sourceString.ToUpper();
								valueString = valueString.ToUpper();
							}

							try
							{
								// VALUE is treated as a set of characters, and the result is the
								// position of the first of any of them.
								int foundAt = sourceString.IndexOfAny(valueString.ToArray(), startIndex);
								resText = foundAt.ToString();
							}
							catch
							{
							}
							break;
						}
					case "STRINGLASTINDEXOF":
						{
							string sourceString = GetParam(tagAfter, "SOURCE", "");
							string valueString = GetParam(tagAfter, "VALUE", "");
							int startIndex = -1;
							try
							{
								startIndex = Convert.ToInt32(GetParam(tagAfter, "STARTINDEX", "-1"));
							}
							catch
							{
							}
							string caseSensitive = GetParam(tagAfter, "CaseSensitive", "NO").ToUpper();
							if (caseSensitive != "YES" &&
								caseSensitive != "TRUE" &&
								caseSensitive != "1" &&
								caseSensitive != GetParam(tagAfter, "CaseSensitiveCHECK", "YES").ToUpper())
							{
								sourceString = sourceString.ToUpper();
								valueString = valueString.ToUpper();
							}

							try
							{
								int foundAt = -1;
								// A STARTINDEX of -1, the default, searches the whole string; any
								// other value searches backwards from that position.
								if (startIndex != -1)
								{
									foundAt = sourceString.LastIndexOf(valueString, startIndex);
								}
								else
								{
									foundAt = sourceString.LastIndexOf(valueString);
								}
								resText = foundAt.ToString();
							}
							catch
							{
							}
							break;
						}
					case "STRINGLASTINDEXOFANY":
						{
							string sourceString = GetParam(tagAfter, "SOURCE", "");
							string valueString = GetParam(tagAfter, "VALUE", "");
							int startIndex = -1;
							try
							{
								startIndex = Convert.ToInt32(GetParam(tagAfter, "STARTINDEX", "-1"));
							}
							catch
							{
							}
							string caseSensitive = GetParam(tagAfter, "CaseSensitive", "NO").ToUpper();
							if (caseSensitive != "YES" &&
								caseSensitive != "TRUE" &&
								caseSensitive != "1" &&
								caseSensitive != GetParam(tagAfter, "CaseSensitiveCHECK", "YES").ToUpper())
							{
								sourceString = sourceString.ToUpper();
								valueString = valueString.ToUpper();
							}

							try
							{
								int foundAt = -1;
								if (startIndex != -1)
								{
									foundAt = sourceString.LastIndexOfAny(valueString.ToArray(), startIndex);
								}
								else
								{
									foundAt = sourceString.LastIndexOfAny(valueString.ToArray());
								}
								resText = foundAt.ToString();
							}
							catch
							{
							}
							break;
						}
					case "STRINGLENGTH":
						{
							string sourceString = GetParam(tagAfter, "SOURCE", "");

							try
							{
								int length = sourceString.Length;
								resText = length.ToString();
							}
							catch
							{
							}
							break;
						}
					case "SURNAME":
						{
							resText = tagResponse.TagClientDetails("Surname", "<UNKNOWN>", GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "TEXT":
						{
							resText = TagText(tagAfter, false, false);
							break;
						}
					case "TEXTLONG":
						{
							resText = TagText(tagAfter, true, false);
							break;
						}
					case "TIME":
						{
							resText = TagTime(tagAfter);
							break;
						}
					case "UFN":
						{
							resText = tagResponse.TagClientDetails("UFN", "<UNKNOWN>", GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "TIMERECORDSTABLE":
						{
							resText = TagTimeRecordsTable(tagAfter);
							break;
						}
					case "UNIQUE":
						{
							string key = GetParam(tagAfter, "KEY", "");
							int start = 1;
							try
							{
                                start = Convert.ToInt32(GetParam(tagAfter, "START", "1"));
							}
							catch
							{
							}
                            int increment = 1;
							try
							{
                                increment = Convert.ToInt32(GetParam(tagAfter, "INCREMENT", "1"));
							}
							catch
							{
							}
							string reset = GetParam(tagAfter, "RESET", "NONE");

							// Counter handling by key, start, increment and reset rule is left to
							// UniqueTag; the value it returns is the tag's text.
							resText = UniqueTag.GetUnique(key, start, increment, reset);
							break;
						}
					case "NEXTRECORD":
						{
							// The output step, not this case, advances to the next time record and
							// inserts it.
							resText = "<NEXTRECORD>";
							break;
						}
					case "RCOMT":
						{
                            // The R tags read fields of the host's current time record, passing
                            // the value to fall back on as the second argument.
                            resText = tagResponse.TagTimeRecordValue("Comment", "").ToString();
							break;
						}
					case "RCOST":
						{
                            // A zero cost shows nothing; otherwise C2 formats it as currency with
                            // two decimals in the current culture.
                            if (Convert.ToDouble(tagResponse.TagTimeRecordValue("Cost", 0.0)) != 0.0)
                            {
                                resText = Convert.ToDouble(tagResponse.TagTimeRecordValue("Cost", 0.0)).ToString("C2");
                            }
                            else
                            {
                                resText = "";
                            }
							break;
						}
					case "RDATE":
						{
                            string format = GetParam(tagAfter, "Format", "dd/MM/yy");
                            // tagObject holds the record date so SAVEAS keeps a DateTime.
                            tagObject = Convert.ToDateTime(tagResponse.TagTimeRecordValue("Date", DateTime.Now));
                            resText = Convert.ToDateTime(tagResponse.TagTimeRecordValue("Date", DateTime.Now)).ToString(format);
							break;
						}
					case "RDESC":
						{
                            resText = tagResponse.TagTimeRecordValue("CostDescription", "Unknown").ToString();
							break;
						}
					case "REREF":
						{
                            resText = tagResponse.TagTimeRecordValue("EarnerReference", "---").ToString();
							break;
						}
					case "RENHC":
						{
                            if (Convert.ToBoolean(tagResponse.TagTimeRecordValue("Enhanced", false)))
                            {
                                resText = "Y";
                            }
                            else
                            {
                                resText = "N";
                            }
							break;
						}
					case "RENHP":
						{
                            // The percentage shows only when the record is marked Enhanced;
                            // otherwise the text is empty.
                            if (Convert.ToBoolean(tagResponse.TagTimeRecordValue("Enhanced", false)))
                            {
                                resText = Convert.ToInt32(tagResponse.TagTimeRecordValue("EnhancedPercentage", 0)).ToString();
                            }
                            else
                            {
                                resText = "";
                            }
							break;
						}
					case "RHETY":
						{
                            resText = tagResponse.TagTimeRecordValue("HearingType", "").ToString();
							break;
						}
					case "RINCD":
						{
                            resText = tagResponse.TagTimeRecordValue("IndividualCode", "").ToString();
							break;
						}
					case "RMILG":
						{
                            // A zero mileage shows nothing rather than 0.
                            if (Convert.ToInt32(tagResponse.TagTimeRecordValue("Mileage", 0)) != 0)
                            {
                                resText = Convert.ToInt32(tagResponse.TagTimeRecordValue("Mileage", 0)).ToString();
    						}
                            else
                            {
                                resText = "";
                            }
							break;
						}
					case "RRATE":
						{
                            if (Convert.ToDouble(tagResponse.TagTimeRecordValue("Rate", 0.0)) != 0.0)
                            {
                                string format = GetParam(tagAfter, "Format", "C2");
                                resText = Convert.ToDouble(tagResponse.TagTimeRecordValue("Rate", 0.0)).ToString(format);
                            }
                            else
                            {
                                resText = "";
                            }
							break;
						}
					case "RTIME":
						{
                            int hr = Convert.ToInt32(tagResponse.TagTimeRecordValue("TimeTakenHr", 0));
                            int min = Convert.ToInt32(tagResponse.TagTimeRecordValue("TimeTakenMin", 0));

							// Hours and minutes are joined without padding, so 1 hour 5 minutes
							// shows 1:5; both zero shows --:--.
							if (hr == 0 && min == 0)
							{
								resText = "--:--";
							}
							else
							{
								resText = hr.ToString() + ":" + min.ToString();
							}

							break;
						}
					case "RVALU":
						{
							// RVALU and RVAT show what UpdateTotals last computed, not fields read
							// from the host.
							string format = GetParam(tagAfter, "Format", "C2");
							resText = currentRecordValue.ToString(format);
							break;
						}
					case "RVAT":
						{
							string format = GetParam(tagAfter, "Format", "C2");
							resText = currentRecordVat.ToString(format);
							break;
						}
					case "WORKSTATIONID":
						{
							resText = tagResponse.TagWorkStationID.ToString();
							break;
						}
					case "CLAIMCODE":
						{
							// These tags pass a fixed key to the host with <UNKNOWN> as default,
							// so a missing value flags the document as in error.
							resText = tagResponse.TagCompletionDetails("CLAIMCODE", "<UNKNOWN>", GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "OUTCOMECODE":
						{
							resText = tagResponse.TagCompletionDetails("OUTCOMECODE", "<UNKNOWN>", GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "OFFENCECODE":
						{
							resText = tagResponse.TagCompletionDetails("OFFENCECODE", "<UNKNOWN>", GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "POLICECOURTID":
						{
							resText = tagResponse.TagCompletionDetails("POLICECOURTID", "<UNKNOWN>", GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "DSCC":
						{
							resText = tagResponse.TagCompletionDetails("DSCC", "<UNKNOWN>", GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "MAAT":
						{
							resText = tagResponse.TagCompletionDetails("MAAT", "<UNKNOWN>", GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "PA":
						{
							resText = tagResponse.TagCompletionDetails("PA", "<UNKNOWN>", GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "CASENUMBER":
						{
							resText = tagResponse.TagCompletionDetails("CASENUMBER", "<UNKNOWN>", GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "NI":
						{
							resText = tagResponse.TagClientDetails("NationalInsuranceNumber", "<UNKNOWN>", GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "PERSON":
						{
							// The person tags read their parameters here and share TagPersonGet,
							// which picks and caches the person for CONNECTION.
							resText = TagPerson(tagAfter,
								GetParam(tagAfter, "CONNECTION", ""),
								GetParam(tagAfter, "KEY", ""),
								GetParam(tagAfter, "DEFAULT", ""),
								GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "PADDRESS":
						{
							resText = TagPAddress(tagAfter,
								GetParam(tagAfter, "CONNECTION", ""),
								GetParam(tagAfter, "TYPE", ""),
								GetParam(tagAfter, "KEY", ""),
								GetParam(tagAfter, "COMMENT", ""),
								GetParam(tagAfter, "DEFAULT", ""),
								GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "PEMAIL":
						{
							resText = TagPEmail(tagAfter,
								GetParam(tagAfter, "CONNECTION", ""),
								GetParam(tagAfter, "TYPE", ""),
								GetParam(tagAfter, "KEY", ""),
								GetParam(tagAfter, "COMMENT", ""),
								GetParam(tagAfter, "DEFAULT", ""),
								GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "PPHONE":
						{
							resText = TagPPhone(tagAfter,
								GetParam(tagAfter, "CONNECTION", ""),
								GetParam(tagAfter, "TYPE", ""),
								GetParam(tagAfter, "KEY", ""),
								GetParam(tagAfter, "COMMENT", ""),
								GetParam(tagAfter, "DEFAULT", ""),
								GetParam(tagAfter, "FORMAT", ""));
							break;
						}
					case "PINFO":
						{
							resText = TagPInfo(tagAfter,
								GetParam(tagAfter, "CONNECTION", ""),
								GetParam(tagAfter, "KEY", ""),
								GetParam(tagAfter, "DEFAULT", ""));
							break;
						}
					case "CASECOMP":
						{
							// CASECOMP passes any KEY through with an empty default, so a missing
							// value gives empty text rather than an error.
							resText = tagResponse.TagCompletionDetails(GetParam(tagAfter, "KEY", ""),
								GetParam(tagAfter, "DEFAULT", ""),
								GetParam(tagAfter, "FORMAT", ""));
							break;
						}
                    case "VER":
                        {
                            // Reports the version of the assembly that holds this class.
                            resText = "VER-" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            break;
                        }
                    default:
						{
							// Unrecognised names produce <UNKNOWN>, which the output step treats
							// as an error.
							resText = "<UNKNOWN>";
							break;
						}
					}
				}
			
				// Added TRIM (start, end or both), TRIMCHAR, MINLENGTH, and MAXLENGTH, FIXLENGTH
				if(tagBefore != "PARA" &&
					tagBefore != "TIMERECORDSTABLE" &&
					tagBefore != "INSERT")
				{
					// PARA, TIMERECORDSTABLE and INSERT are left out because their results are
					// markers or paths the output step must see unchanged. TRIMCHAR is upper-cased
					// like TRIM, so letters in it trim only their upper-case forms.
					string trimString = GetParam(tagAfter, "TRIM", "").ToUpper();
					string trimChar = GetParam(tagAfter, "TRIMCHAR", "").ToUpper();
					// A missing or unrecognised TRIM leaves the text as it is.
					if(trimString == "START")
					{
						if(trimChar.Length == 0)
						{
							resText = resText.TrimStart();
						}
						else
						{
							resText = resText.TrimStart(trimChar.ToArray());
						}
					}
					else if(trimString == "END")
					{
						if(trimChar.Length == 0)
						{
							resText = resText.TrimEnd();
						}
						else
						{
							resText = resText.TrimEnd(trimChar.ToArray());
						}
					}
					else if(trimString == "BOTH")
					{
						if(trimChar.Length == 0)
						{
							resText = resText.Trim();
						}
						else
						{
							resText = resText.Trim(trimChar.ToArray());
						}
					}

					// X padding runs after trimming, so a trimmed result is widened back to the
					// tag's width; MAXLENGTH below can still cut it shorter.
					if (tagCheckX && resText.Length < xlength)
					{
						resText = resText.PadRight(xlength);
					}


                    // These are converted without a guard, so a non-numeric value throws out of
                    // Parse. FIXLENGTH sets both limits: with FIXLENGTH=5, ab gains three trailing
                    // spaces and abcdefg becomes abcde.
                    int minLength = Convert.ToInt32(GetParam(tagAfter, "MINLENGTH", "-1"));
                    int maxLength = Convert.ToInt32(GetParam(tagAfter, "MAXLENGTH", "-1"));
                    int fixLength = Convert.ToInt32(GetParam(tagAfter, "FIXLENGTH", "-1"));
					if(fixLength > 0)
					{
						minLength = fixLength;
						maxLength = fixLength;
					}

					if(minLength > 0 &&
						resText.Length < minLength)
					{
						resText = resText.PadRight(minLength);
					}

					if(maxLength > 0 &&
						resText.Length > maxLength)
					{
						resText = resText.Substring(0,maxLength);
					}
					
					// SAVEAS runs after trimming and length changes but before HIDDEN, so a hidden
					// tag still saves what it would have shown. The name is kept as written; both
					// dictionaries ignore case.
					string saveAs = GetParam(tagAfter, "SAVEAS", "");
					if(saveAs.Length > 0)
					{
						// A typed object from the case, such as a date or the calculated double,
						// is preferred over its text so later tags read it as that type.
						if(tagObject != null)
						{
							calcObjects[saveAs] = tagObject;
						}
						else
						{
							calcObjects[saveAs] = resText;
						}
						try
						{
							// The zero is written first so a non-numeric result still leaves a
							// number under the name; the failed conversion only goes to the trace
							// output.
							calcVariables[saveAs] = 0.0;
							calcVariables[saveAs] = Convert.ToDouble(resText);
						}
						catch(Exception ex)
						{
							System.Diagnostics.Trace.WriteLine("Value to double exception in conversion: " + ex.Message);
						}
					}
						
					// Added HIDDEN option on any tag to enable the tag to store variables but not display text
					string hidden = GetParam(tagAfter, "HIDDEN", "NO").ToUpper();
					// HIDDEN uses the same YES, TRUE, 1 or HIDDENCHECK rule; only the text is
					// blanked, after the value has been saved.
					if(hidden == "YES" ||
						hidden == "TRUE" ||
						hidden == "1" ||
						hidden == GetParam(tagAfter, "HIDDENCHECK", "YES").ToUpper())
					{
						resText = "";
					}
				}
			}

            // produce the appropriate output
            if (resText == "<UNKNOWN>" ||
                resText == "<ABORT>" ||
                resText == "<CANCEL>" ||
                (resText.IndexOf("<FAILED") == 0))
            {
                // Error markers are not inserted; the host is told to flag the document as in
                // error, and the marker is returned to the caller.
                tagResponse.TagSetError();
            }
            else if (resText.IndexOf("<NEXTRECORD>") == 0)
            {
                resText = "";
                // Moves the host to the next time record; when there is one, the record
                // sub-document found by TIMERECORDSTABLE is inserted and the totals are updated
                // after the insert call returns. With no record left, empty text is inserted in
                // place of the tag.
                if (tagResponse.TagTimeRecordNext())
                {
                    // A failed insert returns <CANCEL> to the caller without setting the error
                    // state.
                    if (!tagResponse.TagInsertItem(TagInsertType.SubDocument, insertDocumentName))
                    {
                        resText = "<CANCEL>";
                    }
                    UpdateTotals();
                }
                else
                    tagResponse.TagInsertItem(TagInsertType.Text, "");
            }
            else if (resText.IndexOf("<INSERT>") == 0)
            {
                // This branch serves INSERT and PARA, which set insertDocumentName before
                // returning the marker; a successful insert leaves no text of its own.
                if (!tagResponse.TagInsertItem(TagInsertType.SubDocument, insertDocumentName))
                {
                    resText = "<CANCEL>";
                }
                else
                {
                    resText = "";
                }
            }
            else
                tagResponse.TagInsertItem(TagInsertType.Text, resText);

            return resText;
        }

        /// <summary>
        /// ADDRLX loads up to twenty address lines into currentAddress from the source named by
        /// Type, and ADDRL1 to ADDRL20 only read a line back. An ADDRLn tag therefore shows what
        /// the latest ADDRLX loaded, or empty text before any has run.
        /// </summary>
        private string TagAddr(string TagId, string Params)
        {
            string res = "";

            string addrType = GetParam(Params, "Type", "Client");
            string subFolder = GetParam(Params, "SubFolder", "");
            string defComment = GetParam(Params, "Comment", "No Comment in Tag!!!");
            // Blank lines are removed only when the value is YES in any case; the default is Yes.
            string removeBlank = GetParam(Params, "RemoveBlankLines", "Yes");
            bool removeBlankLines = removeBlank.ToUpper() == "YES";

            int i;

            switch (TagId)
            {
                case "ADDRL1":
                    res = currentAddress[0];
                    break;
                case "ADDRL2":
                    res = currentAddress[1];
                    break;
                case "ADDRL3":
                    res = currentAddress[2];
                    break;
                case "ADDRL4":
                    res = currentAddress[3];
                    break;
                case "ADDRL5":
                    res = currentAddress[4];
                    break;
                case "ADDRL6":
                    res = currentAddress[5];
                    break;
                case "ADDRL7":
                    res = currentAddress[6];
                    break;
                case "ADDRL8":
                    res = currentAddress[7];
                    break;
                case "ADDRL9":
                    res = currentAddress[8];
                    break;
                case "ADDRL10":
                    res = currentAddress[9];
                    break;
                case "ADDRL11":
                    res = currentAddress[10];
                    break;
                case "ADDRL12":
                    res = currentAddress[11];
                    break;
                case "ADDRL13":
                    res = currentAddress[12];
                    break;
                case "ADDRL14":
                    res = currentAddress[13];
                    break;
                case "ADDRL15":
                    res = currentAddress[14];
                    break;
                case "ADDRL16":
                    res = currentAddress[15];
                    break;
                case "ADDRL17":
                    res = currentAddress[16];
                    break;
                case "ADDRL18":
                    res = currentAddress[17];
                    break;
                case "ADDRL19":
                    res = currentAddress[18];
                    break;
                case "ADDRL20":
                    res = currentAddress[19];
                    break;
                case "ADDRLX":
                    {
                        res = "";
                        // All lines are blanked first so lines from an earlier, longer address do
                        // not survive into this one.
                        for (i = 0; i < maxAddrLines; i++) currentAddress[i] = "";

                        switch (addrType.ToUpper())
                        {
                            case "CLIENT":
                            case "CORRESPONDANCE":
                                currentAddress[0] = tagResponse.TagClientDetails("CurrentAddress1", "", "");
                                currentAddress[1] = tagResponse.TagClientDetails("CurrentAddress2", "", "");
                                currentAddress[2] = tagResponse.TagClientDetails("Town", "", "");
                                currentAddress[3] = tagResponse.TagClientDetails("County", "", "");
                                currentAddress[4] = tagResponse.TagClientDetails("Postcode", "", "");
                                break;

                            case "SUPPLIER":
                                currentAddress[0] = tagResponse.TagSupplierDetails("", "Name", "", "");
                                currentAddress[1] = tagResponse.TagSupplierDetails("", "Address", "", "");
                                currentAddress[2] = tagResponse.TagSupplierDetails("", "Town", "", "");
                                currentAddress[3] = tagResponse.TagSupplierDetails("", "County", "", "");
                                currentAddress[4] = tagResponse.TagSupplierDetails("", "Postcode", "", "");
                                break;

                            case "OTHER":
                                // OTHER lets the host offer a choice of addresses; TagPara copies
                                // the chosen lines into currentAddress, and its path result is
                                // dropped unless it is a cancel or abort.
                                res = TagPara(Params, false);
                                if (res != "<CANCEL>" && res != "<ABORT>")
                                {
                                    res = "";
                                }
                                break;

                            default:
                                res = "<UNKNOWN>";
                                break;
                        }

                        // Compaction runs for every Type, including an unknown or cancelled one.
                        if (removeBlankLines)
                        {
                            int destLine = 0;
                            int srcLine;
                            for (srcLine = 0; srcLine < maxAddrLines; srcLine++)
                            {
                                // destLine never passes srcLine, so it stays within the array. A
                                // blank line at destLine is removed by shifting the lines below it
                                // up one and blanking the last, and the same destLine is checked
                                // again next pass; A, blank, B becomes A, B followed by blanks.
                                if (currentAddress[destLine].Length > 0)
                                {
                                    destLine++;
                                }
                                else
                                {
                                    for (i = destLine; i < maxAddrLines - 1; i++)
                                    {
                                        currentAddress[i] = currentAddress[i + 1];
                                    }
                                    currentAddress[i] = "";
                                }
                            }

                        }

                        break;
                    }
                default:
                    {
                        res = "<UNKNOWN>";
                        break;
                    }
            }
        
            return res;
        }

        /// <summary>
        /// Gives a date as formatted text, either the current time for DATEC or one picked in a
        /// dialog, and returns the DateTime through dateTime, which stays at the current time when
        /// the dialog is not confirmed.
        /// </summary>
        private string TagDate(string Params, bool IsDateC, out DateTime dateTime)
        {

            string res;
            DialogResult result;

            // Default here is a format string, not a default date: it is tried first, then Format,
            // with dd/MM/yy as the last fallback.
            string dateTimeDefault = GetParam(Params, "Default", "");
            if (dateTimeDefault.Length == 0)
            {
                dateTimeDefault = GetParam(Params, "Format", "dd/MM/yy");
            }
            string defComment = GetParam(Params, "Comment", "No Comment in Tag!!!");

            dateTime = System.DateTime.Now;
            if (IsDateC)
            {
                dateTime = System.DateTime.Now;
                res = dateTime.ToString(dateTimeDefault);
            }
            else
            {
                TagDate frm = new TagDate();
                frm.Message = defComment;
                // OK gives the calendar's selected start date, Cancel gives <CANCEL>, and any
                // other dialog result gives <ABORT>.
                if ((result = frm.ShowDialog()) == DialogResult.OK)
                {
                    dateTime = frm.calendarEdit.SelectionStart;
                    res = dateTime.ToString(dateTimeDefault);
                }
                else if (result == DialogResult.Cancel)
                {
                    res = "<CANCEL>";
                }
                else
                {
                    res = "<ABORT>";
                }

            }

            return res;
        }

        /// <summary>
        /// Works on currentFeeEarner: FEEEARNERA takes it from the client's EarnerReference,
        /// FEEEARNER asks in a dialog unless NoSelect is set. With KEY or ID one host field is
        /// returned; otherwise the Format pattern is expanded.
        /// </summary>
        private string TagFeeEarner(string paramStr, bool assigned)
        {

            string res = "";
            string key = GetParam(paramStr, "KEY", "");
            if (key.Length < 1)
            {
                key = GetParam(paramStr, "ID", "");
            }

            // Format wins over Default; both are patterns here, falling back to %f %s.
            string feeEarnerFormat = GetParam(paramStr, "Format", "");
            if (feeEarnerFormat.Length < 1)
            {
                feeEarnerFormat = GetParam(paramStr, "Default", "%f %s");
            }

            string comment = GetParam(paramStr, "Comment", "No Comment in Tag!!!");

            string noSelect = GetParam(paramStr, "NoSelect", "Missing").ToUpper();

            if (!assigned)
            {
                // MISSING is the default when NoSelect is absent, so the dialog is shown unless
                // NoSelect holds something other than FALSE or NO; in that case the earner from an
                // earlier tag is kept.
                if (noSelect == "MISSING" || noSelect == "FALSE" || noSelect == "NO")
                {
                    TagFeeEarner frm = new TagFeeEarner(tagResponse);
                    frm.Message = comment;

                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.Cancel)
                    {
                        return "<CANCEL>";
                    }
                    else if (result == DialogResult.Abort)
                    {
                        return "<ABORT>";
                    }

                    currentFeeEarner = frm.FeeEarnerID;
                }
            }
            else
            {
                currentFeeEarner = tagResponse.TagClientDetails("EarnerReference", "<UNKNOWN>", "").ToString();
            }

            if (key.Length == 0)
            {
                res = "";
                string formatChar;
                int index;

                // %f, %s and %i in any case insert first name, surname and the first name's
                // upper-cased first letter; surrounding text is copied as it stands. E.g. %i. %s
                // gives the initial, a dot and a space, then the surname.
                while ((index = feeEarnerFormat.IndexOf("%")) >= 0)
                {
                    if (index > 0)
                    {
                        res += feeEarnerFormat.Substring(0, index);
                        feeEarnerFormat = feeEarnerFormat.Remove(0, index);
                    }

                    // After the prefix is removed the pattern starts with %, so fewer than two
                    // characters means a lone % at its end.
                    if (feeEarnerFormat.Length < 2)
                    {
                        res += "(Missing Fee Earner Format Specifier)";
                        feeEarnerFormat = "";
                    }
                    else
                    {
                        formatChar = feeEarnerFormat.Substring(1, 1);
                        feeEarnerFormat = feeEarnerFormat.Remove(0, 2);
                        formatChar = formatChar.ToUpper();

                        switch (formatChar)
                        {
                            case "F":
                                {
                                    res += tagResponse.TagFeeEarnerDetails(currentFeeEarner, "FirstName", "", "");
                                    break;
                                }
                            case "S":
                                {
                                    res += tagResponse.TagFeeEarnerDetails(currentFeeEarner, "Surname", "", "");
                                    break;
                                }
                            case "I":
                                {
                                    if (tagResponse.TagFeeEarnerDetails(currentFeeEarner, "FirstName", "", "").Length > 0)
                                    {
                                        res += tagResponse.TagFeeEarnerDetails(currentFeeEarner, "FirstName", "", "").Substring(0, 1).ToUpper();
                                    }
                                    break;
                                }
                            default:
                                {
                                    res += "(Unknown Fee Earner Format Specifier \"" + formatChar + "\")";
                                    break;
                                }
                        }
                    }
                }

                // Text after the last specifier is appended once no % remains.
                res += feeEarnerFormat;
            }
            else
            {
                // KEY names a host field directly, and the Format pattern is not used.
                res = tagResponse.TagFeeEarnerDetails(currentFeeEarner, key, "", "");
            }

            return res;
        }

        /// <summary>
        /// In paragraph mode returns the path of a paragraph file; in address mode, used by ADDRLX
        /// with Type OTHER, fills currentAddress from a host choice. With File given, the path is
        /// the letters path, Paragraphs, the optional SubFolder and File joined with backslashes,
        /// built without asking the host or checking the file.
        /// </summary>
        private string TagPara(string paramString, bool isPara)
        {
            string res = "";
            string []strings;
            string subFolder = GetParam(paramString, "SubFolder", "");
            string paraFile = "";
            if(isPara)
            {
                paraFile = GetParam(paramString, "File", "");
            }
            string defComment = GetParam(paramString, "Comment", "No Comment in Tag!!!");

            if (paraFile.Length > 0)
            {
                res = tagResponse.TagLettersPath + "\\Paragraphs\\" +
                        (subFolder.Length > 0 ? subFolder + "\\" : "") +
                        paraFile;
            }
            else
            {
                if(tagResponse.TagPara(tagResponse.TagLettersPath, defComment, subFolder, isPara, out res, out strings))
                {
                    if(!isPara)
                    {
                        // Lines are copied in order from index 0; entries past the returned lines
                        // keep the blanks TagAddr wrote.
                        for (int i = 0; i < strings.Length; i++)
                        {
                            currentAddress[i] = strings[i];
                        }
                    }
                }
            }
            return res;
        }


        /// <summary>
        /// Resolves the person for a connection once and caches the outcome in person, so later
        /// tags for the same connection reuse it without asking the host. Returns OK when a person
        /// is cached, Cancel when none exists or the choice was cancelled, and CancelAll when the
        /// dialog ended any other way.
        /// </summary>
        protected TagResult TagPersonGet(string paramString, string connection)
        {
            TagResult res = TagResult.OK;

            if (!person.ContainsKey(connection))
            {
                List<PersonHolder> people = tagResponse.TagPerson(connection);

                // An empty list caches null, so each later tag for this connection gets Cancel
                // straight away.
                if (people.Count < 1)
                {
                    res = TagResult.Cancel;
                    person[connection] = null;
                }
                else
                {
                    // The first person is cached before the dialog, so after a cancelled choice it
                    // stays cached and the next tag for this connection uses it without a dialog.
                    person[connection] = people[0];

                    if (people.Count > 1)
                    {
                        string comment = GetParam(paramString, "Comment", "");

                        // An empty connection name is shown to the user as DEFENDANT.
                        string conName = connection == null || connection.Length == 0 ? "DEFENDANT" : connection;

                        string message = "There is more than one " + conName + " connected to this case." +
                            " Please select the relevant " + conName + ".";
                        if (comment.Length > 0)
                        {
                            message = message + " The person's information is required for: " + comment;
                        }

                        TagSelectPerson frm = new TagSelectPerson(people);
                        frm.Message = message;

                        DialogResult result = frm.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            // SelectedIndex indexes the same list that was given to the dialog.
                            person[connection] = people[frm.SelectedIndex];
                            res = TagResult.OK;
                        }
                        else if (result == DialogResult.Cancel)
                        {
                            res = TagResult.Cancel;
                        }
                        else
                        {
                            res = TagResult.CancelAll;
                        }
                    }
                }
            }
            else if (person[connection] == null)
            {
                res = TagResult.Cancel;
            }

            return res;
        }

        /// <summary>
        /// Returns one field of the connection's person, formatted by ObjectFormatter with FORMAT.
        /// A null field or Cancel becomes &lt;CANCEL&gt; and CancelAll becomes &lt;ABORT&gt;; the
        /// address, email, telephone and info methods below follow the same pattern.
        /// </summary>
        protected string TagPerson(string paramString, string connection, string key, string defaultVal, string format)
        {
            string res = defaultVal;

            TagResult tagRes = TagPersonGet(paramString, connection);

            if (tagRes == TagResult.OK)
            {
                object val = person[connection].GetPersonField(key, defaultVal);
                if (val == null)
                {
                    res = "<CANCEL>";
                }
                else
                {
                    res = ObjectFormatter.ToString(val, format);
                }
            }
            else if (tagRes == TagResult.Cancel)
            {
                res = "<CANCEL>";
            }
            else
            {
                res = "<ABORT>";
            }

            return res;
        }

        /// <summary>
        /// Reads an address field of the person for an address type, remembering the type so later
        /// tags can refer back to it.
        /// </summary>
        protected string TagPAddress(string paramString, string connection, string type, string key, string comment, string defaultVal, string format)
        {
            string res = defaultVal;

            TagResult tagRes = TagPersonGet(paramString, connection);

            if (tagRes == TagResult.OK)
            {
                // *LAST* keeps the type of the previous address tag, *GLAST* takes the type last
                // used by any address, email or telephone tag, and any other value replaces the
                // remembered type.
                type = type.ToUpper();

                // Save the address type
                if (type != "*LAST*")
                {
                    if (type == "*GLAST*")
                    {
                        addressLast = globalLast;
                    }
                    else
                    {
                        addressLast = type;
                    }
                }

                // addressLast is passed by reference; whatever it holds afterwards is kept for
                // *LAST* and, on success, copied to globalLast for *GLAST*.
                object val = person[connection].GetAddressField(ref addressLast, key, defaultVal, comment);
                if (val == null)
                {
                    res = "<CANCEL>";
                }
                else
                {
                    globalLast = addressLast;

                    res = ObjectFormatter.ToString(val, format);
                }
            }
            else if (tagRes == TagResult.Cancel)
            {
                res = "<CANCEL>";
            }
            else
            {
                res = "<ABORT>";
            }

            return res;
        }

        /// <summary>
        /// Same flow as TagPAddress, with its remembered type kept in emailLast.
        /// </summary>
        protected string TagPEmail(string paramString, string connection, string type, string key, string comment, string defaultVal, string format)
        {
            string res = defaultVal;

            TagResult tagRes = TagPersonGet(paramString, connection);

            if (tagRes == TagResult.OK)
            {
                type = type.ToUpper();

                // Save the link type
                if (type != "*LAST*")
                {
                    if (type == "*GLAST*")
                    {
                        emailLast = globalLast;
                    }
                    else
                    {
                        emailLast = type;
                    }
                }

                object val = person[connection].GetEmailField(ref emailLast, key, defaultVal, comment);
                if (val == null)
                {
                    res = "<CANCEL>";
                }
                else
                {
                    globalLast = emailLast;

                    res = ObjectFormatter.ToString(val, format);
                }
            }
            else if (tagRes == TagResult.Cancel)
            {
                res = "<CANCEL>";
            }
            else
            {
                res = "<ABORT>";
            }

            return res;
        }

        /// <summary>
        /// Same flow as TagPAddress, with its remembered type kept in telephoneLast.
        /// </summary>
        protected string TagPPhone(string paramString, string connection, string type, string key, string comment, string defaultVal, string format)
        {
            string res = defaultVal;

            TagResult tagRes = TagPersonGet(paramString, connection);

            if (tagRes == TagResult.OK)
            {
                type = type.ToUpper();

                // Save the link type
                if (type != "*LAST*")
                {
                    if (type == "*GLAST*")
                    {
                        telephoneLast = globalLast;
                    }
                    else
                    {
                        telephoneLast = type;
                    }
                }

                object val = person[connection].GetTelephoneNoField(ref telephoneLast, key, defaultVal, comment);
                if (val == null)
                {
                    res = "<CANCEL>";
                }
                else
                {
                    globalLast = telephoneLast;

                    res = ObjectFormatter.ToString(val, format);
                }
            }
            else if (tagRes == TagResult.Cancel)
            {
                res = "<CANCEL>";
            }
            else
            {
                res = "<ABORT>";
            }

            return res;
        }

        /// <summary>
        /// Same flow as TagPerson, but the field is shown with its own ToString and takes no
        /// FORMAT.
        /// </summary>
        protected string TagPInfo(string paramString, string connection, string key, string defaultVal)
        {
            string res = defaultVal;

            TagResult tagRes = TagPersonGet(paramString, connection);

            if (tagRes == TagResult.OK)
            {
                object val = person[connection].GetInfoField(key, defaultVal);
                if (val == null)
                {
                    res = "<CANCEL>";
                }
                else
                {
                    res = val.ToString();
                }
            }
            else if (tagRes == TagResult.Cancel)
            {
                res = "<CANCEL>";
            }
            else
            {
                res = "<ABORT>";
            }

            return res;
        }

        /// <summary>
        /// Offers a drop-down with Default as first and pre-selected item, followed by Option1,
        /// Option2 and so on until the first missing or empty option; OK returns the combo's text.
        /// </summary>
        private string TagSelect(string paramString)
        {
            string res;
            DialogResult result;

            string defValue = GetParam(paramString, "Default", "");
            string defComment = GetParam(paramString, "Comment", "No Comment in Tag!!!");

            TagSelect frm = new TagSelect();
            frm.Message = defComment;
            frm.selectCombo.Items.Add(defValue);
            int i = 1;
            while (true)
            {
                string option = "Option" + i.ToString();
                string value = GetParam(paramString, option, "");
                if (value.Length <= 0)
                {
                    break;
                }
                // Only an option equal to Default is skipped; repeats among the options themselves
                // are all added.
                if (value != defValue)
                {
                    frm.selectCombo.Items.Add(value);
                }
                i++;
            }

            frm.selectCombo.SelectedIndex = 0;

            if ((result = frm.ShowDialog()) == DialogResult.OK)
            {
                res = frm.selectCombo.Text;
            }
            else if (result == DialogResult.Cancel)
            {
                res = "<CANCEL>";
            }
            else
            {
                res = "<ABORT>";
            }

            return res;
        }

        /// <summary>
        /// Asks for text in a dialog, in a longer form when isLong, or for a number when isDouble,
        /// which is returned as its ToString text; Cancel and other results become &lt;CANCEL&gt;
        /// and &lt;ABORT&gt;.
        /// </summary>
        private string TagText(string paramString, bool isLong, bool isDouble)
        {
            string res;
            string defValue = GetParam(paramString, "Default", "");
            string defComment = GetParam(paramString, "Comment", "No Comment in Tag!!!");
            
            TagText frm = new TagText(isLong, isDouble, defComment, defValue);
            DialogResult result = frm.ShowDialog();

            if (result == DialogResult.OK)
            {
                if (!isDouble)
                {
                    res = frm.EnteredText;
                }
                else
                {
                    res = frm.EnteredValue.ToString();
                }
            }
            else if (result == DialogResult.Cancel)
            {
                res = "<CANCEL>";
            }
            else
            {
                res = "<ABORT>";
            }

            return res;
        }

        /// <summary>
        /// Joins the hour and minute boxes with a colon as typed, adding AM or PM only when that
        /// box holds exactly one of them.
        /// </summary>
        private string TagTime(string paramString)
        {
            string res;
            DialogResult result;

            TagTime frm = new TagTime();
            string defComment = GetParam(paramString, "Comment", "No Comment in Tag!!!");
            frm.Message = defComment;
            
            if ((result = frm.ShowDialog()) == DialogResult.OK)
            {
                res = frm.hoursBox.Text + ":" + frm.minutesBox.Text;
                if (frm.AmPmBox.Text == "AM" || frm.AmPmBox.Text == "PM")
                {
                    res = res + " " + frm.AmPmBox.Text;
                }
            }
            else if (result == DialogResult.Cancel)
            {
                res = "<CANCEL>";
            }
            else
            {
                res = "<ABORT>";
            }

            return res;
        }

        /// <summary>
        /// Prepares a time-record table: finds the record sub-document, zeroes the two total
        /// variables and asks the host to select the records of the given class and types. The
        /// &lt;NEXTRECORD&gt; result makes the output step move to a record and insert it.
        /// </summary>
        private string TagTimeRecordsTable(string paramString)
        {

            string res = "<NEXTRECORD>";
            insertDocumentName = "";
            // A missing record document turns the result into a <FAILED marker, so the output step
            // flags an error instead of inserting.
            if (!tagResponse.TagFindInsert("RECORDS", GetParam(paramString, "RecordDocumentName", ""), out insertDocumentName))
            {
                res = "<FAILED to find file '" + GetParam(paramString, "RecordDocumentName", "") + "' in RECORDS folder>";
            }

            // Both names default to UNKNOWN, so without Total and TotalNSV the two totals share
            // one variable. Zeroing both dictionaries here lets UpdateTotals add to them and stops
            // an earlier table's sums carrying over.
            timeRecordTotalVar = GetParam(paramString, "Total", "unknown").ToUpper();
            timeRecordTotalNsvVar = GetParam(paramString, "TotalNSV", "unknown").ToUpper();
            calcObjects[timeRecordTotalVar] = 0.0;
            calcObjects[timeRecordTotalNsvVar] = 0.0;
            calcVariables[timeRecordTotalVar] = 0.0;
            calcVariables[timeRecordTotalNsvVar] = 0.0;

            try
            {
                // ClassOfWork is matched by enum member name, ignoring case, with PRI as default.
                string costClass = GetParam(paramString, "ClassOfWork", "PRI");
                ClassOfWork cow = (ClassOfWork)(Enum.Parse(typeof(ClassOfWork), costClass, true));

                string typeClasses = GetParam(paramString, "TypeOfWork", "PDTW").ToUpper();
                TypeOfWork tow = 0;

                // Each letter adds one flag, in any order: P, D, T, W, N and C. The default PDTW
                // leaves out N and C; PN gives Preparation and Attendance.
                if(typeClasses.Contains("P"))
                {
                    tow |= TypeOfWork.Preparation;
                }
                if(typeClasses.Contains("D"))
                {
                    tow |= TypeOfWork.Disbursements;
                }
                if(typeClasses.Contains("T"))
                {
                    tow |= TypeOfWork.Travel;
                }
                if(typeClasses.Contains("W"))
                {
                    tow |= TypeOfWork.Waiting;
                }
                if(typeClasses.Contains("N"))
                {
                    tow |= TypeOfWork.Attendance;
                }
                if(typeClasses.Contains("C"))
                {
                    tow |= TypeOfWork.Advocacy;
                }

                tagResponse.TagTimeRecordGet(cow, tow);
            }
            catch
            {
                // This marker does not start with <FAILED, so the output step inserts it as text
                // rather than flagging an error; it also replaces a FAILED result set above.
                res = "<ERROR Unable to parse class of work>";
            }

            return res;
        }

        /// <summary>
        /// Computes the net value and VAT of the record just inserted and adds the net value, not
        /// the VAT, to the Total variable or, for expenses not subject to VAT, to TotalNSV. VAT
        /// uses the host's rate for the record's date. Any failure, such as a total variable that
        /// TIMERECORDSTABLE has not created, is sent to the host and leaves the totals unchanged.
        /// </summary>
        private void UpdateTotals()
        {
            try
            {
                string varName = timeRecordTotalVar;
                currentRecordValue = 0.0;
                currentRecordVat = 0.0;

                // Any record that is not an expense is time-based: a fixed fee takes Rate as the
                // value, otherwise Rate is charged per hour of time taken.
                if (Convert.ToInt32(tagResponse.TagTimeRecordValue("CostType", 0)) != (int)CostType.Expense)
                {
                    if (Convert.ToBoolean(tagResponse.TagTimeRecordValue("FixedFee", false)))
                    {
                        currentRecordValue = Convert.ToDouble(tagResponse.TagTimeRecordValue("Rate", 0.0));
                    }
                    else
                    {
                        // E.g. Rate 120 with 1 hour 30 minutes gives 120*1 + 120*30/60 = 180, and
                        // at a VAT rate of 0.2 the VAT is 36.
                        currentRecordValue = Convert.ToDouble(tagResponse.TagTimeRecordValue("Rate", 0.0)) *
                            Convert.ToDouble(tagResponse.TagTimeRecordValue("TimeTakenHr", 0.0));
                        currentRecordValue = currentRecordValue + Convert.ToDouble(tagResponse.TagTimeRecordValue("Rate", 0.0)) *
                            Convert.ToDouble(tagResponse.TagTimeRecordValue("TimeTakenMin", 0.0)) / 60.0;
                    }

                    currentRecordVat = currentRecordValue * tagResponse.TagVatRate(Convert.ToDateTime(tagResponse.TagTimeRecordValue("Date", DateTime.Now)));
                }
                else
                {
                    string subClass = tagResponse.TagTimeRecordValue("CostDescription", "").ToString().ToUpper();

                    // Expense descriptions are matched by upper-cased phrase: TRAVEL OTHER and
                    // DISBURSEMENTS items use Cost, and every other expense is valued as Rate
                    // times Mileage.
                    if (subClass.Contains("TRAVEL OTHER") ||
                        subClass.Contains("DISBURSEMENTS"))
                    {
                        // NOT INCLUDING means Cost is net and VAT is added on top.
                        if (subClass.Contains("NOT INCLUDING"))
                        {
                            currentRecordValue = Convert.ToDouble(tagResponse.TagTimeRecordValue("Cost", 0.0));
                            currentRecordVat = currentRecordValue * tagResponse.TagVatRate(Convert.ToDateTime(tagResponse.TagTimeRecordValue("Date", DateTime.Now)));
                        }
                        else if (subClass.Contains("NOT SUBJECT"))
                        {
                            currentRecordValue = Convert.ToDouble(tagResponse.TagTimeRecordValue("Cost", 0.0));
                            currentRecordVat = 0.0;
                            // Expenses not subject to VAT go to the separate NSV total.
                            varName = timeRecordTotalNsvVar;
                        }
                        else
                        {
                            // includes VAT
                            currentRecordValue = Convert.ToDouble(tagResponse.TagTimeRecordValue("Cost", 0.0)) /
                                            (1.0 + tagResponse.TagVatRate(Convert.ToDateTime(tagResponse.TagTimeRecordValue("Date", DateTime.Now))));
                            // Cost here includes VAT, so the net is Cost divided by one plus the
                            // rate: 120 at 0.2 gives 100 net and 20 VAT.
                            currentRecordVat = currentRecordValue * tagResponse.TagVatRate(Convert.ToDateTime(tagResponse.TagTimeRecordValue("Date", DateTime.Now)));
                        }
                    }
                    else
                    {
                        // Mileage, includes VAT
                        currentRecordValue = Convert.ToDouble(tagResponse.TagTimeRecordValue("Rate", 0.0)) *
                                                Convert.ToDouble(tagResponse.TagTimeRecordValue("Mileage", 0.0));
                        currentRecordVat = currentRecordValue * tagResponse.TagVatRate(Convert.ToDateTime(tagResponse.TagTimeRecordValue("Date", DateTime.Now)));
                    }
                }

                // The running total is read from calcVariables and written back to both
                // dictionaries so DISPLAY, SAVED and CALCULATE see the new sum.
                double res = Convert.ToDouble(calcVariables[varName]);
                res = res + currentRecordValue;

                calcVariables[varName] = res;
                calcObjects[varName] = res;
            }
            catch (Exception timeRecordTotalException)
            {
                tagResponse.TagSendError("Failed to update record totals: " + timeRecordTotalException.Message);
            }
        }
    }
}
