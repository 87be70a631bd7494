/*
 * Tokenizes, links and interprets a small scripting language with functions, begin/end blocks,
 * if/while, typed variables and calls into UtilFunc and VarStack. Source text goes through
 * InsertSpaces (operator padding, comment removal) and CreateListProgData (whitespace-split
 * tokens). OptimizeL1 then classifies tokens, resolves function names and cross-links begin with
 * end, and OptimizeL2 marks assignments that must run on the SyncObject thread. Execution starts
 * at the function keyword of main: CodeExecutionLoop repeatedly calls ExecuteCommand, whose
 * Process* handlers advance a shared program counter, and nested blocks and calls run in recursive
 * loops that unwind once VarStack.FuncRetValue holds a value or block marker. Expressions are
 * parsed while running, by the recursive chain ProcessCondition, ProcessExpression, GetTerm and
 * GetFactor, and all state is static and shared by every nested loop.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.Cache;
using System.IO.Ports;
using System.Threading;

namespace Pue7
{
    /// <summary>
    /// Static interpreter; ExecuteMath and ExecuteProcedure are the entry points, and since every
    /// field is static, a second script started while one runs would share and overwrite the same
    /// token array, counters and flags.
    /// </summary>
    public class Mathematics
    {
        //=====================================================================================================
        public enum ETokenType
        {
            ettNone = 0,
            ettVariable = 1,
            ettFunctName = 2,
            ettText = 3,
            ettNumber = 4,
            ettString = 5,
            ettSysVariable = 6,
            ettSysFunct = 7,
            ettUtlFunct = 8,
            ettUtlValue = 9,
            /// <summary>
            /// A token written as {...}; GetFactor resolves it through Var.Format every time it is
            /// evaluated.
            /// </summary>
            ettPue7Var = 10,

            /// <summary>
            /// Operator kinds; ettMAssign is a single '=' while ettMEqual is '=='.
            /// </summary>
            ettMPlus = 51,
            ettMMinus = 52,
            ettMMul = 53,
            ettMDiv = 54,
            ettMLeftPar = 55,
            ettMRightPar = 56,
            ettMLogAnd = 57,
            ettMLogOr = 58,
            ettMBinAnd = 59,
            ettMBinOr = 60,
            ettMLess = 61,
            ettMGreater = 62,
            ettMEqual = 63,
            ettMLessEq = 64,
            ettMGreaterEq = 65,
            ettMNotEqual = 66,
            ettMAssign = 67,
            ettMMod = 68,

            /// <summary>
            /// ettKWEol is ';'. ettKWFBegin and ettKWFEnd never come from CheckTokenType;
            /// OptimizeL1 gives them to the begin and end that enclose a function body.
            /// </summary>
            ettKWEol = 100,
            ettKWComma = 101,
            ettKWFunction = 102,
            ettKWBegin = 103,
            ettKWEnd = 104,
            ettKWVar = 105,
            ettKWStr = 106,
            ettKWNum = 107,
            ettKWLeftIPar = 108,
            ettKWRightIPar = 109,
            ettKWFBegin = 110,
            ettKWFEnd = 111,
            ettKWReturn = 112,
            ettKWIf = 113,
            ettKWElse = 114,
            ettKWBreak = 115,
            ettKWContinue = 116,
            ettKWWhile = 117,
            ettKWSleep = 120,
            ettKWDelay = 121,
            ettKWSynchronized = 122,
            /// <summary>
            /// Appended once by CreateListProgData after the last token; executing it sets the
            /// EndOnline marker.
            /// </summary>
            ettKWOnlineEnd = 123,
            ettKWResult = 124,

            ettUnknown = 125,
            ettError = 255
        }

        //=====================================================================================================
        public struct ProgData
        {
            /// <summary>
            /// Token text; OptimizeL1 prefixes variable names with '@' and function names with '$',
            /// and CheckTokenType rewrites true and false to 1 and 0.
            /// </summary>
            public string Code;
            public ETokenType Token;
            /// <summary>
            /// Lookup key from UtilFunc.Instance.GetScriptIndex, passed to the get, set and call
            /// functions for utility and system names.
            /// </summary>
            public string Index;
            /// <summary>
            /// Index of a linked token: a begin and its end point at each other, a function name
            /// points at its function keyword, and a variable points at the '=' that follows it in
            /// its statement.
            /// </summary>
            public int RelatedPC;
            /// <summary>
            /// Number of newlines seen before the token while CreateListProgData scanned the text.
            /// </summary>
            public int ProgLine;
            /// <summary>
            /// Value built at parse time for number and string literals.
            /// </summary>
            public VarItem Value;
            /// <summary>
            /// Set on a literal followed directly by ';', ')' or ',', so ProcessExpression can use
            /// Value without running GetTerm.
            /// </summary>
            public bool IsSimplFctr;
            /// <summary>
            /// On an '=' token it asks the handler to run the statement on the SyncObject thread;
            /// on a function keyword it records that synchronized came before it.
            /// </summary>
            public bool SyncAssign;
        }

        /// <summary>
        /// Program array being parsed or run; every handler indexes it with the program counter.
        /// </summary>
        private static ProgData[] progData = new ProgData[1];
        /// <summary>
        /// Default token (ettNone, null Code) used to fill unused slots when OptimizeL1 appends to
        /// an existing array.
        /// </summary>
        private static ProgData pdEND = new ProgData();
        /// <summary>
        /// Set by OptimizeL1 when an end has no open block; both entry points then return before
        /// running anything.
        /// </summary>
        private static bool parseError = false;
        /// <summary>
        /// Whitespace characters that separate tokens in CreateListProgData.
        /// </summary>
        private static char[] SplitTab = { ' ', '\n', '\t', '\r' };

        /// <summary>
        /// Index of the function keyword of main. OptimizeL1 writes it only when a function named
        /// main is found, so otherwise the earlier value stays.
        /// </summary>
        private static int entryPoint = 0;
        /// <summary>
        /// Milliseconds CodeExecutionLoop sleeps after every command; set by delay(...) and set to
        /// zero while code runs through SyncObject.Invoke.
        /// </summary>
        private static int progDelay = 0;
        /// <summary>
        /// When false, ExecuteCommand reports a failed command at once instead of sleeping 10 ms
        /// first.
        /// </summary>
        private static bool doMainLoop = true;
        /// <summary>
        /// Single flag that keeps every CodeExecutionLoop running; one failed command clears it, so
        /// every enclosing nested loop stops too.
        /// </summary>
        private static bool doExecutionLoop = false;
        /// <summary>
        /// Program counter given to the top-level CodeExecutionLoop.
        /// </summary>
        private static int progCounter = 0;

        /// <summary>
        /// Reused argument arrays for Control.Invoke with four, one and two parameters; by-ref
        /// arguments are read back from them after the call, because the invoked delegate writes
        /// them back into the array.
        /// </summary>
        private static object[] objTabS4 = new object[4];
        private static object[] objTabS1 = new object[1];
        private static object[] objTabS2 = new object[2];

        /// <summary>
        /// Control whose owning thread runs code marked synchronized; handlers test InvokeRequired
        /// and go through Invoke when running on another thread.
        /// </summary>
        public static readonly Control SyncObject = new Control();

        //=====================================================================================================
        public static string ExecuteMath(string c)
        {
            doExecutionLoop = true;
            string sprog = InsertSpaces(c);

            List<ProgData> parseTokenList = CreateListProgData(sprog, sprog);

            // VarStack is cleared before parsing because OptimizeL1 registers variables and scopes
            // in it, and cleared again before running so those parse-time entries do not leak into
            // execution.
            VarStack.Clear();
            parseError = false;
            progData = null;

            int t1 = System.Environment.TickCount;
            progData = OptimizeL1(parseTokenList, ref entryPoint, 0);
            if (parseError)
                return "error ";
            int t2 = System.Environment.TickCount;
            
            // OptimizeL2 relies on the function keyword marks and variable tokens that OptimizeL1
            // has just set.
            OptimizeL2(progData, 0);
            
            VarStack.Clear();
            VarStack.FuncRetValue = null;
            // Execution starts on main's function keyword, where ProcessKWFunction reads the
            // header before the body runs.
            progCounter = entryPoint;
            // Returns once main's closing end or a return sets FuncRetValue, or once a failed
            // command clears doExecutionLoop.
            CodeExecutionLoop(ref progCounter);
            
            // MATH is read after main has finished, then VarStack is cleared again.
            string ret = VarStack.GetVariable("@MATH").StrValue;

            VarStack.Clear();
            return ret;
        }

        //=====================================================================================================
        public static string ExecuteProcedure(string c)
        {
            // doExecutionLoop stays false while parsing and is set true just before the run loop.
            doExecutionLoop = false;
            string sprog = InsertSpaces(c);

            List<ProgData> parseTokenList = CreateListProgData(sprog, sprog);

            VarStack.Clear();
            parseError = false;
            progData = null;

            int t1 = System.Environment.TickCount;
            progData = OptimizeL1(parseTokenList, ref entryPoint, 0);
            if (parseError)
                return "PARSE ERROR";
            int t2 = System.Environment.TickCount;

            OptimizeL2(progData, 0);

            VarStack.Clear();
            VarStack.FuncRetValue = null;
            doExecutionLoop = true;
            progDelay = 0;
            // Each pass waits 100 ms and starts main again from its keyword; it ends when a pass
            // leaves FuncRetValue set, or when a failed command clears doExecutionLoop and the
            // method falls through to "OTHER ERROR".
            while (doExecutionLoop)
            {
                Thread.Sleep(100);
                progCounter = entryPoint;
                CodeExecutionLoop(ref progCounter);

                // Both return and main's closing end leave FuncRetValue set, so a successful run
                // normally returns after the first pass.
                if (VarStack.FuncRetValue != null)
                    return VarStack.FuncRetValue.StrValue;
            }

            return "OTHER ERROR";
        }

        //=====================================================================================================
        public static string InsertSpaces(string src)
        {
            // Each source character yields at most three output characters (a two-character
            // operator yields four from two), plus one slot for the final space. Slots after the
            // last one written stay '\0', which CreateListProgData treats as end of text.
            char[] dst = new char[src.Length * 3 + 1];

            int di = 0;
            int slen = src.Length;
            char c;
            bool isStr = false;
            bool isRem = false;

            for (int j = 0; j < slen; j++)
            {
                c = src[j];

                // Inside a comment everything up to and including the newline is dropped.
                if (isRem)
                {
                    if (c == '\n')
                        isRem = false;
                    continue;
                }

                // Inside a literal every character is copied; the next '"' closes it, with no
                // escape handling here.
                if (isStr)
                {
                    dst[di] = c;
                    di++;
                    if (c == '"')
                        isStr = false;

                    continue;
                }

                // Letters and digits are copied unpadded so identifiers and numbers stay one
                // token; characters the switch does not list, such as '.', '#', '{', '}' and '!',
                // are copied as they are as well.
                if ((c >= '0' && c <= '9') || (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'))
                {
                    dst[di] = c;
                    di++;
                    continue;
                }

                switch (c)
                {
                    case '"':
                        dst[di] = c;
                        di++;
                        isStr = true;
                        break;

                    case ',':
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        dst[di] = ' ';
                        di++;
                        break;

                    case ';':
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        dst[di] = ' ';
                        di++;
                        break;

                    case '+':
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        dst[di] = ' ';
                        di++;
                        break;

                    // The minus sign is always padded, so -5 becomes "- 5" and is read later as
                    // unary minus by GetFactor.
                    case '-':
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        dst[di] = ' ';
                        di++;
                        break;

                    case '*':
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        dst[di] = ' ';
                        di++;
                        break;

                    case '%':
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        dst[di] = ' ';
                        di++;
                        break;

                    case '(':
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        dst[di] = ' ';
                        di++;
                        break;

                    case ')':
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        dst[di] = ' ';
                        di++;
                        break;

                    // '&' and '&&' each become a single padded token.
                    case '&':
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        if ((j + 1) < slen)
                            if (src[j + 1] == '&')
                            {
                                dst[di] = '&';
                                di++;
                                j++;
                            }
                        dst[di] = ' ';
                        di++;
                        break;

                    // '=' and '==' each become one token, so a = b and a == b stay distinct.
                    case '=':
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        if ((j + 1) < slen)
                            if (src[j + 1] == '=')
                            {
                                dst[di] = '=';
                                di++;
                                j++;
                            }
                        dst[di] = ' ';
                        di++;
                        break;

                    case '>':
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        if ((j + 1) < slen)
                            if (src[j + 1] == '=')
                            {
                                dst[di] = '=';
                                di++;
                                j++;
                            }
                        dst[di] = ' ';
                        di++;
                        break;

                    // '<', '<=' and '<>' are kept together; the two checks run one after the
                    // other, so '<=>' also stays one token.
                    case '<':
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        if ((j + 1) < slen)
                            if (src[j + 1] == '=')
                            {
                                dst[di] = '=';
                                di++;
                                j++;
                            }
                        if ((j + 1) < slen)
                            if (src[j + 1] == '>')
                            {
                                dst[di] = '>';
                                di++;
                                j++;
                            }
                        dst[di] = ' ';
                        di++;
                        break;

                    // '//' starts a comment; the inner break leaves the switch, and the second '/'
                    // is swallowed by the comment branch on the next pass.
                    case '/':
                        if ((j + 1) < slen)
                            if (src[j + 1] == '/')
                            {
                                isRem = true;
                                break;
                            }
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        dst[di] = ' ';
                        di++;
                        break;
                    // Brackets are padded like parentheses so an index expression splits into
                    // separate tokens.
                    case '[':
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        dst[di] = ' ';
                        di++;
                        break;

                    case ']':
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        dst[di] = ' ';
                        di++;
                        break;

                    case '|':
                        dst[di] = ' ';
                        di++;
                        dst[di] = c;
                        di++;
                        if ((j + 1) < slen)
                            if (src[j + 1] == '|')
                            {
                                dst[di] = '|';
                                di++;
                                j++;
                            }
                        dst[di] = ' ';
                        di++;
                        break;

                    default:
                        dst[di] = c;
                        di++;
                        break;
                }
            }

            // The trailing space ends the last token; the +1 in the buffer size leaves room for
            // it.
            dst[di] = ' ';

            // The returned string still contains the unused '\0' slots.
            return new String(dst);
        }

        //=====================================================================================================
        private static ProgData[] OptimizeL1(List<ProgData> code, ref int entryPoint, int offset)
        {
            ProgData[] progData;
            // Appending: the static array is reused when it has room, otherwise a larger one is
            // allocated.
            if (offset > 0)
            {
                if ((code.Count + offset + 2) > Mathematics.progData.Length)
                {
                    progData = new ProgData[code.Count + Mathematics.progData.Length + 2];
                    for (int i = 0; i < offset-1; i++)
                        progData[i] = Mathematics.progData[i];
                }
                else
                    progData = Mathematics.progData;

                // The static field is cleared; the caller stores the returned array back into it.
                Mathematics.progData = null;

                for (int i = offset; i < progData.Length; i++)
                    progData[i] = pdEND;

                for (int i = 0; i < code.Count; i++)
                    progData[i + offset] = code[i];
            }
            else
            {
                progData = new ProgData[code.Count];

                for (int i = 0; i < code.Count; i++)
                    progData[i] = code[i];

                Mathematics.progData = null;
            }


            // Depth of open begin blocks; a function body ends when this returns to zero.
            int synBlockCount = 0;
            ETokenType prevToken = ETokenType.ettNone;
            ETokenType type = ETokenType.ettNone;
            string code2;
            string retStr = "";
            string tmpStr = "";
            // nextFuncSync is set after a function name so the next begin becomes the body;
            // currSynFunct stays set while inside that body.
            bool nextFuncSync = false;
            bool currSynFunct = false;

            for (int i = offset; i < progData.Length; i++)
            {
                if (progData[i].Token == ETokenType.ettKWOnlineEnd)
                    continue;

                // Tokens still ettNone are classified with the variable check on; strings and the
                // final ettKWOnlineEnd already have a type, as do tokens typed ahead by the
                // literal look-ahead or the function-name scan below.
                if (progData[i].Token == ETokenType.ettNone)
                {
                    code2 = progData[i].Code;
                    type = CheckTokenType(i, ref code2, true, ref retStr);
                }
                else
                {
                    code2 = progData[i].Code;
                    type = progData[i].Token;
                }

                prevToken = ETokenType.ettNone;

                // Stores the possibly rewritten text back, so true and false are already 1 and 0
                // when a number value is built.
                progData[i].Code = code2;

                if (type == ETokenType.ettPue7Var)
                {
                    progData[i].Token = ETokenType.ettPue7Var;
                    continue;
                }

                // Text directly after the function keyword is a function definition.
                if (type == ETokenType.ettText && i > 0)
                {
                    if (progData[i - 1].Token == ETokenType.ettKWFunction)
                    {
                        string func = progData[i].Code;
                        // entryPoint points at the function keyword, where both execution and
                        // ProcessKWFunction begin.
                        if (func.Equals("main"))
                            entryPoint = i - 1;

                        // A synchronized before the function keyword is recorded on the keyword
                        // itself; ExecuteLocalFunction and OptimizeL2 read it there.
                        if (i > 1)
                            if (progData[i - 2].Token == ETokenType.ettKWSynchronized)
                                progData[i-1].SyncAssign = true;

                        // Marks every use of the name: earlier tokens already classified as text
                        // and every token from the definition on. Each gets RelatedPC set to the
                        // function keyword and a '$' prefix, so calls placed before and after the
                        // definition jump to the same place.
                        for (int j = 0; j < progData.Length; j++)
                            if (((j < i) && (progData[j].Token == ETokenType.ettText)) || (j >= i))
                                if ((progData[j].Code != null) && (progData[j].Code.Equals(func)))
                                {
                                    progData[j].Token = ETokenType.ettFunctName;
                                    progData[j].RelatedPC = i - 1;
                                    progData[j].Code = "$" + func;
                                }
                        // Marks a function scope in VarStack for parameters and locals; the body's
                        // closing end leaves it with LeaveFunction.
                        VarStack.MarkFunction(i, "");
                        progData[i].Token = ETokenType.ettFunctName;
                        nextFuncSync = true;
                        currSynFunct = false;
                        continue;
                    }
                    else if ((progData[i - 1].Token == ETokenType.ettKWStr) || (progData[i - 1].Token == ETokenType.ettKWNum))
                    {
                        VarStack.AddVariable(new VarItem(i, progData[i].Code, EVItemType.evitVarNum));
                        progData[i].Code = "@" + progData[i].Code;
                        progData[i].Token = ETokenType.ettVariable;
                        continue;
                    }
                }

                // When appending, plain text may name a function defined before offset; the
                // earlier part is searched for a function keyword followed by the same '$' name.
                if ((offset > 0) && (type == ETokenType.ettText))
                {
                    bool isFunc = false;
                    string funcName = "$" + progData[i].Code;
                    for (int j = 0; j < offset; j++)
                    {
                        if (progData[j].Token == ETokenType.ettKWFunction)
                        {
                            j++;
                            if (j >= offset) break;

                            if (progData[j].Code.Equals(funcName))
                            {
                                progData[i].Token = ETokenType.ettFunctName;
                                progData[i].RelatedPC = j - 1;
                                progData[i].Code = funcName;
                                isFunc = true;
                                break;
                            }
                        }
                    }
                    if (isFunc)
                        continue;
                }

                // A begin at index 0 or 1 does not enter this branch and is neither counted nor
                // linked.
                if (type == ETokenType.ettKWBegin && i > 1)
                {
                    synBlockCount++;

                    // An ordinary block: its index is pushed with MarkBlock so the matching end
                    // can retrieve it.
                    if (!nextFuncSync)
                    {
                        progData[i].Token = type;
                        VarStack.MarkBlock(i);
                    }
                    else
                    {
                        // The first begin after a function name opens the body; it is counted but
                        // not pushed with MarkBlock.
                        progData[i].Token = ETokenType.ettKWFBegin;
                        nextFuncSync = false;
                        currSynFunct = true;
                    }
                }
                else if (type == ETokenType.ettKWEnd)
                {
                    // An end with no open block becomes ettError, which ExecuteCommand rejects if
                    // it is ever reached.
                    if (synBlockCount == 0)
                        progData[i].Token = ETokenType.ettError;
                    else
                    {
                        synBlockCount--;
                        // The end that brings the depth back to zero inside a function closes the
                        // body and its VarStack scope.
                        if ((synBlockCount == 0) && (currSynFunct != false))
                        {
                            VarStack.LeaveFunction();
                            progData[i].Token = ETokenType.ettKWFEnd;
                            currSynFunct = false;
                            nextFuncSync = false;
                        }
                        else
                        {
                            progData[i].Token = type;
                            // LeaveBlock gives the index of the matching begin, and that begin
                            // then receives this end's index, so each can jump to the other.
                            // Example: begin at 12 and end at 20 give progData[12].RelatedPC = 20
                            // and progData[20].RelatedPC = 12.
                            progData[i].RelatedPC = VarStack.LeaveBlock();
                            // A negative index means no block was open; parsing stops with
                            // parseError set.
                            if (progData[i].RelatedPC < 0)
                            {
                                progData[i].Token = ETokenType.ettError;
                                progData[i].RelatedPC = 0;
                                parseError = true;
                                return progData;
                            }
                            else
                                progData[progData[i].RelatedPC].RelatedPC = i;
                        }
                    }
                }
                else if (type == ETokenType.ettVariable)
                {
                    // A name already known as a variable appearing right after str or num is a
                    // repeated declaration and becomes ettError.
                    if (i > 0)
                        if ((progData[i - 1].Token == ETokenType.ettKWStr) || (progData[i - 1].Token == ETokenType.ettKWNum))
                        {
                            progData[i].Token = ETokenType.ettError;
                            continue;
                        }

                    progData[i].Code = "@" + progData[i].Code;
                    progData[i].Token = ETokenType.ettVariable;
                }
                else if (type == ETokenType.ettSysVariable)
                {
                    // Index receives retStr, which CheckTokenType fills from GetScriptIndex for
                    // utility names.
                    progData[i].Index = retStr;
                    progData[i].Token = type;
                }
                else if (type == ETokenType.ettSysFunct)
                {
                    progData[i].Index = retStr;
                    progData[i].Token = type;
                }
                else if (type == ETokenType.ettUtlFunct)
                {
                    progData[i].Index = retStr;
                    progData[i].Token = type;
                }
                else if (type == ETokenType.ettUtlValue)
                {
                    progData[i].Index = retStr;
                    progData[i].Token = type;
                }
                else
                {
                    // Single.Parse turns the number text into a float; the string value drops the
                    // surrounding quotes.
                    if (type == ETokenType.ettNumber)
                        progData[i].Value = new VarItem(i, "", Single.Parse(progData[i].Code));

                    if (type == ETokenType.ettString)
                        progData[i].Value = new VarItem(i, "", progData[i].Code.Substring(1, progData[i].Code.Length - 2));

                    // For a literal the next token is classified now (without the variable check)
                    // and stored, and if it is ';', ')' or ',' the literal is a complete operand.
                    // Example: in x = 5 ; the 5 gets IsSimplFctr, in x = 5 + 1 ; it does not.
                    if ((i < (code.Count - 1)) && ((type == ETokenType.ettNumber) || (type == ETokenType.ettString)))
                    {
                        tmpStr = progData[i + 1].Code;
                        prevToken = CheckTokenType(i + 1, ref tmpStr, ref retStr);
                        progData[i + 1].Token = prevToken;

                        if ((prevToken == ETokenType.ettKWEol) || (prevToken == ETokenType.ettMRightPar) || (prevToken == ETokenType.ettKWComma))
                            progData[i].IsSimplFctr = true;
                    }

                    progData[i].Token = type;
                }

            }

            return progData;
        }

        //=====================================================================================================
        private static void OptimizeL2(ProgData[] prog, int offset)
        {
            int varCounter = 0;
            bool isSync = false;
            int varIndex = 0;

            for (int pc = offset; pc < prog.Length; pc++)
            {
                // A variable's RelatedPC becomes the first '=' before the next ';'; pc then jumps
                // to that '=' so it is examined in this same iteration, or to the ';' when there
                // is none.
                if (prog[pc].Token == ETokenType.ettVariable)
                {
                    varIndex = pc + 1;
                    while (varIndex < prog.Length)
                    {
                        if (prog[varIndex].Token == ETokenType.ettMAssign)
                        {
                            prog[pc].RelatedPC = varIndex;
                            pc = varIndex;
                            break;
                        }
                        else if (prog[varIndex].Token == ETokenType.ettKWEol)
                        {
                            pc = varIndex;
                            break;
                        }
                        varIndex++;
                    }
                }

                if (prog[pc].Token == ETokenType.ettMAssign)
                {
                    // Walks back to the start of the statement (a ';', an FEnd or index 1) and
                    // then forward to its ';', counting system variables and system functions.
                    varCounter = 0;
                    isSync = false;
                    varIndex = pc - 1;
                    while (varIndex > 0)
                    {
                        if ((prog[varIndex].Token == ETokenType.ettKWEol) || (prog[varIndex].Token == ETokenType.ettKWFEnd))
                            break;

                        // A call to a local function whose keyword lacks the synchronized mark
                        // stops the scan and leaves SyncAssign false.
                        if ((prog[varIndex].Token == ETokenType.ettFunctName) && (!prog[prog[varIndex].RelatedPC].SyncAssign))
                        {
                            isSync = true;
                            break;
                        }
                        else if (prog[varIndex].Token == ETokenType.ettSysFunct)
                            varCounter++;
                        else if (prog[varIndex].Token == ETokenType.ettSysVariable)
                            varCounter++;

                        varIndex--;
                    }

                    if (isSync == false)
                    {
                        varIndex = pc + 1;
                        while (varIndex < prog.Length)
                        {
                            if (prog[varIndex].Token == ETokenType.ettKWEol)
                                break;

                            if ((prog[varIndex].Token == ETokenType.ettFunctName) && (!prog[prog[varIndex].RelatedPC].SyncAssign))
                            {
                                isSync = true;
                                break;
                            }
                            else if (prog[varIndex].Token == ETokenType.ettSysFunct)
                                varCounter++;
                            else if (prog[varIndex].Token == ETokenType.ettSysVariable)
                                varCounter++;

                            varIndex++;
                        }

                        if (isSync == false)
                        {
                            // SyncAssign is set when the statement touches two or more system
                            // variables or functions. Example: #a = #b + #c ; counts three and is
                            // marked, while x = #b ; counts one and is not.
                            prog[pc].SyncAssign = (varCounter > 1);
                            // Skips to the ';' so the rest of the statement is not scanned again.
                            pc = varIndex;
                        }
                    }
                }
            }
        }

        //=====================================================================================================
        internal delegate void ExecFunctDelegate(ref int pc);
        /// <summary>
        /// Runs commands from progCnt until doExecutionLoop is cleared or a command sets
        /// VarStack.FuncRetValue (return, end, break, continue, a function's closing end, or the
        /// final sentinel). Nested blocks and calls each run their own loop, and the handler that
        /// started it reads and clears the marker.
        /// </summary>
        private static void CodeExecutionLoop(ref int progCnt)
        {
            int t1 = System.Environment.TickCount;

            while (doExecutionLoop)
            {
                doExecutionLoop = ExecuteCommand(ref progCnt);
                if (VarStack.FuncRetValue != null)
                    return;

                // The pause set by delay(ms) follows every single command.
                if (progDelay > 0)
                    Thread.Sleep(progDelay);
            }
        }

        //=====================================================================================================
        private static bool ExecuteCommand(ref int pc)
        {
            ETokenType type = progData[pc].Token;
            bool retVal = true;

            switch (type)
            {
                case ETokenType.ettKWFunction:
                    retVal = ProcessKWFunction(ref pc);
                    break;

                case ETokenType.ettKWVar:
                    retVal = ProcessKWVar(ref pc);
                    break;

                case ETokenType.ettVariable:
                    retVal = ProcessVariable(ref pc);
                    break;

                case ETokenType.ettKWResult:
                    retVal = ProcessKWResult(ref pc);
                    break;

                case ETokenType.ettSysVariable:
                    retVal = ProcessSysVariable(ref pc);
                    break;

                case ETokenType.ettKWReturn:
                    retVal = ProcessKWReturn(ref pc);
                    break;

                case ETokenType.ettKWSynchronized:
                    retVal = ProcessKWSynchronized(ref pc);
                    break;

                case ETokenType.ettKWBegin:
                    retVal = ProcessKWBegin(ref pc);
                    break;

                case ETokenType.ettKWEnd:
                    retVal = ProcessKWEnd(ref pc);
                    break;

                case ETokenType.ettKWBreak:
                    retVal = ProcessKWBreak(ref pc);
                    break;

                case ETokenType.ettKWContinue:
                    retVal = ProcessKWContinue(ref pc);
                    break;

                case ETokenType.ettKWFEnd:
                    retVal = ProcessKWFEnd(ref pc);
                    break;

                case ETokenType.ettKWIf:
                    retVal = ProcessKWIf(ref pc);
                    break;

                case ETokenType.ettKWWhile:
                    retVal = ProcessKWWhile(ref pc);
                    break;

                case ETokenType.ettFunctName:
                    retVal = ProcessFunctName(ref pc);
                    break;

                case ETokenType.ettSysFunct:
                    retVal = ProcessSysFunct(ref pc);
                    break;

                case ETokenType.ettUtlFunct:
                    retVal = ProcessUtlFunct(ref pc);
                    break;

                case ETokenType.ettUtlValue:
                    retVal = ProcessUtlValue(ref pc);
                    break;

                case ETokenType.ettKWSleep:
                    retVal = ProcessKWSleep(ref pc);
                    break;

                case ETokenType.ettKWDelay:
                    retVal = ProcessKWDelay(ref pc);
                    break;

                // A bare ';' is skipped; sleep and delay leave pc on their ';' so it is consumed
                // here on the next call.
                case ETokenType.ettKWEol:
                    retVal = true;
                    pc++;
                    break;

                case ETokenType.ettKWOnlineEnd:
                    retVal = ProcessKWOnlineEnd(ref pc);
                    break;
                default:
                    retVal = false;
                    break;
            }

            // While doMainLoop is true a failure waits 10 ms before being reported; in both cases
            // the result is false and the calling loop stops.
            if (!retVal)
            {
                if (!doMainLoop)
                    return false;
                Thread.Sleep(10);
            }

            return retVal;
        }

        //=====================================================================================================
        private static VarItem ExecuteLocalFunction(ref int pc, bool checkEol)
        {
            bool synFunct = false;
            VarItem retVal = null, temp;
            int tmp, tPC;
            tPC = progData[pc].RelatedPC;

            // A synchronized token before the callee's function keyword makes the body run on the
            // SyncObject thread.
            if (tPC > 0)
                if (progData[tPC - 1].Token == ETokenType.ettKWSynchronized)
                    synFunct = true;

            pc++;
            if (progData[pc].Token != ETokenType.ettMLeftPar)
                return null;

            // Each argument is parsed with paramExp set so it stops before ',' or ')', and pc is
            // then moved onto that separator.
            while (progData[pc].Token != ETokenType.ettMRightPar)
            {
                pc++;
                if (progData[pc].Token == ETokenType.ettMRightPar)
                    break;

                tmp = 0;
                temp = ProcessExpression(ref pc, ref tmp, true, false);
                pc++;

                VarStack.PutFParam(temp);

                if (progData[pc].Token != ETokenType.ettMRightPar)
                {
                    if (progData[pc].Token != ETokenType.ettKWComma)
                        return null;
                }
                else
                    break;
            }

            if (checkEol)
            {
                pc++;
                if (progData[pc].Token != ETokenType.ettKWEol)
                    return null;
            }


            // Without synchronized, or when already on the SyncObject thread, the callee runs
            // directly on the current thread.
            if ((!synFunct) || ((synFunct) && (!SyncObject.InvokeRequired)))
                CodeExecutionLoop(ref tPC);
            else
            {
                // The delay is turned off while the body runs through Invoke and restored
                // afterwards.
                int currDelay = progDelay;
                progDelay = 0;
                objTabS1[0] = tPC;
                ExecFunctDelegate del = new ExecFunctDelegate(CodeExecutionLoop);
                SyncObject.Invoke(del, objTabS1);
                progDelay = currDelay;
            }

            // Only a value result is passed back; a block marker or nothing at all gives null.
            if (VarStack.FuncRetValue == null)
                return null;

            if (!VarStack.FuncRetValue.IsValue())
                return null;

            retVal = VarStack.FuncRetValue;
            VarStack.FuncRetValue = null;

            return retVal;
        }

        //=====================================================================================================
        private static VarItem ExecuteSystemFunction(ref int pc, bool checkEol)
        {
            VarItem retVal = null;
            int tmp = 0;
            string func = progData[pc].Index;
            List<VarItem> parList = new List<VarItem>();
            pc++;
            if (progData[pc].Token != ETokenType.ettMLeftPar)
                return null;

            while (progData[pc].Token != ETokenType.ettMRightPar)
            {
                pc++;
                if (progData[pc].Token == ETokenType.ettMRightPar)
                    break;

                tmp = 0;
                retVal = ProcessExpression(ref pc, ref tmp, true, false);
                pc++;
                parList.Add(retVal);

                if (progData[pc].Token != ETokenType.ettMRightPar)
                {
                    if (progData[pc].Token != ETokenType.ettKWComma)
                        return null;
                }
                else
                    break;
            }

            if (checkEol)
            {
                pc++;
                if (progData[pc].Token != ETokenType.ettKWEol)
                    return null;
            }

            if (SyncObject.InvokeRequired)
            {
                objTabS2[0] = func;
                objTabS2[1] = parList;
                CallSysFunctDelegate del = new CallSysFunctDelegate(CallFunctByIndex);
                retVal = (VarItem)SyncObject.Invoke(del, objTabS2);
            }
            else
                retVal = CallFunctByIndex(func, parList);

            parList.Clear();

            return retVal;
        }

        //=====================================================================================================
        private static bool ProcessKWFunction(ref int pc)
        {
            pc++;
            if (progData[pc].Token != ETokenType.ettFunctName)
                return false;

            // Opens the function's VarStack scope before the parameters are added to it.
            VarStack.MarkFunction(pc, progData[pc].Code);

            VarItem dflt = null;
            VarItem param = null;

            pc++;
            if (progData[pc].Token != ETokenType.ettMLeftPar)
                return false;

            pc++;
            while (true)
            {
                ETokenType paramType = progData[pc].Token;

                if (paramType == ETokenType.ettKWStr)
                {
                    pc++;
                    if (progData[pc].Token != ETokenType.ettVariable)
                        return false;

                    dflt = new VarItem(pc, progData[pc].Code, "");
                    param = VarStack.TakeFParam();

                    if (param == null)
                        return false;

                    dflt.Assign(param);
                    VarStack.AddVariable(dflt);
                    pc++;
                }

                if (paramType == ETokenType.ettKWNum)
                {
                    pc++;
                    if (progData[pc].Token != ETokenType.ettVariable)
                        return false;

                    dflt = new VarItem(pc, progData[pc].Code, 0d);
                    param = VarStack.TakeFParam();

                    if (param == null)
                        return false;

                    dflt.Assign(param);
                    VarStack.AddVariable(dflt);
                    pc++;
                }

                // A comma after a parameter continues the list; anything else, including the ')'
                // of an empty list, ends it.
                if (((paramType == ETokenType.ettKWStr) || (paramType == ETokenType.ettKWNum)) && (progData[pc].Token == ETokenType.ettKWComma))
                    pc++;
                else
                    break;
            }

            if (progData[pc].Token != ETokenType.ettMRightPar)
                return false;

            // Every pushed argument must have been taken; one still waiting means more arguments
            // than parameters.
            param = VarStack.TakeFParam();
            if (param != null)
                return false;

            pc++;
            if (progData[pc].Token != ETokenType.ettKWFBegin)
                return false;

            pc++;
            return true;
        }

        //=====================================================================================================
        internal delegate bool SyncCodeDelegate(ref int pc);
        /// <summary>
        /// Handles result = expr ; by storing the value in VarStack.OnlineResultValue, which a
        /// result operand in GetFactor returns later; a bare result ; is accepted and changes
        /// nothing.
        /// </summary>
        private static bool ProcessKWResult(ref int pc)
        {
            int tmp;
            VarItem value = null;

            // When the '=' carries SyncAssign and the call is off the SyncObject thread, the whole
            // statement runs again on that thread, and pc is read back from objTabS1 where the
            // by-ref parameter is written back.
            if (((pc + 1) > 0) && (progData[pc + 1].SyncAssign == true))
                if (SyncObject.InvokeRequired)
                {
                    objTabS1[0] = pc;
                    SyncCodeDelegate del = new SyncCodeDelegate(ProcessKWResult);
                    bool bl = (bool)SyncObject.Invoke(del, objTabS1);
                    pc = (int)objTabS1[0];
                    return bl;
                }

            pc++;
            if (progData[pc].Token == ETokenType.ettMAssign)
            {
                pc++;
                tmp = 0;

                value = ProcessExpression(ref pc, ref tmp, false, false);
                pc++;

                if (value == null)
                    return false;

                VarStack.OnlineResultValue = value;
            }

            if (progData[pc].Token == ETokenType.ettKWEol)
            {
                pc++;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Handles #name ; which does nothing, and #name = expr ; which passes the value with the
        /// Index key to SetValueByIndex, through SyncObject when needed; the return value of
        /// SetValueByIndex becomes the statement's result.
        /// </summary>
        private static bool ProcessSysVariable(ref int pc)
        {
            string Code = progData[pc].Code;
            string index = progData[pc].Index;
            VarItem value = null;
            bool retVal = false;

            pc++;
            if (progData[pc].Token == ETokenType.ettKWEol)
            {
                pc++;
                return true;
            }

            if (progData[pc].Token != ETokenType.ettMAssign)
                return false;

            // For a SyncAssign statement pc steps back to the # token and the method runs again on
            // the SyncObject thread, where InvokeRequired is false so it does not marshal a second
            // time.
            if ((progData[pc].SyncAssign == true)&&(SyncObject.InvokeRequired))
            {
                pc--;
                objTabS1[0] = pc;
                SyncCodeDelegate del = new SyncCodeDelegate(ProcessSysVariable);
                retVal = (bool)SyncObject.Invoke(del, objTabS1);
                pc = (int)objTabS1[0];
                return retVal;
            }

            pc++;
            int tmp = 0;

            value = ProcessExpression(ref pc, ref tmp, false, false);
            pc++;

            if (value == null)
                return false;

            if (progData[pc].Token != ETokenType.ettKWEol)
                return false;

            pc++;

            if (SyncObject.InvokeRequired)
            {
                objTabS2[0] = index;
                objTabS2[1] = value;
                SetSysVariableDelegate del = new SetSysVariableDelegate(SetValueByIndex);
                retVal = (bool)SyncObject.Invoke(del, objTabS2);
            }
            else
                retVal = SetValueByIndex(index, value);

            return retVal;
        }

        //=====================================================================================================
        private static bool ProcessKWSynchronized(ref int pc)
        {
            pc++;
            if (progData[pc].Token != ETokenType.ettKWBegin)
                return false;
            int tpc = pc + 1;
            VarStack.MarkBlock(pc);

            if (!SyncObject.InvokeRequired)
                CodeExecutionLoop(ref tpc);
            else
            {
                int currDelay = progDelay;
                progDelay = 0;
                object[] obj = new object[1];
                obj[0] = tpc;
                ExecFunctDelegate del = new ExecFunctDelegate(CodeExecutionLoop);
                SyncObject.Invoke(del, obj);
                progDelay = currDelay;
            }
            VarStack.LeaveBlock();

            if (VarStack.FuncRetValue == null)
                return false;

            if (VarStack.FuncRetValue.IsValue())
                return true;

            if (!VarStack.FuncRetValue.IsEndBlockSimple())
                return false;
            else
                VarStack.FuncRetValue = null;

            pc = progData[pc].RelatedPC;
            pc++;

            return true;
        }

        //=====================================================================================================
        private static bool ProcessKWReturn(ref int pc)
        {
            int tmp;
            VarItem value = null;

            pc++;
            tmp = 0;
            if (progData[pc].Token == ETokenType.ettKWEol)
            {
                value = VarItem.EmptyNum();
                // Stepping back keeps pc on return so the pc++ below lands on the ';'.
                pc--;
            }
            else
                value = ProcessExpression(ref pc, ref tmp, false, false);

            // The scope is closed before the value is checked, so it is left even when the
            // expression fails.
            VarStack.LeaveFunction();

            if (value == null)
                return false;

            pc++;
            if (progData[pc].Token != ETokenType.ettKWEol)
                return false;

            pc++;
            VarStack.FuncRetValue = value;
            return true;
        }

        //=====================================================================================================
        private static bool ProcessKWBegin(ref int pc)
        {
            int tpc = pc + 1;
            VarStack.MarkBlock(pc);

            CodeExecutionLoop(ref tpc);

            VarStack.LeaveBlock();
            if (VarStack.FuncRetValue == null)
                return false;

            if (VarStack.FuncRetValue.IsValue())
                return true;

            if (!VarStack.FuncRetValue.IsEndBlockSimple())
                return false;
            else
                VarStack.FuncRetValue = null;

            pc = progData[pc].RelatedPC;
            pc++;

            return true;
        }

        //=====================================================================================================
        private static bool ProcessKWEnd(ref int pc)
        {
            VarStack.FuncRetValue = VarItem.EndBlock();
            return true;
        }


        //=====================================================================================================
        internal delegate VarItem GetSysVariableDelegate(string index);
        public static VarItem GetValueByIndex(string index)
        {
            return null;
        }

        internal delegate bool SetSysVariableDelegate(string index, VarItem value);
        public static bool SetValueByIndex(string index, VarItem value)
        {
            return false;
        }

        internal delegate VarItem CallSysFunctDelegate(string index, List<VarItem> parList);
        public static VarItem CallFunctByIndex(string index, List<VarItem> parList)
        {
            return null;
        }

        //=====================================================================================================
        private static bool ProcessKWOnlineEnd(ref int pc)
        {
            VarStack.FuncRetValue = VarItem.EndOnline();

            return true;
        }

        //=====================================================================================================
        private static bool ProcessKWVar(ref int pc)
        {
            pc++;
            VarItem result = null;
            VarItem item = null;
            bool isTabItem = false;

            ETokenType varType = progData[pc].Token;

            if ((varType != ETokenType.ettKWStr) && (varType != ETokenType.ettKWNum))
                return false;

            pc++;
            if (progData[pc].Token != ETokenType.ettVariable)
                return false;

            string Code = progData[pc].Code;
            pc++;

            if (progData[pc].Token == ETokenType.ettMAssign)
            {
                int tmp = 0;
                // A SyncAssign initializer is evaluated on the SyncObject thread through
                // ProcExpressionDelegate; the new pc comes back in objTabS4[0].
                if ((progData[pc].SyncAssign == true) && (SyncObject.InvokeRequired))
                {
                    pc++;
                    objTabS4[0] = pc;
                    objTabS4[1] = tmp;
                    objTabS4[2] = false;
                    objTabS4[3] = false;
                    ProcExpressionDelegate del = new ProcExpressionDelegate(ProcessExpression);
                    result = (VarItem)SyncObject.Invoke(del, objTabS4);
                    pc = (int)objTabS4[0];
                }
                else
                {
                    pc++;
                    result = ProcessExpression(ref pc, ref tmp, false, false);
                }

                // ProcessExpression leaves pc on the expression's last token, so this moves it
                // onto the ';'.
                pc++;

                if (result == null)
                    return false;
            }
            else if (progData[pc].Token == ETokenType.ettKWLeftIPar)
            {
                pc++;
                if (progData[pc].Token != ETokenType.ettKWRightIPar)
                    return false;

                pc++;
                isTabItem = true;


                if (varType == ETokenType.ettKWNum)
                    result = VarItem.EmptyNum();

                if (varType == ETokenType.ettKWStr)
                    result = VarItem.EmptyStr();
            }
            else
            {
                if (varType == ETokenType.ettKWNum)
                    result = VarItem.EmptyNum();

                if (varType == ETokenType.ettKWStr)
                    result = VarItem.EmptyStr();
            }

            if (varType == ETokenType.ettKWStr)
                item = new VarItem(pc, Code, result.StrValue);

            if (varType == ETokenType.ettKWNum)
            {
                if (result.ItemType != EVItemType.evitVarNum)
                    return false;

                item = new VarItem(pc, Code, result.NumValue);
            }

            if (isTabItem)
                item.SetAsTab();

            VarStack.AddVariable(item);

            if (progData[pc].Token == ETokenType.ettKWEol)
            {
                pc++;
                return true;
            }

            return false;
        }

        //=====================================================================================================
        private static bool ProcessVariable(ref int pc)
        {
            string id = progData[pc].Code;
            VarItem expres = null;
            VarItem item = null;
            int relPc = progData[pc].RelatedPC;

            pc++;

            if (progData[pc].Token == ETokenType.ettKWLeftIPar)
            {
                pc++;
                int tmp = 0;
                // The index is parsed with paramExp set so it stops before the closing bracket.
                expres = ProcessExpression(ref pc, ref tmp, true, false);
                pc++;

                if (expres == null)
                    return false;

                if (!expres.IsNumber())
                    return false;

                if (progData[pc].Token != ETokenType.ettKWRightIPar)
                    return false;

                pc++;
                item = VarStack.GetVariable(id, (int)expres.NumValue);
            }
            else
                item = VarStack.GetVariable(id);

            if (item == null)
                return false;

            if (progData[pc].Token == ETokenType.ettMAssign)
            {
                pc++;
                int tmp = 0;
                expres = ProcessExpression(ref pc, ref tmp, false, false);
                pc++;

                if (expres == null)
                    return false;

                if (!item.Assign(expres))
                    return false;

            }

            if (progData[pc].Token == ETokenType.ettKWEol)
            {
                pc++;
                return true;
            }

            return false;
        }

        //=====================================================================================================
        private static bool ProcessKWBreak(ref int pc)
        {
            VarStack.FuncRetValue = VarItem.BreakBlock();
            return true;
        }

        //=====================================================================================================
        private static bool ProcessKWContinue(ref int pc)
        {
            VarStack.FuncRetValue = VarItem.ContinueBlock();
            return true;
        }

        //=====================================================================================================
        private static bool ProcessKWFEnd(ref int pc)
        {
            if (SyncObject.InvokeRequired)
            {
                SyncObject.Invoke(new MethodInvoker(FormBase.Instance.Refresh));
            }
            VarStack.LeaveFunction();
            VarStack.FuncRetValue = VarItem.EmptyNum();

            return true;
        }

        //=====================================================================================================
        private static bool ProcessKWIf(ref int pc)
        {
            bool iserverrun = false;
            int currDelay, tpc;
            pc++;
            if (progData[pc].Token != ETokenType.ettMLeftPar)
                return false;

            pc++;
            int tmp = 0;
            VarItem expres = ProcessCondition(ref pc, ref tmp);
            pc++;

            if (progData[pc].Token != ETokenType.ettMRightPar)
                return false;

            pc++;

            if (progData[pc].Token == ETokenType.ettKWSynchronized)
            {
                iserverrun = true;
                pc++;
            }

            if (progData[pc].Token != ETokenType.ettKWBegin)
                return false;

            // tpc is the then-block's matching end, read before the block runs.
            tpc = progData[pc].RelatedPC;

            if (expres.IsPositive())
            {
                pc++;
                // The block scope is marked at the block's first statement, not at its begin.
                VarStack.MarkBlock(pc);
                if ((!iserverrun) || ((iserverrun) && (!SyncObject.InvokeRequired)))
                    CodeExecutionLoop(ref pc);
                else
                {
                    currDelay = progDelay;
                    progDelay = 0;
                    objTabS1[0] = pc;
                    ExecFunctDelegate del = new ExecFunctDelegate(CodeExecutionLoop);
                    SyncObject.Invoke(del, objTabS1);
                    progDelay = currDelay;
                }

                if (VarStack.FuncRetValue == null)
                    return false;

                if (VarStack.FuncRetValue.IsValue())
                    return true;

                // Any marker other than a plain end, such as break or continue: the scope is
                // closed but the marker stays set, so the enclosing CodeExecutionLoop returns and
                // ProcessKWWhile can act on it.
                if (!VarStack.FuncRetValue.IsEndBlockSimple())
                {
                    VarStack.LeaveBlock();
                    return true;
                }
                else
                {
                    VarStack.LeaveBlock();
                    VarStack.FuncRetValue = null;
                }
            }

            // After the then-block, or when the condition was false, pc moves past its end;
            // without else the statement is complete.
            pc = tpc;
            pc++;
            if (progData[pc].Token != ETokenType.ettKWElse)
                return true;


            pc++;
            if (progData[pc].Token == ETokenType.ettKWSynchronized)
            {
                iserverrun = true;
                pc++;
            }
            else
                iserverrun = false;

            if (progData[pc].Token != ETokenType.ettKWBegin)
                return false;

            int tpc2 = progData[pc].RelatedPC;
            // The else-block runs only when the condition was not positive; otherwise it is
            // skipped by jumping to tpc2.
            if (!expres.IsPositive())
            {
                pc++;
                VarStack.MarkBlock(pc);

                if ((!iserverrun) || ((iserverrun) && (!SyncObject.InvokeRequired)))
                    CodeExecutionLoop(ref pc);
                else
                {
                    currDelay = progDelay;
                    progDelay = 0;
                    objTabS1[0] = pc;
                    ExecFunctDelegate del = new ExecFunctDelegate(CodeExecutionLoop);
                    SyncObject.Invoke(del, objTabS1);
                    progDelay = currDelay;
                }

                if (VarStack.FuncRetValue == null)
                    return false;

                if (VarStack.FuncRetValue.IsValue())
                    return true;

                if (!VarStack.FuncRetValue.IsEndBlockSimple())
                {
                    VarStack.LeaveBlock();
                    return true;
                }
                else
                {
                    VarStack.LeaveBlock();
                    VarStack.FuncRetValue = null;
                }
            }

            pc = tpc2;
            pc++;

            return true;
        }

        //=====================================================================================================
        private static bool ProcessKWWhile(ref int pc)
        {
            pc++;
            if (progData[pc].Token != ETokenType.ettMLeftPar)
                return false;

            pc++;
            int tmp = 0;
            VarItem expres;
            int rPc = pc;
            int lPc = pc;
            bool isAsync = false;

            while (true)
            {
                pc = rPc;
                expres = ProcessCondition(ref pc, ref tmp);
                pc++;

                if (progData[pc].Token != ETokenType.ettMRightPar)
                    return false;

                pc++;
                isAsync = false;

                if (progData[pc].Token == ETokenType.ettKWSynchronized)
                {
                    isAsync = true;
                    pc++;
                }

                if (progData[pc].Token != ETokenType.ettKWBegin)
                    return false;

                // lPc is the body's matching end, where pc goes when the loop finishes.
                lPc = progData[pc].RelatedPC;

                if (!expres.IsPositive())
                    break;

                pc++;
                VarStack.MarkBlock(pc);

                if ((!isAsync) || ((isAsync) && (!SyncObject.InvokeRequired)))
                    CodeExecutionLoop(ref pc);
                else
                {
                    int currDelay = progDelay;
                    progDelay = 0;
                    objTabS1[0] = pc;
                    ExecFunctDelegate del = new ExecFunctDelegate(CodeExecutionLoop);
                    int t1 = System.Environment.TickCount;
                    SyncObject.Invoke(del, objTabS1);
                    progDelay = currDelay;
                }


                if (VarStack.FuncRetValue == null)
                    return false;

                if (VarStack.FuncRetValue.IsValue())
                    return true;

                // break closes the body's scope, clears the marker and leaves the loop.
                if (VarStack.FuncRetValue.IsEndBlockBreak())
                {
                    VarStack.LeaveBlock();
                    VarStack.FuncRetValue = null;
                    break;
                }

                // continue and a plain end both start the next pass; any other marker fails the
                // statement.
                if ((!VarStack.FuncRetValue.IsEndBlockContinue()) && (!VarStack.FuncRetValue.IsEndBlockSimple()))
                    return false;

                VarStack.LeaveBlock();
                VarStack.FuncRetValue = null;
            }

            pc = lPc;
            pc++;

            return true;
        }

        //=====================================================================================================
        private static bool ProcessFunctName(ref int pc)
        {
            VarItem result = ExecuteLocalFunction(ref pc, true);

            if (result == null)
                return false;

            pc++;
            return true;
        }

        //=====================================================================================================
        private static bool ProcessSysFunct(ref int pc)
        {
            VarItem result = ExecuteSystemFunction(ref pc, true);

            if (result == null)
                return false;

            pc++;
            return true;
        }

        //=====================================================================================================
        private static bool ProcessUtlFunct(ref int pc)
        {
            VarItem result = ExecuteUtilFunction(ref pc, true);

            if (result == null)
                return false;

            pc++;
            return true;
        }

        //=====================================================================================================
        private static bool ProcessUtlValue(ref int pc)
        {
            string Code = progData[pc].Code;
            string index = progData[pc].Index;
            VarItem value = null;
            bool retVal = false;

            pc++;
            if (progData[pc].Token == ETokenType.ettKWEol)
            {
                pc++;
                return true;
            }

            if (progData[pc].Token != ETokenType.ettMAssign)
                return false;

            pc++;
            int tmp = 0;

            value = ProcessExpression(ref pc, ref tmp, false, false);
            pc++;

            if (value == null)
                return false;

            if (progData[pc].Token != ETokenType.ettKWEol)
                return false;

            pc++;

            retVal = UtilFunc.Instance.SetValueByIndex(index, value);

            return retVal;
        }

        //=====================================================================================================
        private static VarItem GetSystemVariable(ref int pc)
        {
            VarItem retVal = null;
            string index = progData[pc].Index;

            if (SyncObject.InvokeRequired)
            {
                objTabS1[0] = index;
                GetSysVariableDelegate del = new GetSysVariableDelegate(GetValueByIndex);
                retVal = (VarItem)SyncObject.Invoke(del, objTabS1);
            }
            else
                retVal = GetValueByIndex(index);

            return retVal;
        }

        //=====================================================================================================
        private static VarItem GetUtilValue(ref int pc)
        {
            VarItem retVal = null;
            string index = progData[pc].Index;
            retVal = UtilFunc.Instance.GetValueByIndex(index);

            return retVal;
        }

        //=====================================================================================================
        private static bool ProcessKWSleep(ref int pc)
        {
            pc++;
            if (progData[pc].Token != ETokenType.ettMLeftPar)
                return false;

            pc++;
            int tmp = 0;
            VarItem time = ProcessExpression(ref pc, ref tmp, true, false);
            pc++;

            if (progData[pc].Token != ETokenType.ettMRightPar)
                return false;

            pc++;
            if (progData[pc].Token != ETokenType.ettKWEol)
                return false;

            if (!time.IsNumber())
                return false;

            Thread.Sleep((int)time.NumValue);
            return true;
        }

        //=====================================================================================================
        private static bool ProcessKWDelay(ref int pc)
        {
            pc++;
            if (progData[pc].Token != ETokenType.ettMLeftPar)
                return false;

            pc++;
            int tmp = 0;
            VarItem time = ProcessExpression(ref pc, ref tmp, true, false);
            pc++;

            if (progData[pc].Token != ETokenType.ettMRightPar)
                return false;

            pc++;
            if (progData[pc].Token != ETokenType.ettKWEol)
                return false;

            if (!time.IsNumber())
                return false;

            progDelay = (int)time.NumValue;
            return true;
        }

        //=====================================================================================================
        //=====================================================================================================
        //================== ADVANCE ==========================================================================
        //=====================================================================================================
        //=====================================================================================================
        private static List<ProgData> CreateListProgData(string str, string orgstr)
        {
            string[] tmp = str.Split(SplitTab);
            // Splitting on '"' puts literal contents at odd positions: x = "a b" ; splits into x =
            // , then a b, then the rest, so orgI starts at 1 and steps by 2 per literal.
            string[] orgTmp = orgstr.Split('"');
            // Two trailing spaces guarantee the last token is followed by whitespace.
            str = str + "  ";

            char c;
            List<ProgData> list = new List<ProgData>();
            ProgData pdata;
            int orgI = 1;
            int line_i = 0;
            int s_idx = 0;
            int len = (str.Length - 1);
            bool isToken = false;
            bool isStr = false;
            bool isRem = false;


            for (int i = 0; i < len; i++)
            {
                c = str[i];

                if (c == '\n')
                    line_i++;

                // The '\0' padding left by InsertSpaces marks the end of the text.
                if (c == 0)
                    break;

                if (isToken)
                {
                    if (isStr)
                    {
                        // A quote preceded by a backslash does not close the literal.
                        if ((c == '"') && (str[i - 1] != '\\'))
                        {
                            pdata = new ProgData();
                            pdata.Code = "\"" + orgTmp[orgI] + "\"";
                            pdata.ProgLine = line_i;
                            pdata.Token = ETokenType.ettString;
                            list.Add(pdata);

                            orgI += 2;
                            isRem = false;
                            isToken = false;
                            isStr = false;
                        }
                        continue;
                    }
                    else
                    {
                        bool spl_c = false;
                        foreach (char ch in SplitTab)
                            if (c == ch)
                            {
                                spl_c = true;
                                break;
                            }

                        if (!spl_c)
                            continue;

                        // isRem is true when the previous token emitted was ';'.
                        if ((!isRem) || (!str.Substring(s_idx, i - s_idx).Equals(";")))
                        {
                            pdata = new ProgData();
                            pdata.Code = str.Substring(s_idx, i - s_idx);
                            pdata.ProgLine = line_i;
                            list.Add(pdata);
                        }

                        if (str.Substring(s_idx, i - s_idx).Equals(";"))
                            isRem = true;
                        else
                            isRem = false;

                        isToken = false;
                        isStr = false;
                    }
                }

                // A non-whitespace character starts a token; a starting '"' starts a literal.
                if (!isToken)
                {
                    bool spl_c = false;
                    foreach (char ch in SplitTab)
                        if (c == ch)
                        {
                            spl_c = true;
                            break;
                        }

                    if (!spl_c)
                    {
                        s_idx = i;
                        isToken = true;

                        if (c == '"')
                            isStr = true;
                    }
                }

            }

            pdata = new ProgData();
            pdata.Token = ETokenType.ettKWOnlineEnd;
            list.Add(pdata);

            return list;
        }

        //=====================================================================================================
        private static ETokenType CheckTokenType(int pc, ref string str, ref string retStr)
        {
            return CheckTokenType(pc, ref str, false, ref retStr);
        }

        //=====================================================================================================
        private static ETokenType CheckTokenType(int pc, ref string str, bool checkVarStack, ref string retStr)
        {
            char c = str[0];
            bool isFunc;
            string idx;

            if ((c >= 'a') && (c <= 'z'))
            {
                switch (c)
                {
                    case 'a':
                        if (str.Equals("and"))
                            return ETokenType.ettMLogAnd;
                        break;

                    case 'b':
                        if (str.Equals("begin"))
                            return ETokenType.ettKWBegin;
                        else if (str.Equals("break"))
                            return ETokenType.ettKWBreak;
                        break;

                    case 'c':
                        if (str.Equals("continue"))
                            return ETokenType.ettKWContinue;
                        break;

                    case 'd':
                        if (str.Equals("delay"))
                            return ETokenType.ettKWDelay;
                        break;

                    case 'e':
                        if (str.Equals("end"))
                            return ETokenType.ettKWEnd;
                        else if (str.Equals("else"))
                            return ETokenType.ettKWElse;
                        break;

                    case 'f':
                        if (str.Equals("function"))
                            return ETokenType.ettKWFunction;
                        else if (str.Equals("false"))
                        {
                            // true and false are rewritten in str to 1 and 0 and returned as
                            // numbers.
                            str = "0";
                            return ETokenType.ettNumber;
                        }

                        break;

                    case 'i':
                        if (str.Equals("if"))
                            return ETokenType.ettKWIf;
                        break;

                    case 'n':
                        if (str.Equals("num"))
                            return ETokenType.ettKWNum;
                        break;

                    case 'o':
                        if (str.Equals("or"))
                            return ETokenType.ettMLogOr;
                        break;

                    case 'r':
                        if (str.Equals("return"))
                            return ETokenType.ettKWReturn;
                        else if (str.Equals("result"))
                            return ETokenType.ettKWResult;
                        break;

                    case 's':
                        if (str.Equals("str"))
                            return ETokenType.ettKWStr;
                        else if (str.Equals("sleep"))
                            return ETokenType.ettKWSleep;
                        else if (str.Equals("synchronized"))
                            return ETokenType.ettKWSynchronized;
                        break;

                    case 't':
                        if (str.Equals("true"))
                        {
                            str = "1";
                            return ETokenType.ettNumber;
                        }
                        break;

                    case 'v':
                        if (str.Equals("var"))
                            return ETokenType.ettKWVar;
                        break;

                    case 'w':
                        if (str.Equals("while"))
                            return ETokenType.ettKWWhile;
                        break;

                }

                if (checkVarStack)
                    if (VarStack.IsVariableExists(str))
                        return ETokenType.ettVariable;

                isFunc = false;
                idx = UtilFunc.Instance.GetScriptIndex(str, ref isFunc);
                // A non-empty key not ending in '!' names a utility function or value; the key is
                // passed back in retStr.
                if ((idx.Length > 0) && (idx[idx.Length - 1] != '!'))
                {
                    retStr = idx;
                    if (isFunc)
                        return ETokenType.ettUtlFunct;
                    else
                        return ETokenType.ettUtlValue;
                }



                return ETokenType.ettText;
            }
            else if ((c >= 'A') && (c <= 'Z'))
            {
                if (checkVarStack)
                    if (VarStack.IsVariableExists(str))
                        return ETokenType.ettVariable;
                return ETokenType.ettText;
            }
            else if ((c >= '0') && (c <= '9'))
                return ETokenType.ettNumber;
            else
            {
                switch (c)
                {
                    case '"':
                        // A literal token must end with a quote, otherwise it is ettError.
                        if (str[str.Length - 1] == '"')
                            return ETokenType.ettString;
                        else
                            return ETokenType.ettError;

                    case '#':
                        return ETokenType.ettSysVariable;

                    case '$':
                        return ETokenType.ettFunctName;

                    case '%':
                        return ETokenType.ettMMod;

                    case '&':
                        if (str.Equals("&&"))
                            return ETokenType.ettMLogAnd;
                        else
                            return ETokenType.ettMBinAnd;

                    case '(':
                        return ETokenType.ettMLeftPar;

                    case ')':
                        return ETokenType.ettMRightPar;

                    case '*':
                        return ETokenType.ettMMul;

                    case '+':
                        return ETokenType.ettMPlus;

                    case ',':
                        return ETokenType.ettKWComma;

                    case '-':
                        return ETokenType.ettMMinus;

                    case '/':
                        return ETokenType.ettMDiv;

                    case ';':
                        return ETokenType.ettKWEol;

                    case '<':
                        if (str.Equals("<="))
                            return ETokenType.ettMLessEq;
                        else if (str.Equals("<>"))
                            return ETokenType.ettMNotEqual;
                        else
                            return ETokenType.ettMLess;

                    case '=':
                        if (str.Equals("=="))
                            return ETokenType.ettMEqual;
                        else
                            return ETokenType.ettMAssign;

                    case '>':
                        if (str.Equals(">="))
                            return ETokenType.ettMGreaterEq;
                        else
                            return ETokenType.ettMGreater;

                    // {...} tokens become ettPue7Var; a '{' token without a closing '}' is plain
                    // text.
                    case '{':
                        if (str.EndsWith("}"))
                            return ETokenType.ettPue7Var;
                        return ETokenType.ettText;

                    case '|':
                        if (str.Equals("||"))
                            return ETokenType.ettMLogOr;
                        else
                            return ETokenType.ettMBinOr;
                }

            }

            return ETokenType.ettNone;
        }

        //=====================================================================================================
        //=====================================================================================================

        //=====================================================================================================
        private static VarItem GetFactor(ref int pc, ref int parenLvl, bool condExp)
        {
            VarItem anOutput = null;
            VarItem tmp2;
            int tmp;
            ETokenType Token = progData[pc].Token;

            switch (Token)
            {
                // parenLvl is raised here and lowered by ProcessExpression or ProcessCondition
                // when they reach the matching ')'.
                case ETokenType.ettMLeftPar:
                    pc++;
                    parenLvl++;

                    if (!condExp)
                        return ProcessExpression(ref pc, ref parenLvl, false, false);
					else
                        return ProcessCondition(ref pc, ref parenLvl);
					
                case ETokenType.ettString:
                    return progData[pc].Value;

                case ETokenType.ettNumber:
                    return progData[pc].Value;

                case ETokenType.ettPue7Var:
                    try
                    {
                        tmp2 = VarItem.Number(Convert.ToDouble(Var.Format(progData[pc].Code)));
                    }
                    catch
                    {
                        anOutput = VarItem.String((Var.Format(progData[pc].Code)).Replace("\r\n", "").Trim());

                        tmp2 = anOutput;
                    }
                    return tmp2;

                case ETokenType.ettVariable:
                    anOutput = VarStack.GetVariable(progData[pc].Code);

                    // A table variable must be followed by an index in brackets; the element is
                    // read with GetFromIndex at the truncated index.
                    if (!anOutput.IsTab())
                        return anOutput;

                    pc++;

                    if (progData[pc].Token != ETokenType.ettKWLeftIPar)
                        return null;

                    pc++;
                    tmp = 0;
                    tmp2 = ProcessExpression(ref pc, ref tmp, true, false);
                    pc++;

                    if (!tmp2.IsNumber())
                        return null;

                    if (progData[pc].Token != ETokenType.ettKWRightIPar)
                        return null;

                    return anOutput.GetFromIndex((int)tmp2.NumValue);

                // Calls inside an expression are parsed without the ';' check, so pc stays on the
                // closing ')'.
                case ETokenType.ettFunctName:
                    return ExecuteLocalFunction(ref pc, false);

                case ETokenType.ettSysFunct:
                    return ExecuteSystemFunction(ref pc, false);

                case ETokenType.ettUtlFunct:
                    return ExecuteUtilFunction(ref pc, false);

                case ETokenType.ettUtlValue:
                    return GetUtilValue(ref pc);

                case ETokenType.ettSysVariable:
                    return GetSystemVariable(ref pc);

                // A result operand returns the last value stored by result = expr.
                case ETokenType.ettKWResult:
                    return VarStack.OnlineResultValue;

                // Unary minus negates the next factor's numeric value, so - 5 gives -5; the result
                // is always a number item.
                case ETokenType.ettMMinus:
                    pc++;
                    anOutput = GetFactor(ref pc, ref parenLvl, condExp);
                    return VarItem.Number(anOutput.NumValue * -1);

                default:
                    return null;
            }
        }

        //=====================================================================================================
        private static VarItem GetTerm(ref int pc, ref int parenLvl, bool condExp)
        {
            VarItem anOutput = GetFactor(ref pc, ref parenLvl, condExp);
            VarItem tmp;

            while (anOutput != null)
            {
                pc++;
                ETokenType Token = progData[pc].Token;

                switch (Token)
                {
                    case ETokenType.ettMMul:
                        pc++;
                        tmp = GetFactor(ref pc, ref parenLvl, condExp);
                        anOutput = anOutput.Mul(tmp);
                        break;

                    case ETokenType.ettMDiv:
                        pc++;
                        tmp = GetFactor(ref pc, ref parenLvl, condExp);
                        anOutput = anOutput.Div(tmp);
                        break;

                    case ETokenType.ettMMod:
                        pc++;
                        tmp = GetFactor(ref pc, ref parenLvl, condExp);
                        anOutput = anOutput.Mod(tmp);
                        break;

                    // At ';' the term is complete only if no '(' is still open.
                    case ETokenType.ettKWEol:
                        pc--;
                        if (parenLvl == 0)
                            return anOutput;
                        else
                            return null;

                    default:
                        pc--;
                        return anOutput;
                }
            }

            return null;
        }

        //=====================================================================================================
        internal delegate VarItem ProcExpressionDelegate(ref int pc, ref int parenLvl, bool paramExp, bool condExp);
        /// <summary>
        /// Parses terms joined by + and - and decides where the expression ends from the context
        /// flags: paramExp for arguments and indexes, condExp for operands of comparisons. pc is
        /// left on the last token of the expression, or on a ')' it consumed to close an inner
        /// group.
        /// </summary>
        private static VarItem ProcessExpression(ref int pc, ref int parenLvl, bool paramExp, bool condExp)
        {
            VarItem anOutput = null;
            // A literal marked IsSimplFctr by OptimizeL1 is taken directly without GetTerm.
            if (progData[pc].IsSimplFctr)
                anOutput = progData[pc].Value;
            else
                anOutput = GetTerm(ref pc, ref parenLvl, condExp);
            VarItem tmp;
            ETokenType Token;

            while (anOutput != null)
            {
                pc++;
                Token = progData[pc].Token;

                // At ')' with no open group, argument and condition parsing leave it for the
                // caller; with an open group in a condition it is left for ProcessCondition;
                // otherwise the group is closed and pc stays on the ')'.
                if (Token == ETokenType.ettMRightPar)
                {
                    if ((parenLvl == 0) && ((paramExp) || (condExp)))
                    {
                        pc--;
                        return anOutput;
                    }

                    // In a plain expression a ')' with no open group is skipped and parsing goes
                    // on.
                    if (parenLvl == 0)
                        continue;

                    if ((parenLvl != 0) && (condExp))
                    {
                        pc--;
                        return anOutput;
                    }

                    if (parenLvl != 0)
                        parenLvl--;
                    return anOutput;
                }
                else if ((Token == ETokenType.ettKWEol) && (!condExp) && (!paramExp))
                {
                    pc--;
                    if (parenLvl != 0)
                        return null;
                    return anOutput;
                }

                // In argument mode only ',', ')' or ']' may follow a term at this level; any other
                // token, including + and -, makes the argument null, so a sum passed as an
                // argument has to be wrapped in its own parentheses.
                if (paramExp)
                {
                    if (Token == ETokenType.ettKWComma)
                    {
                        pc--;
                        if (parenLvl != 0)
                            return null;
                        return anOutput;
                    }
                    else if (Token == ETokenType.ettKWRightIPar)
                    {
                        pc--;
                        if (parenLvl != 0)
                            return null;
                        return anOutput;
                    }
                    else
                    {
                        pc--;
                        return null;
                    }
                }

                switch (Token)
                {
                    case ETokenType.ettMPlus:
                        pc++;
                        tmp = GetTerm(ref pc, ref parenLvl, condExp);

                        anOutput = anOutput.Add(tmp);
                        break;

                    case ETokenType.ettMMinus:
                        pc++;
                        tmp = GetTerm(ref pc, ref parenLvl, condExp);

                        anOutput = anOutput.Sub(tmp);
                        break;

                    default:
                        // In condition mode comparison and logical operators end the operand and
                        // are left for ProcessCondition.
                        if (condExp)
                        {
                            switch (Token)
                            {
                                case ETokenType.ettMEqual:
                                case ETokenType.ettMNotEqual:
                                case ETokenType.ettMGreater:
                                case ETokenType.ettMLess:
                                case ETokenType.ettMGreaterEq:
                                case ETokenType.ettMLessEq:
                                case ETokenType.ettMLogAnd:
                                case ETokenType.ettMLogOr:
                                    pc--;
                                    return anOutput;
                            }
                        }

                        pc--;
                        return null;
                }
            }

            return null;
        }


        //=====================================================================================================
        private static VarItem ProcessCondition(ref int pc, ref int parenLvl)
        {
            VarItem anOutput = ProcessExpression(ref pc, ref parenLvl, false, true);
            VarItem tmp;
            bool state;

            while (anOutput != null)
            {
                pc++;
                ETokenType Token = progData[pc].Token;

                switch (Token)
                {
                    case ETokenType.ettMRightPar:
                        if (parenLvl == 0)
                        {
                            pc--;
                            return anOutput;
                        }
                        else
                        {
                            parenLvl--;
                            return anOutput;
                        }

                    case ETokenType.ettMEqual:
                        pc++;
                        tmp = ProcessExpression(ref pc, ref parenLvl, false, true);

                        anOutput = anOutput.Equal(tmp);
                        break;

                    case ETokenType.ettMNotEqual:
                        pc++;
                        tmp = ProcessExpression(ref pc, ref parenLvl, false, true);

                        anOutput = anOutput.NotEqual(tmp);
                        break;

                    case ETokenType.ettMGreater:
                        pc++;
                        tmp = ProcessExpression(ref pc, ref parenLvl, false, true);

                        anOutput = anOutput.Greater(tmp);
                        break;

                    case ETokenType.ettMLess:
                        pc++;
                        tmp = ProcessExpression(ref pc, ref parenLvl, false, true);

                        anOutput = anOutput.Less(tmp);
                        break;

                    case ETokenType.ettMGreaterEq:
                        pc++;
                        tmp = ProcessExpression(ref pc, ref parenLvl, false, true);

                        anOutput = anOutput.GreaterEq(tmp);
                        break;

                    case ETokenType.ettMLessEq:
                        pc++;
                        tmp = ProcessExpression(ref pc, ref parenLvl, false, true);

                        anOutput = anOutput.LessEq(tmp);
                        break;

                    case ETokenType.ettMLogAnd:
                        pc++;
                        tmp = ProcessExpression(ref pc, ref parenLvl, false, true);

                        anOutput = anOutput.LogAnd(tmp);
                        break;

                    // For or with a positive left side the right side is not evaluated:
                    // SkipExpression moves pc to just before the closing ')', and the left value
                    // is kept as the result.
                    case ETokenType.ettMLogOr:
                        pc++;

                        if (anOutput.IsPositive())
                        {
                            // SkipExpression fails when it meets begin before a closing ')'.
                            state = SkipExpression(ref pc);
                            if (!state)
                            {
                                pc--;
                                return null;
                            }

                            break;
                        }

                        tmp = ProcessExpression(ref pc, ref parenLvl, false, true);

                        anOutput = anOutput.LogOr(tmp);
                        break;

                    default:
                        pc--;
                        return null;
                }
            }

            return null;
        }

        //=====================================================================================================
        private static bool SkipExpression(ref int pc)
        {
            int lp = 0;
            ETokenType token;

            while (true)
            {
                token = progData[pc].Token;

                if ((token == ETokenType.ettMRightPar) && (lp == 0))
                {
                    pc--;
                    return true;
                }
                else if ((token == ETokenType.ettMRightPar) && (lp > 0))
                {
                    lp--;
                    pc++;
                    continue;
                }
                else if (token == ETokenType.ettMLeftPar)
                {
                    lp++;
                    pc++;
                    continue;
                }
                else if (token == ETokenType.ettKWBegin)
                    break;

                pc++;
            }

            return false;
        }

        /// <summary>
        /// Parses the argument list like ExecuteSystemFunction and calls
        /// UtilFunc.Instance.CallFunctByIndex with the Index key and the collected values, on the
        /// current thread.
        /// </summary>
        private static VarItem ExecuteUtilFunction(ref int pc, bool checkEol)
        {
            VarItem retVal = null;
            int tmp = 0;
            string func = progData[pc].Index;
            List<VarItem> parList = new List<VarItem>();
            pc++;
            if (progData[pc].Token != ETokenType.ettMLeftPar)
                return null;

            while (progData[pc].Token != ETokenType.ettMRightPar)
            {
                pc++;
                if (progData[pc].Token == ETokenType.ettMRightPar)
                    break;

                tmp = 0;
                retVal = ProcessExpression(ref pc, ref tmp, true, false);
                pc++;
                parList.Add(retVal);

                if (progData[pc].Token != ETokenType.ettMRightPar)
                {
                    if (progData[pc].Token != ETokenType.ettKWComma)
                        return null;
                }
                else
                    break;
            }

            if (checkEol)
            {
                pc++;
                if (progData[pc].Token != ETokenType.ettKWEol)
                    return null;
            }

            retVal = UtilFunc.Instance.CallFunctByIndex(func, parList);

            parList.Clear();

            return retVal;
        }
    }
}
