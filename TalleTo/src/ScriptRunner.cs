/*
 * Interprets a line-based script that fills in a document. Run loads the script file, splits each
 * line into tokens and passes them to RunLine. RunLine tracks IF/ELSEIF/ELSE/WHILE nesting on a
 * stack and sends every other command to a Do… handler. The handlers read from the data interface,
 * evaluate NCalc expressions, prompt the user through the run form, or pass field values to the
 * script engine. Script values live in a two-level variables map, which GetValue reads and
 * SetVariable writes for every handler. Prompts block the running thread until Continue or Cancel
 * signals an event, so those must be called from another thread. Answers to INPUT lines are saved
 * per script line in an XML file and offered as defaults on the next run. Errors and debug text
 * collect in Output, and any error stops the run after the current line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ValbeRia;
using TeldaLin;
using ValreRo;
using NCalc;
using System.Diagnostics;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace TalleTo
{
    class ScriptRunner : IScriptRunner
    {
        /// <summary>
        /// Source of client, earner, completion, supplier and time-record data. Run calls its Reset
        /// before anything else, so data left from an earlier run does not carry over.
        /// </summary>
        protected ValbeRia.IDataInterface di = null;
        protected PdfRunForm runForm = null;
        protected string path = null;
        protected string name = null;
        protected IScriptEngine engine = null;
        /// <summary>
        /// Set at the start of Run from the letters root plus a per-case partial path. The output
        /// file is copied under it, and the remembered-input XML file is read from and written to
        /// it.
        /// </summary>
        protected string basePath = null;
        /// <summary>
        /// Same partial path as basePath but under the backup letters root. A second copy of each
        /// finished output is placed under it.
        /// </summary>
        protected string subPath = null;
        /// <summary>
        /// Timestamp to the second plus the engine's file extension. The same name is used for the
        /// temp file and both final copies, and DoFinish receives it as well.
        /// </summary>
        protected string saveFileName = null;
        /// <summary>
        /// The script name plus ".xml". It lives in basePath rather than in the per-name working
        /// folder.
        /// </summary>
        protected string defaultsFileName = null;

        /// <summary>
        /// Manual-reset and never reset by this class. Once Cancel is called it stays signalled, so
        /// the main loop stops at its next poll and any later prompt wait returns at once.
        /// </summary>
        protected System.Threading.ManualResetEvent cancelEvent = new ManualResetEvent(false);
        /// <summary>
        /// Signalled by Continue once the user answers a prompt. It is reset right after each wait
        /// so the next prompt blocks again.
        /// </summary>
        protected System.Threading.ManualResetEvent continueEvent = new ManualResetEvent(false);
        
        /// <summary>
        /// Remembered answers loaded from the XML file, keyed by zero-based script line index. Each
        /// list is consumed front first, so an INPUT inside a WHILE gets the saved answers in the
        /// order they were given. Because the key is a line index, inserting lines above an INPUT
        /// moves its saved answers onto whatever line now has that index.
        /// </summary>
        protected Dictionary<Int32, List<string>> inputDefaultsIn = new Dictionary<Int32, List<string>>();
        /// <summary>
        /// Answers collected during this run, keyed by line index in the same way as
        /// inputDefaultsIn. WriteDefaultInputs drains them into the XML file.
        /// </summary>
        protected Dictionary<Int32, List<string>> inputDefaultsOut = new Dictionary<Int32, List<string>>();
        /// <summary>
        /// Variable name (upper-cased) to a map of sub-keys. The "" sub-key holds the plain value
        /// that a bare name resolves to; other sub-keys are reached with NAME[KEY]. A time record
        /// stored by TIMERECORD NEXT becomes one such inner map as a whole.
        /// </summary>
        protected Dictionary<string, Dictionary<string, object>> variables = new Dictionary<string, Dictionary<string, object>>();

        protected List<string> scriptLines = new List<string>();
        /// <summary>
        /// Raw tokens of the line being executed, with the command word at index 0. Handlers read
        /// them through GetParamValue, which resolves variables, or directly when they need the
        /// unresolved name.
        /// </summary>
        private List<string> currentLineParams = new List<string>();
        /// <summary>
        /// The answer passed to Continue. DoInput clears it before prompting, so a cancelled or
        /// invalid prompt leaves it null and nothing is stored.
        /// </summary>
        protected object continueObject = null;
        protected List<string> output = new List<string>();
        public IEnumerable<string> Output { get { return output; } }
        /// <summary>
        /// Set by AddError. The main loop checks it before each line, so the first error ends
        /// execution after the line that raised it.
        /// </summary>
        public bool Errors { get; internal set; }

        /// <summary>
        /// Debug categories that AddDebug lets through; "ALL" lets everything through. It starts
        /// empty, so no debug text appears until the script runs a DEBUG command.
        /// </summary>
        protected List<string> debugTypeList = new List<string>();
        /// <summary>
        /// Each ControlItem holds a RunType, a return line and a ControlType. Only the top item
        /// decides whether ordinary commands execute.
        /// </summary>
        private Stack<ControlItem> controlStack = new Stack<ControlItem>();
        /// <summary>
        /// Zero-based index into scriptLines. It is advanced by Run, rewound by ENDWHILE, used as
        /// the key for remembered inputs, and shown one-based in error and debug text.
        /// </summary>
        protected int currentLineNumber;

        public ScriptRunner(ValbeRia.IDataInterface di, PdfRunForm runForm, string path, string name, IScriptEngine engine)
        {
            this.di = di;
            this.runForm = runForm;
            this.path = path;
            this.name = name;
            this.engine = engine;

            this.Errors = false;
            
            // VAR_TODAY is fixed at construction time, not at each read. A run that spans midnight
            // still sees the date on which the runner was created.
            variables["VAR_TODAY"] = new Dictionary<string, object>();
            variables["VAR_TODAY"][""] = DateTime.Now;
        }

        public void Run()
        {
            // The debug list is still empty here, so this and the other start-up debug lines are
            // only recorded if a subclass fills debugTypeList beforehand.
            AddDebug("MAIN", "About to start script");

            di.Reset();

            string workingPath = "";
            string subSavePath = "";
            string tempSavePath = "";

            try
            {
                int index;
                char[] splitters = { ' ', '\t' };
                string input = null;
                int evalCount = 0;
                // basePath and subPath share the partial path built from the case identifiers and
                // the engine's subfolder and differ only in their root. The script name is then
                // appended to make the two folders that receive the output copies.
                basePath = DatabaseConnectionInfo.LettersPathSaved + MelveTra.DocInfo.GlobalDocsPartialPath(di.UFN, di.ContractNo, di.UfnDate, engine.SubFolder);
                subPath = DatabaseConnectionInfo.BackupLettersPathSaved + MelveTra.DocInfo.GlobalDocsPartialPath(di.UFN, di.ContractNo, di.UfnDate, engine.SubFolder);
                workingPath = basePath + "\\" + name;
                subSavePath = subPath + "\\" + name;
                // Example: a run at 14:05:09 with extension "pdf" gives a name ending
                // "14-05-09.pdf". The same name is used for the temp file and for both final
                // copies.
                saveFileName = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + "." + engine.FileExtension;
                defaultsFileName = name + ".xml";
                if (!Directory.Exists(DatabaseConnectionInfo.DataPath + "\\Forms Output\\Temp"))
                {
                    Directory.CreateDirectory(DatabaseConnectionInfo.DataPath + "\\Forms Output\\Temp");
                }
                // The engine writes to this temp file first. Only a run that finishes without
                // errors or cancellation copies it to the two real folders.
                tempSavePath = DatabaseConnectionInfo.DataPath + "\\Forms Output\\Temp\\" + saveFileName;

                if (!Directory.Exists(workingPath))
                {
                    Directory.CreateDirectory(workingPath);
                }

                if (!Directory.Exists(subSavePath))
                {
                    Directory.CreateDirectory(subSavePath);
                }

                // Must come after basePath and defaultsFileName are set, because it builds its
                // file path from them. It must also come before any line runs, since DoInput reads
                // the loaded defaults.
                ReadDefaultInputs();

                // The whole script is read into memory first so that ENDWHILE can jump back to an
                // earlier line by index.
                using (StreamReader sr = new StreamReader(path))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        scriptLines.Add(line);
                    }
                    AddDebug("MAIN", "Script lines loaded: " + scriptLines.Count);
                }

                // The engine opens its output at the temp path. Every later DoField call writes
                // through it until CloseScript.
                engine.StartScript(path, tempSavePath);

                bool cancelled = false;

                currentLineNumber = 0;

                // A Program item with RunType Yes sits at the bottom of the stack, so Peek always
                // has an item at top level. An ENDIF or ENDWHILE with no opener finds this item's
                // type and reports an error instead of emptying the stack.
                controlStack.Push(new ControlItem(RunType.Yes, -1, ControlType.Program));

                // The loop ends at the end of the script, at the first error, or after one million
                // evaluated lines. The last case catches a WHILE whose condition never becomes
                // false.
                while (currentLineNumber < scriptLines.Count && !Errors && evalCount < 1000000)
                {
                    // A zero timeout polls the event without blocking, so cancellation is noticed
                    // between lines. A prompt wait that was cut short by Cancel also lands here on
                    // the next pass.
                    if (cancelEvent.WaitOne(0))
                    {
                        cancelled = true;
                        break;
                    }

                    Trace.WriteLine("PDF script line: " + currentLineNumber);
                    AddDebug("MAIN", "About to run: " + scriptLines[currentLineNumber]);

                    // Counts every line visited, blank and comment lines included, and counts each
                    // pass through a loop body again.
                    evalCount++;

                    input = scriptLines[currentLineNumber];
                    input = input.Trim();
                    currentLineParams.Clear();
                    
                    if (input.Length > 0)
                    {
                        // Tokenizer. A token starting with "//" drops the rest of the line; "@"
                        // takes the rest of the line as one token; a double quote takes text up to
                        // the next quote with no escape form; anything else runs to the next space
                        // or tab. Example: VAR SET X "a b" gives VAR, SET, X and a b. Quotes only
                        // group text: the token is still looked up as a variable name later.
                        do // Split
                        {
                            // Eat comments
                            if (input.Length > 1 && input.IndexOf("//") == 0)
                            {
                                input = "";
                            }
                            // Eat literal @
                            else if (input.IndexOf("@") == 0)
                            {
                                currentLineParams.Add(input.Substring(1));
                                input = "";
                            }
                            // Eat literal "
                            else if (input.IndexOf("\"") == 0)
                            {
                                // With no closing quote, IndexOf returns -1 and Substring throws.
                                // That exception reaches the outer catch in Run and ends the whole
                                // run with "Problem running script".
                                index = input.IndexOf("\"", 1);
                                currentLineParams.Add(input.Substring(1, index - 1));
                                input = input.Substring(index + 1);
                            }
                            else
                            {
                                // Searching from index 1 always gives the token at least one
                                // character, even though input has just been trimmed.
                                index = input.IndexOfAny(splitters, 1);
                                if (index > 0)
                                {
                                    currentLineParams.Add(input.Substring(0, index));
                                    input = input.Substring(index + 1);
                                }
                                else
                                {
                                    currentLineParams.Add(input);
                                    input = "";
                                }
                            }


                            // Trimming after each token lets repeated spaces or tabs between
                            // tokens act as one separator.
                            input = input.Trim();
                        }
                        while (input.Length > 0);

                        // A line that is only a comment gives no tokens and never reaches RunLine.
                        // Blank and comment lines therefore never affect control flow.
                        if (currentLineParams.Count > 0)
                        {
                            // Each token is resolved through GetValue just for the debug trace.
                            // Any exception here is caught so that debug output cannot stop the
                            // line from running.
                            if (debugTypeList.Contains("MAIN") || debugTypeList.Contains("ALL"))
                            {
                                StringBuilder sb = new StringBuilder("Line parses to:");

                                try
                                {
                                    foreach (string p in this.currentLineParams)
                                    {
                                        sb.Append(" " + GetValue(p));
                                    }
                                    AddDebug("MAIN", sb.ToString());
                                }
                                catch (Exception ex)
                                {
                                    AddDebug("MAIN", "Unable to (debug) parse parameters: " + ex.Message);
                                }
                            }
                            RunLine();
                        }
                    }

                    // Incremented after RunLine, which is why ENDWHILE stores its return line
                    // minus one.
                    currentLineNumber++;
                }

                engine.CloseScript();


                // Hitting the evaluation limit skips the copy and the saving of defaults. The temp
                // file is still deleted below.
                if (evalCount >= 1000000)
                {
                    AddError("Too many lines evaluated (is there an infinite loop?)");
                }
                else if (!cancelled && !Errors)
                {
                    // Two copies go out, one under the letters folder and one under the backup
                    // folder, both named saveFileName.
                    File.Copy(tempSavePath, workingPath + "\\" + saveFileName);
                    File.Copy(tempSavePath, subSavePath + "\\" + saveFileName);
                    // Defaults are saved only after a run that completes without being cancelled
                    // or failing. Answers given in such a run are never remembered.
                    WriteDefaultInputs();
                }

                // Reached on success, on error and on cancellation. The temp file therefore never
                // outlives a run that ends without throwing.
                File.Delete(tempSavePath);
            }
            catch (Exception ex)
            {
                // The engine is closed here too, because an exception can skip the CloseScript
                // call above. The temp file is deleted only once its path has been set.
                engine.CloseScript();
                AddError("Problem running script: " + ex.Message);
                if (tempSavePath.Length > 0)
                {
                    File.Delete(tempSavePath);
                }
            }

            AddDebug("MAIN", "Script complete");

            // Always called, even after errors or cancellation. The path passed may name a file
            // that was never copied.
            runForm.DoFinish(Output, Errors, workingPath + "\\" + saveFileName);
        }

        // Interface routines
        public void Cancel()
        {
            // Only sets the event. The running thread notices it at its next poll or while waiting
            // on a prompt.
            cancelEvent.Set();
        }

        public void Continue(object result)
        {
            // The answer is stored before the event is set, so the thread waiting in DoInput reads
            // it as soon as it wakes.
            this.continueObject = result;
            continueEvent.Set();
        }

        // Internals        
        protected void RunLine()
        {
            // Becomes false when the command is not a flow-control word. Only then can it run as
            // an ordinary command below.
            bool valid = true;

            // The top state before this line changes anything. For IF and WHILE it is the
            // enclosing block's state. For ELSEIF and ELSE the top item is the IF being continued,
            // so it is that IF's own state.
            RunType runFlag = controlStack.Peek().RunType;
                
            int i;

            switch (GetParamValue(0).ToString().ToUpper())
            {
                // Flow control
                case "IF":
                    // Inside an inactive block the condition is not evaluated at all. The IF is
                    // pushed as Ignore so its ELSEIF and ELSE branches stay dead as well.
                    if (runFlag == RunType.Yes)
                    {
                        AddDebug("LOGIC", "IF (active) ");
                        controlStack.Push(new ControlItem(CheckLogic(), -1, ControlType.If));
                    }
                    else
                    {
                        AddDebug("LOGIC", "IF (inactive) ");
                        controlStack.Push(new ControlItem(RunType.Ignore, -1, ControlType.If));
                    }
                    break;
                case "ELSEIF":
                    if (controlStack.Peek().ControlType != ControlType.If)
                    {
                        AddError("ELSEIF command but no matching IF command");
                    }
                    else
                    {
                        // ELSEIF moves the IF item through states. Ignore and AlreadyRun stay as
                        // they are; Yes means an earlier branch just ran, so it becomes
                        // AlreadyRun; No means no branch has run yet, so the new condition is
                        // evaluated. Example: IF false, ELSEIF true, ELSEIF true gives No, then
                        // Yes, then AlreadyRun, so only the first ELSEIF body runs.
                        if (runFlag == RunType.Ignore || runFlag == RunType.AlreadyRun)
                        {
                            AddDebug("LOGIC", "ELSEIF (inactive)");
                            // Do nothing
                        }
                        else if (runFlag == RunType.Yes)
                        {
                            AddDebug("LOGIC", "ELSEIF (after (else)if succeeded)");
                            controlStack.Peek().RunType = RunType.AlreadyRun;
                        }
                        else
                        {
                            AddDebug("LOGIC", "ELSEIF (active)");
                            controlStack.Peek().RunType = CheckLogic();
                        }
                    }
                    break;
                case "ELSE":
                    // CheckParamCount records its own error when ELSE carries extra tokens, so the
                    // empty branch needs no message of its own.
                    if (!CheckParamCount(1, 1))
                    {
                    }
                    else if (controlStack.Peek().ControlType != ControlType.If)
                    {
                        AddError("ELSE command but no matching IF command");
                    }
                    else
                    {
                        if (runFlag == RunType.Ignore || runFlag == RunType.AlreadyRun)
                        {
                            AddDebug("LOGIC", "ELSE (inactive)");
                            // Do nothing
                        }
                        else if (runFlag == RunType.Yes)
                        {
                            AddDebug("LOGIC", "ELSE (after (else)if succeeded)");
                            controlStack.Peek().RunType = RunType.AlreadyRun;
                        }
                        else
                        {
                            AddDebug("LOGIC", "ELSE (active)");
                            // ELSE takes no condition. It runs only when the IF is still No,
                            // meaning no earlier branch ran.
                            controlStack.Peek().RunType = RunType.Yes;
                        }
                    }
                    break;
                case "ENDIF":
                    if (!CheckParamCount(1, 1))
                    {
                    }
                    else if (controlStack.Peek().ControlType != ControlType.If)
                    {
                        AddError("ENDIF command but no matching IF command");
                    }
                    else
                    {
                        AddDebug("LOGIC", "ENDIF (end)");
                        // Popping restores the enclosing block's state, so execution continues as
                        // it was before the IF.
                        controlStack.Pop();
                    }
                    break;
                case "WHILE":
                    if (runFlag == RunType.Yes)
                    {
                        AddDebug("LOGIC", "WHILE (active)");
                        // The WHILE line's own index is stored as the return line, so each pass
                        // re-runs WHILE and re-evaluates the condition on a freshly pushed item.
                        controlStack.Push(new ControlItem(CheckLogic(), currentLineNumber, ControlType.While));
                    }
                    else
                    {
                        AddDebug("LOGIC", "WHILE (inactive)");
                        // Inside an inactive block the loop is pushed as Ignore with no return
                        // line, so its ENDWHILE just pops it.
                        controlStack.Push(new ControlItem(RunType.Ignore, -1, ControlType.While));
                    }
                    break;
                case "ENDWHILE":
                    if (!CheckParamCount(1, 1))
                    {
                    }
                    else if (controlStack.Peek().ControlType != ControlType.While)
                    {
                        AddError("ENDWHILE Command command but no matching WHILE command");
                    }
                    else
                    {
                        if (controlStack.Peek().RunType == RunType.Yes)
                        {
                            AddDebug("LOGIC", "ENDWHILE (active)");
                            // Example: WHILE at index 4, ENDWHILE at 9. The line is set to 3, Run
                            // increments it to 4, and WHILE runs again. The item is popped first
                            // so the stack does not grow with each pass.
                            currentLineNumber = controlStack.Pop().ReturnLine - 1; // it increments by one just after return
                        }
                        else
                        {
                            AddDebug("LOGIC", "ENDWHILE (exit loop)");
                            // When the condition turns false the body still runs through to
                            // ENDWHILE without executing any commands, and the item is popped
                            // there.
                            controlStack.Pop();
                        }
                    }
                    break;
                default:
                    valid = false;
                    break;
            }

            // Only do anything if the flow control allows
            if (!valid && controlStack.Peek().RunType == RunType.Yes)
            {
                switch (GetParamValue(0).ToString().ToUpper())
                {
                    case "DEBUG":
                        // DEBUG with category names enables those plus DEBUG itself. A bare DEBUG
                        // enables ALL. The list is replaced each time, not added to.
                        debugTypeList = new List<string>();
                        for (i = 1; i < currentLineParams.Count; i++)
                        {
                            debugTypeList.Add(currentLineParams[i].ToUpper());
                        }
                        if (debugTypeList.Count > 0)
                        {
                            debugTypeList.Add("DEBUG");
                            AddDebug("DEBUG", "Enabled");
                        }
                        else
                        {
                            debugTypeList.Add("DEBUG");
                            debugTypeList.Add("ALL");
                            AddDebug("DEBUG", "Enabled for all types");
                        }
                        break;
                    case "CALCULATE":
                        DoCalc();
                        break;
                    case "CLIENT":
                        DoClient();
                        break;
                    case "COMPLETION":
                        DoCompletion();
                        break;
                    case "EARNER":
                        DoEarner();
                        break;
                    case "FIELD":
                        DoField();
                        break;
                    case "INPUT":
                        DoInput();
                        break;
                    case "MESSAGE":
                        DoMessage();
                        break;
                    case "NODEBUG":
                        debugTypeList = new List<string>();
                        break;
                    case "SUPPLIER":
                        DoSupplier();
                        break;
                    case "TIMERECORD":
                        DoTimeRecord();
                        break;
                    case "VAR":
                        DoVar();
                        break;

                    case "VAT":
                        DoVat();
                        break;
                    default:
                        AddError("Unknown command");
                        break;
                }
            }
            else if (GetParamValue(0).ToString().ToUpper() == "NODEBUG")
            {
                AddDebug("DEBUG", "Disabled");
                debugTypeList = new List<string>();
            }
        }

        /// <summary>
        /// CALCULATE target = expression. The expression is evaluated with NCalc and stored in the
        /// variable named by token 1.
        /// </summary>
        protected void DoCalc()
        {
            try
            {
                Dictionary<string, object> eparams = new Dictionary<string, object>();

                if (CheckParamCount(4, 4))
                {
                    // The "=" must be a separate token, so "X=1+2" written without spaces fails
                    // the parameter count.
                    if (GetParamValue(2).ToString() != "=")
                    {
                        AddError("No assignment '=' operator");
                    }
                    else
                    {
                        // Square and curly brackets are swapped, using ¬ as a temporary marker.
                        // Script variable indexes like T[COST] then don't clash with NCalc's
                        // bracketed names, and script braces become NCalc brackets. Example:
                        // "{T[COST]} * 2" becomes "[T{COST}] * 2". The whole text is upper-cased,
                        // so any string literals in it are upper-cased too.
                        string input = GetParamValue(3).ToString().ToUpper();
                        input = input.Replace("{", "¬");
                        input = input.Replace("[", "{");
                        input = input.Replace("¬", "[");

                        input = input.Replace("}", "¬");
                        input = input.Replace("]", "}");
                        input = input.Replace("¬", "]");

                        Expression e = new Expression(input, EvaluateOptions.IgnoreCase);

                        // The parameter map is left empty, so every name in the expression is
                        // passed to the EvaluateParameter handler below.
                        e.Parameters = eparams;

                        // The handler reverses the bracket swap, so a parameter such as T{COST} is
                        // looked up as T[COST]. The resolved value is converted to a double.
                        e.EvaluateParameter += delegate(string name, NCalc.ParameterArgs args)
                        {
                            // A value that is missing or not numeric still gives 0.0 to NCalc. The
                            // error recorded in the catch then stops the run after this line.
                            args.Result = 0.0;

                            try
                            {
                                name = name.Replace("{", "[");
                                name = name.Replace("}", "]");
                                object value = GetValue(name);
                                AddDebug("CALC", "Evaluate parameter '" + name + "' : '" + value + "'" + "[Type:" + value.GetType().ToString() + "]");
                                args.Result = Convert.ToDouble(value);
                            }
                            catch (Exception ex)
                            {
                                AddError("Invalid variable name or empty variable '" + name + "' :" + ex.Message);
                            }
                        };

                        object result = e.Evaluate();

                        AddDebug("CALC", "Calculation result '" + result + "'" + "[Type:" + result.GetType().ToString() + "]");
                        
                        SetVariable(1, result);
                        
                    }
                }
            }
            catch (Exception ex)
            {
                AddError("Unable to evaluate calculation: " + ex.Message);
            }
        }

        /// <summary>
        /// CLIENT key target [field]. Token 1 is the lookup key, token 2 the variable that receives
        /// the result, and the optional token 3 the field, which defaults to "".
        /// </summary>
        protected void DoClient()
        {
            try
            {
                if (CheckParamCount(3, 4))
                {
                    string field = "";

                    if (currentLineParams.Count > 3)
                    {
                        field = GetParamValue(3).ToString();
                    }

                    string key = GetParamValue(1).ToString();

                    object result = di.ClientDetails(key, field);

                    AddDebug("CLIENT", "Client result for '" + key + "' is '" + result.ToString() + "'" + "[Type:" + result.GetType().ToString() + "]");


                    SetVariable(2, result);
                }
            }
            catch (Exception ex)
            {
                AddError("Unable to select client information (" + ex.Message + ")");
            }
        }

        /// <summary>
        /// COMPLETION class key target [field]. The class token is parsed as a ClassOfWork name
        /// without regard to case.
        /// </summary>
        protected void DoCompletion()
        {
            try
            {
                if (CheckParamCount(4, 5))
                {
                    ClassOfWork classOfWork = ClassOfWork.Unknown;

                    try
                    {
                        // A class that does not parse leaves ClassOfWork.Unknown and only writes a
                        // debug line, so the lookup still runs with Unknown.
                        classOfWork = (ClassOfWork)Enum.Parse(typeof(ClassOfWork), GetParamValue(1).ToString(), true);

                    }
                    catch (Exception ex)
                    {
                        AddDebug("COMPLETION", "Unable to parse ClassOfWork (" + GetParamValue(1) + "): " + ex.Message);
                    }

                    string field = "";

                    if (currentLineParams.Count > 4)
                    {
                        field = GetParamValue(4).ToString();
                    }

                    string key = GetParamValue(2).ToString();

                    object result = di.CompletionDetails(classOfWork, key, field);

                    AddDebug("COMPETION", "Completion result for '" + key + "'[" + classOfWork.ToString() + "] is '" + result.ToString() + "'" + "[Type:" + result.GetType().ToString() + "]");


                    SetVariable(3, result);
                }
            }
            catch (Exception ex)
            {
                AddError("Unable to select completion information (" + ex.Message + ")");
            }
        }

        /// <summary>
        /// EARNER earner key target [field]. Token 1 identifies the earner, token 2 is the key,
        /// token 3 receives the result and the optional token 4 is the field.
        /// </summary>
        protected void DoEarner()
        {
            try
            {
                if (CheckParamCount(4, 5))
                {
                    string field = "";

                    if (currentLineParams.Count > 4)
                    {
                        field = GetParamValue(4).ToString();
                    }

                    string key = GetParamValue(2).ToString();

                    object result = di.EarnerDetails(GetParamValue(1).ToString(), key, field);


                    AddDebug("EARNER", "Earner result for '" + key + "' is '" + result.ToString() + "'" + "[Type:" + result.GetType().ToString() + "]");

                    SetVariable(3, result);
                }
            }
            catch (Exception ex)
            {
                AddError("Unable to select earner information (" + ex.Message + ")");
            }
        }

        /// <summary>
        /// FIELD passes up to six resolved tokens to the engine, with tokens 1 and 2 upper-cased.
        /// Missing optional tokens become "", except token 5, which becomes null.
        /// </summary>
        protected void DoField()
        {
            if (CheckParamCount(3, 7))
            {
                engine.DoField(this,
                    GetParamValue(1).ToString().ToUpper(),
                    GetParamValue(2).ToString().ToUpper(),
                    (currentLineParams.Count > 3 ? GetParamValue(3).ToString() : ""),
                    (currentLineParams.Count > 4 ? GetParamValue(4).ToString() : ""),
                    (currentLineParams.Count > 5 ? GetParamValue(5).ToString() : null),
                    (currentLineParams.Count > 6 ? GetParamValue(6).ToString() : "")
                    );
            }
        }

        /// <summary>
        /// INPUT kind prompt target [...]. The run form is shown, and this thread blocks until the
        /// user answers or the run is cancelled. The answer goes to the variable in token 3 and is
        /// also queued to be remembered for this script line.
        /// </summary>
        protected void DoInput()
        {
            object defaultValue = null;

            Dictionary<string, string> mappedValues = null;

            continueObject = null;

            // A remembered answer for this line is taken from the front of its queue. Each pass of
            // a loop therefore gets the next answer given in the earlier run.
            if (inputDefaultsIn.ContainsKey(currentLineNumber) && (inputDefaultsIn[currentLineNumber].Count > 0))
            {
                defaultValue = inputDefaultsIn[currentLineNumber][0];
                inputDefaultsIn[currentLineNumber].RemoveAt(0);
            }

            bool invalid = false;

            switch (GetParamValue(1).ToString().ToUpper())
            {
                case "DATE":
                    if (CheckParamCount(4, 5))
                    {
                        // The script's own default is used only when no remembered answer exists,
                        // so a user's previous answer takes precedence.
                        if (defaultValue == null && currentLineParams.Count > 4)
                        {
                            defaultValue = GetParamValue(4).ToString();
                        }

                        AddDebug("INPUT", "Date selection");

                        runForm.DoDate(GetParamValue(2).ToString(), defaultValue);
                    }
                    else
                    {
                        invalid = true;
                    }
                    break;

                // EARNERSELECT shows one entry per earner, built from a format in token 4. The
                // display text is mapped back to the earner id, which is what gets stored.
                case "EARNERSELECT":
                    if (CheckParamCount(5, 7))
                    {
                        if (defaultValue == null && currentLineParams.Count > 5)
                        {
                            defaultValue = GetParamValue(5).ToString();
                        }


                        IEnumerable<string> li = di.EarnerReferenceList();

                        List<string> outitems = new List<string>();

                        mappedValues = new Dictionary<string, string>();

                        // An optional token 6 adds a first entry that maps to "". This lets the
                        // user pick no earner.
                        if (currentLineParams.Count > 6)
                        {
                            outitems.Add(GetParamValue(6).ToString());
                            mappedValues[GetParamValue(6).ToString()] = "";
                        }

                        string outitem = "";
                        foreach (string id in li)
                        {
                            // Placeholders are %r for the id and %f, %s, %t and %g for fields
                            // fetched per earner. Example: format "%r %s" for id E7 gives "E7 "
                            // followed by that earner's surname. Two earners with the same text
                            // share one map entry, and the later id wins.
                            outitem = GetParamValue(4).ToString();
                            AddDebug("INPUT", "Format is: " + outitem);
                            AddDebug("INPUT", "Earner is: " + id);
                            outitem = outitem.Replace("%r", id);
                            outitem = outitem.Replace("%f", di.EarnerDetails(id, "FIRSTNAME", "").ToString());
                            outitem = outitem.Replace("%s", di.EarnerDetails(id, "SURNAME", "").ToString());
                            outitem = outitem.Replace("%t", di.EarnerDetails(id, "EARNERTYPE", "").ToString());
                            outitem = outitem.Replace("%g", di.EarnerDetails(id, "CROWNCOURTGRADE", "").ToString());
                            AddDebug("INPUT", "Transformed Format is: " + outitem);
                            outitems.Add(outitem);
                            mappedValues[outitem] = id;
                        }

                        AddDebug("INPUT", "Earner selection");

                        runForm.DoSelect(GetParamValue(2).ToString(), defaultValue, outitems, ComboBoxStyle.DropDownList, false);

                    }
                    else
                    {
                        invalid = true;
                    }
                    break;
                case "PARAGRAPH":
                    if (CheckParamCount(4, 6))
                    {
                        if (defaultValue == null && currentLineParams.Count > 4)
                        {
                            defaultValue = GetParamValue(4).ToString();
                        }

                        // -1 is passed when no limit is given or when the limit token is not an
                        // integer.
                        int maxLength = -1;

                        if (currentLineParams.Count > 5)
                        {
                            try
                            {
                                maxLength = Convert.ToInt32(GetParamValue(5));
                            }
                            catch (Exception ex)
                            {
                                AddDebug("INPUT", "Cannot parse para max length: " + ex.Message);
                            }
                        }
                        AddDebug("INPUT", "Paragraph selection");


                        runForm.DoText(GetParamValue(2).ToString(), defaultValue, true, maxLength);
                    }
                    else
                    {
                        invalid = true;
                    }
                    break;
                case "SELECTEDIT":
                    if (CheckParamCount(5, 6))
                    {
                        if (defaultValue == null && currentLineParams.Count > 5)
                        {
                            defaultValue = GetParamValue(5).ToString();
                        }

                        AddDebug("INPUT", "Dropdown edit selection");

                        // The three SELECT forms differ only in the combo style and the last flag.
                        // SELECTEDIT allows typed text; SELECTINDEX and SELECTITEM use a fixed
                        // list. Items come from a "|" separated token 4.
                        runForm.DoSelect(GetParamValue(2).ToString(), defaultValue, GetItems(GetParamValue(4).ToString()), ComboBoxStyle.DropDown, false);
                    }
                    else
                    {
                        invalid = true;
                    }
                    break;
                case "SELECTINDEX":
                    if (CheckParamCount(5, 6))
                    {
                        if (defaultValue == null && currentLineParams.Count > 5)
                        {
                            defaultValue = GetParamValue(5).ToString();
                        }

                        AddDebug("INPUT", "Dropdown list by index selection");

                        runForm.DoSelect(GetParamValue(2).ToString(), defaultValue, GetItems(GetParamValue(4).ToString()), ComboBoxStyle.DropDownList, true);
                    }
                    else
                    {
                        invalid = true;
                    }
                    break;
                case "SELECTITEM":
                    if (CheckParamCount(5, 6))
                    {
                        if (defaultValue == null && currentLineParams.Count > 5)
                        {
                            defaultValue = GetParamValue(5).ToString();
                        }

                        AddDebug("INPUT", "Dropdown list by item selection");

                        runForm.DoSelect(GetParamValue(2).ToString(), defaultValue, GetItems(GetParamValue(4).ToString()), ComboBoxStyle.DropDownList, false);
                    }
                    else
                    {
                        invalid = true;
                    }
                    break;
                case "TEXT":
                    if (CheckParamCount(4, 6))
                    {
                        if (defaultValue == null && currentLineParams.Count > 4)
                        {
                            defaultValue = GetParamValue(4).ToString();
                        }

                        int maxLength = -1;

                        if (currentLineParams.Count > 5)
                        {
                            try
                            {
                                maxLength = Convert.ToInt32(GetParamValue(5));
                            }
                            catch (Exception ex)
                            {
                                AddDebug("INPUT", "Cannot parse text max length: " + ex.Message);
                            }
                        }

                        AddDebug("INPUT", "Text selection");

                        runForm.DoText(GetParamValue(2).ToString(), defaultValue, false, maxLength);
                    }
                    else
                    {
                        invalid = true;
                    }
                    break;

                default:
                    AddError("Unknown command");
                    // An unknown INPUT kind or a wrong count skips the wait. continueObject stays
                    // null, so no variable is set.
                    invalid = true;
                    break;
            }

            if (!invalid)
            {
                // Blocks until Continue or Cancel. After a cancel, continueObject is still null
                // and the main loop breaks at its next poll.
                WaitHandle.WaitAny(new WaitHandle[] { continueEvent, cancelEvent });
                continueEvent.Reset();
            }
            else
            {
                Trace.WriteLine("PDF Script param count error");
            }

            // An empty list is created even when nothing is answered, so this line still appears
            // in the output map.
            if (!inputDefaultsOut.ContainsKey(currentLineNumber))
            {
                inputDefaultsOut[currentLineNumber] = new List<string>();
            }

            if (continueObject != null)
            {

                // For EARNERSELECT the chosen display text must be one of the mapped entries. A
                // typed or remembered text that matches none is an error.
                if (mappedValues != null)
                {
                    if (mappedValues.ContainsKey(continueObject.ToString()))
                    {
                        AddDebug("INPUT", "Mapping based selection result: Map[" + mappedValues + "] = " + mappedValues[continueObject.ToString()]);
                        SetVariable(3, mappedValues[continueObject.ToString()]);
                    }
                    else
                    {
                        AddError("Unable to determine the selected item mapping");
                    }
                }
                else
                {
                    AddDebug("INPUT", "Selection result ' is '" + continueObject.ToString() + "'" + "[Type:" + continueObject.GetType().ToString() + "]");
                    SetVariable(3, continueObject);
                }


                // The display text is remembered, not the mapped id, because the next run offers
                // it as the default selection.
                inputDefaultsOut[currentLineNumber].Add(continueObject.ToString());
            }

        }

        /// <summary>
        /// MESSAGE text. The message is shown, and the thread blocks until Continue or Cancel just
        /// as it does for a prompt.
        /// </summary>
        protected void DoMessage()
        {
            if (CheckParamCount(2, 2))
            {
                string message = GetParamValue(1).ToString();

                AddDebug("MESSAGE", "Showing message" + message);

                runForm.DoMessage(message);

                WaitHandle.WaitAny(new WaitHandle[] { continueEvent, cancelEvent });
                continueEvent.Reset();
            }
        }

        /// <summary>
        /// SUPPLIER key target [field]. It accepts up to five tokens, but only tokens 1 to 3 are
        /// read.
        /// </summary>
        protected void DoSupplier()
        {
            try
            {
                if (CheckParamCount(3, 5))
                {
                    string field = "";

                    if (currentLineParams.Count > 3)
                    {
                        field = GetParamValue(3).ToString();
                    }

                    string key = GetParamValue(1).ToString();

                    object result = di.SupplierDetails(key, field);

                    AddDebug("SUPPIER", "Supplier result for '" + key + "' is '" + result.ToString() + "'" + "[Type:" + result.GetType().ToString() + "]");

                    SetVariable(2, result);
                }
            }
            catch (Exception ex)
            {
                AddError("Unable to select supplier information (" + ex.Message + ")");
            }
        }

        /// <summary>
        /// TIMERECORD GET selects records by class and type of work. TIMERECORD NEXT fetches them
        /// one at a time into a variable.
        /// </summary>
        protected void DoTimeRecord()
        {
            switch (GetParamValue(1).ToString().ToUpper())
            {
                case "GET":
                    if (CheckParamCount(2, 4))
                    {
                        try
                        {
                            var classOfWork = ClassOfWork.Unknown;
                            if (currentLineParams.Count > 2)
                            {
                                // The optional class token is parsed without regard to case. An
                                // unknown name throws and is reported by the catch below.
                                classOfWork = (ClassOfWork)
                                    Enum.Parse(typeof(ClassOfWork), GetParamValue(2).ToString(), true);
                            }
                            AddDebug("TIME", "Selecting class of work: " + classOfWork.ToString());

                            // Each letter in token 3 adds a flag: P preparation, D advocacy, T
                            // attendance, W waiting, N travel, C disbursement. Example: "pt" gives
                            // Preparation|Attendance. With no token 3 the type stays Unknown.
                            var test = currentLineParams.Count > 3 ? GetParamValue(3).ToString().ToUpper() : "";
                            var typeOfWork = TypeOfWork.Unknown;

                            if (currentLineParams.Count > 2)
                            {
                                if (test.Contains("P"))
                                {
                                    AddDebug("TIME", "Selecting type of work: " + typeOfWork.ToString());
                                    typeOfWork = typeOfWork | TypeOfWork.Preparation;
                                }

                                if (test.Contains("D"))
                                {
                                    AddDebug("TIME", "Selecting type of work: " + typeOfWork.ToString());
                                    typeOfWork = typeOfWork | TypeOfWork.Advocacy;
                                }

                                if (test.Contains("T"))
                                {
                                    AddDebug("TIME", "Selecting type of work: " + typeOfWork.ToString());
                                    typeOfWork = typeOfWork | TypeOfWork.Attendance;
                                }

                                if (test.Contains("W"))
                                {
                                    AddDebug("TIME", "Selecting type of work: " + typeOfWork.ToString());
                                    typeOfWork = typeOfWork | TypeOfWork.Waiting;
                                }

                                if (test.Contains("N"))
                                {
                                    AddDebug("TIME", "Selecting type of work: " + typeOfWork.ToString());
                                    typeOfWork = typeOfWork | TypeOfWork.Travel;
                                }

                                if (test.Contains("C"))
                                {
                                    AddDebug("TIME", "Selecting type of work: " + typeOfWork.ToString());
                                    typeOfWork = typeOfWork | TypeOfWork.Disbursement;
                                }
                            }


                            di.TimeRecordsGet(classOfWork, typeOfWork);
                        }
                        catch
                        {
                            AddError("Unable to parse class of work");
                        }
                    }
                    break;

                case "NEXT":
                    if (CheckParamCount(3, 3))
                    {
                        Dictionary<string, object> timeRecord = di.TimeRecordsNext();



                        // The raw token is used, not its resolved value, so the record is always
                        // stored under the literal name written in the script.
                        string variableName = currentLineParams[2].ToUpper();

                        AddDebug("TIME", "Accessing next time record");

                        if (timeRecord != null)
                        {
                            AddDebug("TIME", "A record is present");

                            // The record's own dictionary becomes the variable, so the fields
                            // added by FillAdditionalTimeFields afterwards are readable as
                            // NAME[FIELD]. Setting "" to "TRUE" lets a loop test the bare name.
                            variables[variableName] = timeRecord;
                            variables[variableName][""] = "TRUE";
                            if (debugTypeList.Contains("TIME") || debugTypeList.Contains("ALL"))
                            {
                                AddDebug("TIME", "Adding timeRecord to: " + variableName);
                                foreach (string subkey in variables[variableName].Keys)
                                {
                                    AddDebug("TIME", "    " + subkey + " = " + variables[variableName][subkey] +
                                                   "[Type:" + variables[variableName][subkey].GetType().ToString() + "]");
                                }
                            }
                            FillAdditionalTimeFields(timeRecord);
                        }
                        else
                        {
                            AddDebug("TIME", "The end of the record list has been reached");
                            // At the end the variable is replaced by a map holding only "" =
                            // "FALSE". A loop such as WHILE REC == TRUE then stops, and no old
                            // fields remain.
                            variables[variableName] = new Dictionary<string, object>();
                            variables[variableName][""] = "FALSE";
                            AddDebug("TIME", "No timeRecord for: " + variableName);
                        }
                    }
                    break;
                default:
                    AddError("Unknown command");
                    break;
            }
        }

        /// <summary>
        /// VAR sub-command target value... Each sub-command reads and writes the variable named by
        /// token 2.
        /// </summary>
        protected void DoVar()
        {
            switch (GetParamValue(1).ToString().ToUpper())
            {
                case "ADD":
                    if (CheckParamCount(4, 6))
                    {
                        // ADD appends the value, optionally after Format with format token 4 and
                        // type token 5, to the current text of token 2.
                        object pvalue = GetParamValue(3);

                        if (currentLineParams.Count > 4)
                        {
                            AddDebug("VAR", "Adding formatted value '" + pvalue + "'");
                            pvalue = Format(pvalue, GetParamValue(4).ToString(), currentLineParams.Count > 5 ? GetParamValue(5).ToString() : "");
                        }
                        else
                        {
                            AddDebug("VAR", "Adding non-formatted value '" + pvalue + "'" + "[Type:" + pvalue.GetType().ToString() + "]");
                        }

                        // If the target is not yet a variable, GetValue returns the token text
                        // itself. Appending to an undefined X therefore starts from "X".
                        string v = GetParamValue(2).ToString();

                        v += pvalue.ToString();

                        AddDebug("VAR", "Add result = '" + v + "'");

                        SetVariable(2, v);
                    }
                    break;
                case "ADDLINE":
                    if (CheckParamCount(4, 6))
                    {
                        object pvalue = GetParamValue(3);

                        if (currentLineParams.Count > 4)
                        {
                            AddDebug("VAR", "Addline formatted value '" + pvalue + "'");
                            pvalue = Format(pvalue, GetParamValue(4).ToString(), currentLineParams.Count > 5 ? GetParamValue(5).ToString() : "");
                        }
                        else
                        {
                            AddDebug("VAR", "AddLine non-formatted value '" + pvalue + "'" + "[Type:" + pvalue.GetType().ToString() + "]");
                        }

                        StringBuilder sb = new StringBuilder(GetParamValue(2).ToString());

                        // AppendLine inserts the environment newline between the old text and the
                        // new value. The debug line shows it as \r\n.
                        sb.AppendLine();
                        sb.Append(pvalue.ToString());

                        string t = sb.ToString();

                        AddDebug("VAR", t.Replace("\r\n", "\\r\\n"));

                        SetVariable(2, t);
                    }
                    break;
                case "LENGTH":
                    if (CheckParamCount(4, 4))
                    {
                        string s1 = GetParamValue(3).ToString();

                        int ilength = s1.Length;
                        AddDebug("VAR", "String length of '" + s1 + "' is" + ilength);

                        // Stored as a double so the result can feed CALCULATE and numeric
                        // comparisons directly.
                        SetVariable(2, Convert.ToDouble(ilength));
                    }
                    break;
                case "INDEXOF":
                    if (CheckParamCount(5, 5))
                    {
                        string s1 = GetParamValue(3).ToString();
                        string s2 = GetParamValue(4).ToString();

                        // Ordinal-culture rules do not apply here: IndexOf(string) uses the
                        // current culture. A missing substring gives -1, stored as -1.0.
                        int ilength = s1.IndexOf(s2);
                        AddDebug("VAR", "The index of '" + s2 + "' in '" + s1 + "' is " + ilength);

                        SetVariable(2, Convert.ToDouble(ilength));
                    }
                    break;
                case "REPLACE":
                    if (CheckParamCount(6, 6))
                    {
                        string s1 = GetParamValue(3).ToString();
                        string s2 = GetParamValue(4).ToString();
                        string s3 = GetParamValue(5).ToString();

                        AddDebug("VAR", "The replace in '" + s1 + "' old '" + s2 + "' new '" + s3 + "'");

                        SetVariable(2, s1.Replace(s2, s3));
                    }
                    break;
                case "SET":
                    if (CheckParamCount(4, 6))
                    {
                        object pvalue = GetParamValue(3);
                        
                        if (currentLineParams.Count > 4)
                        {
                            AddDebug("VAR", "Setting formatted value '" + pvalue + "'");
                            pvalue = Format(pvalue, GetParamValue(4).ToString(), currentLineParams.Count > 5 ? GetParamValue(5).ToString() : "");
                        }
                        else
                        {
                            AddDebug("VAR", "Setting non-formatted value '" + pvalue + "'" + "[Type:" + pvalue.GetType().ToString() + "]");
                        }

                        SetVariable(2, pvalue);
                    }
                    break;
                case "SUBSTRING":
                    if (CheckParamCount(5, 6))
                    {
                        string v = GetParamValue(3).ToString();
                        // A start or length outside the string makes Substring throw. DoVar has no
                        // catch, so the exception ends the whole run through Run's outer handler.
                        int istart = Convert.ToInt32(GetParamValue(4));
                        if (currentLineParams.Count == 5)
                        {
                            AddDebug("VAR", "Substring from index " + istart + " from '" + v + "'");
                            SetVariable(2, v.Substring(istart));
                        }
                        else
                        {
                            int ilen = Convert.ToInt32(GetParamValue(5));
                            AddDebug("VAR", "Substring from index " + istart + " of length" + ilen + " from '" + v + "'");
                            SetVariable(2, v.Substring(istart, ilen));
                        }
                    }
                    break;
                case "TOLOWER":
                    if (CheckParamCount(3, 3))
                    {
                        // These sub-commands read and overwrite the same variable named by token
                        // 2.
                        object v = GetParamValue(2);
                        SetVariable(2, v.ToString().ToLower());
                    }
                    break;
                case "TOUPPER":
                    if (CheckParamCount(3, 3))
                    {
                        object v = GetParamValue(2);
                        SetVariable(2, v.ToString().ToUpper());
                    }
                    break;
                case "TRIM":
                    if (CheckParamCount(3, 3))
                    {
                        object v = GetParamValue(2);
                        SetVariable(2, v.ToString().Trim());
                    }
                    break;
                case "TRIMSTART":
                    if (CheckParamCount(3, 3))
                    {
                        object v = GetParamValue(2);
                        SetVariable(2, v.ToString().TrimStart());
                    }
                    break;
                case "TRIMEND":
                    if (CheckParamCount(3, 3))
                    {
                        object v = GetParamValue(2);
                        SetVariable(2, v.ToString().TrimEnd());
                    }
                    break;

                default:
                    AddError("Unknown command");
                    break;
            }
        }

        /// <summary>
        /// VAT target [date]. Stores a rate in token 1 for the given date, or for now when no date
        /// is given. The cutoffs are tested from the latest to the earliest, so the last test that
        /// matches sets the rate. A date before the earliest cutoff passes all three tests and ends
        /// at 0.175.
        /// </summary>
        protected void DoVat()
        {
            DateTime dt = DateTime.Now;
            double dr = 0.2;


            // A wrong count records an error but still stores the rate for the current date. The
            // date is converted with Convert.ToDateTime, which throws on text it cannot parse.
            if (CheckParamCount(2, 3) && currentLineParams.Count > 2)
            {
                dt = Convert.ToDateTime(GetParamValue(2));
            }

            if (dt < new DateTime(2011, 1, 4))
            {
                dr = 0.175;
            }
            if (dt < new DateTime(2010, 1, 1))
            {
                dr = 0.15;
            }
            if (dt < new DateTime(2008, 12, 1))
            {
                dr = 0.175;
            }

            SetVariable(1, dr);
        }

        /// <summary>
        /// Evaluates the condition on the current IF, ELSEIF or WHILE line as left operator right.
        /// It returns Yes or No, and No on any error, which also stops the run.
        /// </summary>
        protected RunType CheckLogic()
        {
            AddDebug("LOGIC", "In CheckLogic");
            RunType result = RunType.No;

            if (CheckParamCount(4, 6))
            {
                object left = GetParamValue(1);
                string oper = GetParamValue(2).ToString().ToUpper();

                // INRANGE needs six tokens (x INRANGE a TO b); every other operator needs exactly
                // four.
                if ((Convert.ToString(oper) == "INRANGE" && currentLineParams.Count != 6) || (Convert.ToString(oper) != "INRANGE" && currentLineParams.Count != 4))
                {
                    AddError("Invalid logical statement");
                }
                else
                {

                    // right holds the resolved tokens after the operator: one value normally, or
                    // a, TO and b for INRANGE.
                    object[] right = new object[currentLineParams.Count - 3];
                    for (int i = 0; i < currentLineParams.Count - 3; i++)
                        right[i] = GetParamValue(i + 3);


                    // If either side is a DateTime the other is converted to one. This happens
                    // outside the try, so unparseable text here ends the run through Run's
                    // handler.
                    if (left.GetType() == typeof(DateTime))
                    {
                        right[0] = Convert.ToDateTime(right[0]);
                    }
                    else if (right[0].GetType() == typeof(DateTime))
                    {
                        left = Convert.ToDateTime(left);
                    }

                    try
                    {

                        if (oper == "CONTAINSKEY" || oper == "NOTCONTAINSKEY")
                            AddDebug("LOGIC", "Logical Test: variable " + currentLineParams[1].ToUpper() + " " + oper + " " + right[0]);
                        else if (oper == "INRANGE")
                            AddDebug("LOGIC", "Logical Test: " + left + " " + oper + " " + right[0] + "TO" + right[1]);
                        else
                            AddDebug("LOGIC", "Logical Test: " + left + " " + oper + " " + right[0]);



                        switch (oper)
                        {
                            // Equality is a string comparison without regard to case, so "yes" ==
                            // "YES" is Yes. Numbers are compared as text here, so 1 == 1.0 is No.
                            case "==":
                                result = (left.ToString().ToUpper() == right[0].ToString().ToUpper() ? RunType.Yes : RunType.No);
                                break;
                            case "!=":
                                result = (left.ToString().ToUpper() != right[0].ToString().ToUpper() ? RunType.Yes : RunType.No);
                                break;
                            case "<":
                                if (left.GetType() == typeof(DateTime))
                                {
                                    result = (Convert.ToDateTime(left) < Convert.ToDateTime(right[0]) ? RunType.Yes : RunType.No);
                                }
                                else
                                {
                                    // Ordering operators compare as doubles unless the left side
                                    // is a date. Example: 10 < 9 is No, whereas a text comparison
                                    // would have said Yes.
                                    result = (Convert.ToDouble(left) < Convert.ToDouble(right[0]) ? RunType.Yes : RunType.No);
                                }
                                break;
                            case ">":
                                if (left.GetType() == typeof(DateTime))
                                {
                                    result = (Convert.ToDateTime(left) > Convert.ToDateTime(right[0]) ? RunType.Yes : RunType.No);
                                }
                                else
                                {
                                    result = (Convert.ToDouble(left) > Convert.ToDouble(right[0]) ? RunType.Yes : RunType.No);
                                }
                                break;
                            case "<=":
                                if (left.GetType() == typeof(DateTime))
                                {
                                    result = (Convert.ToDateTime(left) <= Convert.ToDateTime(right[0]) ? RunType.Yes : RunType.No);
                                }
                                else
                                {
                                    result = (Convert.ToDouble(left) <= Convert.ToDouble(right[0]) ? RunType.Yes : RunType.No);
                                }
                                break;
                            case ">=":
                                if (left.GetType() == typeof(DateTime))
                                {
                                    result = (Convert.ToDateTime(left) >= Convert.ToDateTime(right[0]) ? RunType.Yes : RunType.No);
                                }
                                else
                                {
                                    result = (Convert.ToDouble(left) >= Convert.ToDouble(right[0]) ? RunType.Yes : RunType.No);
                                }
                                break;
                            case "CONTAINS":
                                result = (left.ToString().ToUpper().Contains(right[0].ToString().ToUpper()) ? RunType.Yes : RunType.No);
                                break;
                            case "LONGERTHAN":
                                result = (left.ToString().Length > Convert.ToInt32(right[0]) ? RunType.Yes : RunType.No);
                                break;
                            case "CONTAINSKEY":
                                // The key tests use the raw variable name from token 1, not its
                                // value, and look for the upper-cased key in that variable's map.
                                result = (variables.ContainsKey(currentLineParams[1].ToUpper()) && variables[currentLineParams[1].ToUpper()].ContainsKey(right[0].ToString().ToUpper()) ? RunType.Yes : RunType.No);
                                break;
                            case "NOTCONTAINSKEY":
                                result = (variables.ContainsKey(currentLineParams[1].ToUpper()) && variables[currentLineParams[1].ToUpper()].ContainsKey(right[0].ToString().ToUpper()) ? RunType.No : RunType.Yes);
                                break;
                            case "INRANGE":
                                if (currentLineParams.Count < 6 || right[1].ToString().ToUpper() != "TO")
                                {
                                    AddError("Incorrectly formed 'INRANGE' statement. This should be in the form 'IF x INRANGE a TO b'");
                                }
                                else
                                {

                                    try
                                    {
                                        // The bounds may come in either order. Example: 5 INRANGE
                                        // 10 TO 1 checks 1 ≤ 5 ≤ 10 and gives Yes. Both ends are
                                        // inclusive.
                                        double l = Convert.ToDouble(left);
                                        double r0 = Convert.ToDouble(right[0]);
                                        double r1 = Convert.ToDouble(right[2]);

                                        if (r0 < r1)
                                        {
                                            result = (l >= r0 && l <= r1 ? RunType.Yes : RunType.No);
                                        }
                                        else
                                        {
                                            result = (l >= r1 && l <= r0 ? RunType.Yes : RunType.No);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        AddError("Unable to convert on of the parameters to a number");
                                        Trace.WriteLine("Unable to convert on of the parameters to a number: " + ex.Message);
                                    }
                                }
                                break;
                            default:
                                AddError("Unknown logical operator: " + oper);
                                break;
                        }


                    }
                    catch
                    {
                        AddError("Unable to apply logical operator to the items");
                    }


                }
            }
            AddDebug("LOGIC", "LogicCheck returned: " + result.ToString());

            return result;
        }

        /// <summary>
        /// Counts include the command word. Example: "VAR SET X 5" is four tokens, so
        /// CheckParamCount(4, 6) passes. On failure it records the error itself and returns false.
        /// </summary>
        protected bool CheckParamCount(int min, int max)
        {
            if (currentLineParams.Count < min)
            {
                AddError("Too few parameters, " + min + " expected");
                return false;
            }
            if (currentLineParams.Count > max)
            {
                AddError("Too many parameters, " + max + " expected");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Splits on "|" and keeps empty pieces. Example: "a|b|" gives "a", "b" and "". With no "|"
        /// the whole string is the only item.
        /// </summary>
        protected IEnumerable<string> GetItems(string items)
        {
            List<string> li = new List<string>();

            try
            {
                int index;
                while ((index = items.IndexOf("|")) >= 0)
                {
                    string temp = items.Substring(0, index);
                    AddDebug("INPUT", "List item '" + temp + "'");
                    li.Add(temp);
                    items = items.Substring(index + 1);
                }

                AddDebug("INPUT", "List item '" + items + "'");
                li.Add(items);
            }
            catch (Exception ex)
            {
                AddDebug("INPUT", "Cannot parse '|' separated item list: " + ex.Message);
            }

            return li;
        }

        /// <summary>
        /// Adds derived fields to a time-record dictionary in place: TIMETAKEN, TYPEOFWORK, VALUE,
        /// PARSEDCOMMENT, and any tags found in COMMENT. Any missing field throws into the catch,
        /// which keeps the fields set so far and adds no others.
        /// </summary>
        protected void FillAdditionalTimeFields(Dictionary<string, object> data)
        {
            try
            {
                // The minutes are left-padded to two digits. Example: hours 1 and minutes 5 give
                // "1:05".
                string s = data["TIMETAKENMIN"].ToString();
                while (s.Length < 2)
                {
                    s = "0" + s;
                }
                s = ":" + s;
                s = data["TIMETAKENHR"] + s;

                data["TIMETAKEN"] = s;

                AddDebug("TIME", "data[TIMETAKEN] = " + data["TIMETAKEN"]);

                // PREPARATION is the fallback when no phrase in the cost description matches.
                data["TYPEOFWORK"] = "PREPARATION";

                s = data["COSTDESCRIPTION"].ToString().ToUpper();
                // The tests run in order and the first match wins. "TRAVEL OTHER" must be tested
                // before "TRAVEL", and "NOT INCLUDING VAT" before "INCLUDING VAT", because the
                // shorter phrase is contained in the longer.
                if (s.Contains("PREPARATION"))
                {
                    data["TYPEOFWORK"] = "PREPARATION";
                }
                else if (s.Contains("ATTENDANCE") || s.Contains("ATTENDING"))
                {
                    data["TYPEOFWORK"] = "ATTENDANCE";
                }
                else if (s.Contains("ADVOCACY"))
                {
                    data["TYPEOFWORK"] = "ADVOCACY";
                }
                else if (s.Contains("WAITING"))
                {
                    data["TYPEOFWORK"] = "WAITING";
                }
                else if (s.Contains("TRAVEL OTHER"))
                {
                    data["TYPEOFWORK"] = "DISBTRAVEL";
                }
                else if (s.Contains("TRAVEL"))
                {
                    data["TYPEOFWORK"] = "TRAVEL";
                }
                else if (s.Contains("LETTER"))
                {
                    data["TYPEOFWORK"] = "LETTER";
                }
                else if (s.Contains("TELEPHONE"))
                {
                    data["TYPEOFWORK"] = "TELEPHONE";
                }
                else if (s.Contains("MILEAGE"))
                {
                    data["TYPEOFWORK"] = "MILEAGE";
                }
                else if (s.Contains("NOT INCLUDING VAT"))
                {
                    data["TYPEOFWORK"] = "DISBNOTINTVAT";
                }
                else if (s.Contains("INCLUDING VAT"))
                {
                    data["TYPEOFWORK"] = "DISBINVCAT";
                }
                else if (s.Contains("NOT SUBJECT TO VAT"))
                {
                    data["TYPEOFWORK"] = "DISBNSVAT";
                }


                AddDebug("TIME", "data[TYPEOFWORK] = " + data["TYPEOFWORK"]);

                double v = 0.0;

                // The value is mileage times rate for MILEAGE, the cost for any type containing
                // "DISB", the rate itself for fixed-fee records, and otherwise time times the
                // hourly rate.
                if (data["TYPEOFWORK"].ToString() == "MILEAGE")
                {
                    AddDebug("TIME", "data[MILEAGE] = " + data["MILEAGE"]);
                    AddDebug("TIME", "data[RATE] = " + data["RATE"]);
                    v = Convert.ToDouble(data["MILEAGE"]) * Convert.ToDouble(data["RATE"]);
                }
                else if (data["TYPEOFWORK"].ToString().Contains("DISB"))
                {
                    AddDebug("TIME", "data[COST] = " + data["COST"]);
                    v = Convert.ToDouble(data["COST"]);
                }
                else if (Convert.ToBoolean(data["FIXEDFEE"]))
                {
                    v = Convert.ToDouble(data["RATE"]);
                }
                else
                {
                    AddDebug("TIME", "data[TIMETAKENHR] = " + data["TIMETAKENHR"]);
                    AddDebug("TIME", "data[TIMETAKENHR] = " + data["TIMETAKENHR"]);
                    AddDebug("TIME", "data[RATE] = " + data["RATE"]);
                    double h = Convert.ToDouble(data["TIMETAKENHR"]);
                    double m = Convert.ToDouble(data["TIMETAKENMIN"]);
                    // Example: 1 hour 30 minutes at rate 60 gives 60 + 30 × 1 = 90, stored as
                    // "90.00" by the N2 format. N2 follows the current culture's separators.
                    v = (h * Convert.ToDouble(data["RATE"])) + (m * (Convert.ToDouble(data["RATE"]) / 60));
                }

                data["VALUE"] = v.ToString("N2");

                AddDebug("TIME", "data[VALUE] = " + data["VALUE"]);

                // Bracketed tags in COMMENT become fields. "[KEY: value]" sets KEY to the trimmed
                // value, and "[FLAG]" sets FLAG to "TRUE". A tag whose key matches an existing
                // field replaces it. Example: "[ROOM: 4] Met" sets ROOM to "4" and leaves "Met" as
                // the parsed comment.
                string str = data["COMMENT"].ToString();

                int start;
                while ((start = str.IndexOf('[')) >= 0)
                {
                    int end = str.IndexOf(']', start);
                    // An empty "[]" or a "[" with no later "]" stops tag parsing, and the rest of
                    // the text stays in the comment as is.
                    if (end > start + 1)
                    {
                        string val = str.Substring(start + 1, end - start - 1);
                        val = val.Trim();

                        int sep;
                        if ((sep = val.IndexOf(':')) > 0)
                        {
                            string key = val.Substring(0, sep);
                            string restVal = sep < val.Length - 1 ? val.Substring(sep + 1) : "";

                            data[key.Trim().ToUpper()] = restVal.Trim();
                        }
                        else
                        {
                            val = val.Replace(":", "").Trim();
                            data[val.ToUpper()] = "TRUE";
                        }

                        // The tag is cut out and the text on each side is trimmed where they meet,
                        // so the loop then finds the next "[" in the shortened string.
                        str = (start > 0 ? str.Substring(0, start).TrimEnd() : "") + (end < str.Length - 1 ? str.Substring(end + 1).TrimStart() : "");
                    }
                    else
                    {
                        break;
                    }
                }

                data["PARSEDCOMMENT"] = str;
            }
            catch (Exception ex)
            {
                AddDebug("TIME", "FillAdditionalTimeFields error: " + ex.Message);

            }
        }

        /// <summary>
        /// Resolves a token of the current line through GetValue. An index past the token count
        /// throws, which is why handlers check the count first.
        /// </summary>
        protected object GetParamValue(int paramIndex)
        {
            return GetValue(currentLineParams[paramIndex], 0);
        }

        /// <summary>
        /// Resolves a token. A bare name that is a variable gives its "" value. NAME[INNER] gives
        /// the sub-key found by resolving INNER and upper-casing it. Anything else comes back
        /// unchanged as the original object. Example: with T = {"" : "TRUE", "COST" : "12"},
        /// "t[cost]" resolves "cost" to itself, upper-cases it and returns "12".
        /// </summary>
        protected object GetValue(object from, int level = 0)
        {
            object result = "";

            AddDebug("GET", "L" + level + " Value '" + from + "'" + "[Type:" + from.GetType().ToString() + "]");

            string pstring = from.ToString();

            int split = pstring.IndexOf("[");

            // A "[" at position 0 does not count as an index, so such text is returned as a plain
            // literal.
            if (split > 0)
            {
                string k = pstring.Substring(0, split).ToUpper();
                if (variables.ContainsKey(k))
                {
                    if (pstring.LastIndexOf("]") == pstring.Length - 1)
                    {
                        string n = pstring.Substring(split + 1, pstring.Length - (split + 2));


                        AddDebug("GET", "L" + level + " Recursive key search for '" + n + "'");

                        // The inner text is resolved recursively. If COST were itself a variable,
                        // its value would be used as the sub-key instead of the word COST.
                        n = GetValue(n, level + 1).ToString().ToUpper();

                        AddDebug("GET", "L" + level + " Recursive key result is '" + n + "'");


                        if (variables[k].ContainsKey(n))
                        {
                            result = variables[k][n];
                            AddDebug("GET", "L" + level + " Complex Variable:" + k + "[" + n + "] with value '" + result + "'" + "[Type:" + result.GetType().ToString() + "]");
                        }
                        else
                        {
                            // A known variable with an unknown sub-key returns the whole original
                            // token, not an empty value.
                            result = from;
                            AddDebug("GET", "L" + level + " Static value ('[" + n + "]' is not a recognised key) with value '" + result + "'" + "[Type:" + result.GetType().ToString() + "]");
                        }
                    }
                    else
                    {
                        result = from;
                        AddDebug("GET", "L" + level + " Static value (leading '[' but no ']' to indicate a variable index) with value '" + result + "'" + "[Type:" + result.GetType().ToString() + "]");
                    }
                }
                else
                {
                    result = from;
                    AddDebug("GET", "L" + level + " Static value (non-variable name before [...]) with value '" + result + "'" + "[Type:" + result.GetType().ToString() + "]");
                }
            }
            else
            {
                string n = pstring.ToUpper();

                if (variables.ContainsKey(n))
                {
                    // A bare variable name returns its "" entry. SetVariable and TIMERECORD NEXT
                    // both create that entry for every variable they make.
                    result = variables[n][""];
                    AddDebug("GET", "L" + level + " The value of variable name '" + n + "'[] with value '" + result + "'" + "[Type:" + result.GetType().ToString() + "]");
                }
                else
                {
                    result = from;
                    AddDebug("GET", "L" + level + " Static string with value '" + result + "'" + "[Type:" + result.GetType().ToString() + "]");
                }
            }

            return result;
        }

        protected void ReadDefaultInputs()
        {
            try
            {
                // Expects <defaults><items><item><line>n</line><value>v</value></item>…, as
                // written by WriteDefaultInputs. Repeated line numbers are queued in file order.
                if (File.Exists(basePath + "\\" + defaultsFileName))
                {
                    XmlDocument xd = new XmlDocument();
                    // With no resolver, external DTDs or entities named in the file are not
                    // fetched while loading.
                    xd.XmlResolver = null;
                    xd.Load(basePath + "\\" + defaultsFileName);


                    XElement data = XElement.Load(new XmlNodeReader(xd));

                    int line;
                    string value;

                    foreach (XElement items in data.Elements("items"))
                    {
                        foreach (XElement item in items.Elements("item"))
                        {
                            line = Convert.ToInt32(item.Element("line").Value);
                            value = item.Element("value").Value;

                            if (!inputDefaultsIn.ContainsKey(line))
                            {
                                inputDefaultsIn[line] = new List<string>();
                            }

                            inputDefaultsIn[line].Add(value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A missing or unreadable file only writes a debug line. The run goes on with no
                // remembered defaults.
                AddDebug("MAIN", "Unable to load default inputs: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes every answer gathered this run, grouped by line index and in the order given,
        /// replacing the whole file. Lines that got no answers this run lose their saved answers.
        /// </summary>
        protected void WriteDefaultInputs()
        {
            try
            {
                XElement data = new XElement("defaults");

                XElement items = new XElement("items");

                data.Add(items);

                foreach (int to in inputDefaultsOut.Keys)
                {
                    while (inputDefaultsOut[to].Count > 0)
                    {

                        XElement item = new XElement("item");

                        XElement line = new XElement("line");
                        line.Value = to.ToString();

                        XElement value = new XElement("value");
                        value.Value = inputDefaultsOut[to][0];
                        // Each queue is drained as it is written, so inputDefaultsOut is empty
                        // afterwards.
                        inputDefaultsOut[to].RemoveAt(0);

                        item.Add(line);
                        item.Add(value);

                        items.Add(item);
                    }
                }

                XmlDocument xd = new XmlDocument();
                xd.LoadXml(data.ToString());
                xd.Save(basePath + "\\" + defaultsFileName);
            }
            catch (Exception ex)
            {
                AddDebug("MAIN", "Unable to save default inputs: " + ex.Message);
            }

        }

        /// <summary>
        /// Shows an input form modally at a manually set position. Cancelling it records "User
        /// Cancelled" as an error and returns false.
        /// </summary>
        protected bool RunForm(IInputSelection form)
        {
            form.StartPosition = FormStartPosition.Manual;

            if (form.ShowDialog() == DialogResult.Cancel)
            {
                AddError("User Cancelled");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stores a value under the variable named by a raw token. "NAME[INNER]" writes the sub-key
        /// found by resolving INNER; a plain name writes the "" entry. The name is upper-cased, so
        /// script variables are case-insensitive.
        /// </summary>
        protected void SetVariable(int paramIndex, object value)
        {
            string key = currentLineParams[paramIndex].ToUpper();
            string sub = "";

            AddDebug("SET", " Variable '" + key + "' to '" + value + "'" + "[Type:" + value.GetType().ToString() + "]");


            // A missing trailing "]" records an error, which stops the run after this line. The
            // write below still takes place.
            int split = key.IndexOf("[");
            if (split > 0)
            {
                if (key.LastIndexOf("]") == key.Length - 1)
                {
                    // sub key version
                    sub = GetValue(key.Substring(split + 1, key.Length - (split + 2))).ToString(); // inner will be recursive
                    key = key.Substring(0, split);
                }
                else
                {
                    AddError("Variable key has no trailing ]");
                }
            }
            // A new variable always gets a "" entry, so a bare read of a variable first created
            // through a sub-key gives "".
            if (!variables.ContainsKey(key))
            {
                variables[key] = new Dictionary<string, object>();
                variables[key][""] = "";
            }

            // The value is resolved again through GetValue. A text result equal to a variable's
            // name therefore stores that variable's value instead. Other values, such as doubles,
            // keep their type.
            variables[key][sub] = GetValue(value);

            AddDebug("SET", " Variable '" + key + "'[" + sub + "] to '" + value + "'" + "[Type:" + value.GetType().ToString() + "]");
        }

        /// <summary>
        /// Converts the value according to formatType (DOUBLE, INT, DATETIME or BOOL; anything else
        /// leaves it as is). It then calls the value's ToString(string) with the format. Example:
        /// "3.5" with "N2" and DOUBLE gives "3.50".
        /// </summary>
        public object Format(object value, string format, string formatType)
        {
            object result = value;

            try
            {
                switch (formatType.ToUpper())
                {
                    case "DOUBLE":
                        AddDebug("FORMAT", "Conversion of " + value.GetType().ToString() + " to DOUBLE");
                        try
                        {
                            value = Convert.ToDouble(value);
                        }
                        catch (Exception ex)
                        {
                            AddDebug("FORMAT", "Formatting object of type " + value.GetType().ToString() + "was not a double: " + ex.Message);
                        }
                        break;
                    case "INT":
                        AddDebug("FORMAT", "Conversion of " + value.GetType().ToString() + " to INT");
                        try
                        {
                            value = Convert.ToInt32(value);
                        }
                        catch (Exception ex)
                        {
                            AddDebug("FORMAT", "Formatting object of type " + value.GetType().ToString() + "was not a int: " + ex.Message);
                        }
                        break;
                    case "DATETIME":
                        AddDebug("FORMAT", "Conversion of " + value.GetType().ToString() + " to DATETIME");
                        try
                        {
                            value = Convert.ToDateTime(value);
                        }
                        catch (Exception ex)
                        {
                            AddDebug("FORMAT", "Formatting object of type " + value.GetType().ToString() + "was not a datetime: " + ex.Message);
                        }
                        break;
                    case "BOOL":
                        AddDebug("FORMAT", "Conversion of " + value.GetType().ToString() + " to BOOL");
                        try
                        {
                            value = Convert.ToBoolean(value);
                        }
                        catch (Exception ex)
                        {
                            AddDebug("FORMAT", "Formatting object of type " + value.GetType().ToString() + "was not a bool: " + ex.Message);
                        }
                        break;
                }
                // Only types with a ToString(string) overload are formatted. string and bool have
                // none, so for them the original input is returned unchanged, even after a BOOL
                // conversion.
                System.Reflection.MethodInfo toString = value.GetType().GetMethod("ToString", new Type[] { typeof(string) });
                if (toString != null)
                {
                    result = (string)toString.Invoke(value, new object[] { format });

                    AddDebug("FORMAT", "Formatting object of type " + value.GetType().ToString() + " with '" + format + "' to produce '" + result + "'");
                }
                else
                {
                    AddDebug("FORMAT", "No formatting function available for type " + value.GetType().ToString());
                }

            }
            catch (Exception ex)
            {
                AddError("Problem applying format:" + ex.Message);

            }

            return result;

        }

        /// <summary>
        /// Example: an error at index 4 is labelled "LN005", the one-based line padded to three
        /// digits. Setting Errors also ends the main loop.
        /// </summary>
        public void AddError(string error)
        {
            Errors = true;
            output.Add("ERROR [LN" + (currentLineNumber + 1).ToString("D3") + "]: " + error);
        }

        /// <summary>
        /// A message is kept when its exact category, or "ALL", was enabled by DEBUG. The category
        /// strings passed by each handler are the names the script must use.
        /// </summary>
        public void AddDebug(string type, string message)
        {
            if (debugTypeList.Contains(type) || debugTypeList.Contains("ALL"))
            {
                output.Add("DEBUG " + type + " [LN" + (currentLineNumber + 1).ToString("D3") + "]: " + message);
            }
        }
    }
}
