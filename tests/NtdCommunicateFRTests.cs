/*
 * Tests the command retry loop of NtdCommunicateFR and three inspection steps against the FRUnit
 * unit, reading what was sent and answered back from one text log. The constructor resets the
 * static error state and the version threshold; xUnit creates a new instance for each test, so
 * every test starts from the same state. newStep wires a step to the shared logger, the
 * communicator, empty inspection properties and a summary header, and run drives it through Entry,
 * Do and Exit in that order. newComFR uses short timeouts and zero waits, so each retry costs
 * little time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using MioCommon;
using WeldaRa;
using Xunit;

namespace FR_CAM_IF.Tests
{
    /// <summary>
    /// NtdCommunicateFR and the steps that talk to the unit, through the stand-in unit
    /// (stubs/FRUnit.cs). The unit is static and set up through its settings file, so every test
    /// class that uses it must be in the "FRUnit" collection.
    /// </summary>
    [Collection("FRUnit")]
    public class NtdCommunicateFRTests : IDisposable
    {
        /// <summary>
        /// One log per test instance, shared by the communicator and the steps, so each assertion
        /// can search all the traffic of that test.
        /// </summary>
        private readonly MioLogWriterString log = new MioLogWriterString();
        private Form form;

        /// <summary>The owner of the result labels, made only by the step tests (it needs a display).</summary>
        private Form owner
        {
            // The form is made on first use only, so the tests that never run a step need no form.
            get { return form ?? (form = new Form()); }
        }

        public NtdCommunicateFRTests()
        {
            // These are statics, shared by every test in the collection, so they are set again
            // before each test.
            NtdErrorCodeFR.LOGGER = new NtdLogger(log);
            NtdErrorCodeFR.MAIN_FORM = null;
            NtdErrorCodeFR.LastErrorCode = "";
            // 1.00 is the baseline threshold; the version test raises it for its own run.
            Program.clsMng.parameter.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.set("1.00");
        }

        public void Dispose()
        {
            // form is non-null only if a step test used owner.
            if (form != null) form.Dispose();
        }

        /// <summary>
        /// The summary header already holds the version key that the step writes to, so the step
        /// never adds to a header that lacks it.
        /// </summary>
        private T newStep<T>(NtdCommunicateFR comFR) where T : clsProcessFR_CAM_IF, new()
        {
            T proc = new T();
            proc.Logger = new NtdLogger(log);
            proc.comFR = comFR;
            proc.inspectProperty = new clsPropertyInspection();
            proc.SummaryCsv = new NtdDefine.SummaryCsvStruct
            {
                Header = new Dictionary<string, string> { { Define.SUMMARY_CSV_INSPECTION_RESULT_CHECKDUTCONNECTION_TESTER_GETVERSION, "" } },
            };
            proc.lblResult = new Label();
            proc.ownControl = owner;
            proc.isRunProcess = true;
            proc.sequenceTitle = typeof(T).Name;
            proc.ErrorLocation = 100;
            return proc;
        }

        private static void run(clsProcessFR_CAM_IF proc)
        {
            proc.Entry();
            proc.Do();
            proc.Exit();
        }

        /// <summary>
        /// Builds the expected code from the system prefix, the process id as two digits, the
        /// return value as two digits and "0000"; for example, process 5 with return 3 gives prefix
        /// + "05" + "03" + "0000".
        /// </summary>
        private static string errorCode(Define.PROCESSID process, int ret)
        {
            return NtdErrorCodeFR.SYSTEM_NO_ERROR_CODE + ((int)process).ToString("00") + ret.ToString("00") + "0000";
        }

        private NtdCommunicateFR newComFR()
        {
            // A retry limit of 3 matches the "(1/3)" counter that WriteInspectionLogStartAndOKNG
            // looks for in the log.
            return new NtdCommunicateFR
            {
                COMMAND_LOOP_WAIT = 5,
                CALLBACK_TIME_OUT = 50,
                COMMAND_WAIT = 0,
                WAIT_RECEIVED_FROM_CTR = 0,
                CommandRetryLimit = 3,
                Logger = new NtdLogger(log),
            };
        }

        [Fact]
        public void UnpluggedUnitRunsOutOfRetriesAndEachTryIsLogged()
        {
            NtdCommunicateFR com = newComFR();
            // Raised to 4, so the log has to show four numbered tries.
            com.CommandRetryLimit = 4;
            CommunicationResultF2USB res;
            // The Unplugged setting holds only inside the using block, and the unit is back to
            // normal afterwards.
            using (new StationTests.UnitSetting("Unplugged=1"))
            {
                res = com.SendCommandWithRetry(new F2USBCommand(NtdDefine.EnumFRCommand.通番登録, "ABC1234"));
            }
            Assert.False(res.totalResult);
            Assert.Equal(NtdDefine.EnumResultStatusCode.規定通信リトライアウト, res.RSC);
            string text = log.GetLog();
            for (int i = 1; i <= 4; i++) Assert.Contains("(" + i + "/4) 通番登録", text);
            // Each try writes exactly one "No answer" line, so the count equals the retry limit.
            Assert.Equal(4, Regex.Matches(text, "No answer").Count);
        }

        [Fact]
        public void UnitAnswersArgumentErrorWithoutRetry()
        {
            // An empty serial number makes the unit answer with an argument error.
            CommunicationResultF2USB res = newComFR().SendCommandWithRetry(new F2USBCommand(NtdDefine.EnumFRCommand.通番登録, ""));
            Assert.False(res.totalResult);
            Assert.Equal(NtdDefine.EnumResultStatusCode.引数異常, res.RSC);
            int tries = Regex.Matches(log.GetLog(), "Send \\(").Count;
            // One Send line means that this status ends the loop at once, with no retry.
            Assert.Equal(1, tries);
        }

        [Fact]
        public void CheckDUTConnectionVersionTooLowIsNG()
        {
            // 1.02 is lower than 1.10: the parts are compared as numbers.
            Program.clsMng.parameter.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.set("1.10");
            clsInspectionResultCheckDUTConnection proc = newStep<clsInspectionResultCheckDUTConnection>(newComFR());
            run(proc);
            Assert.Equal(ResultType.NG, proc.sequenceResult);
            // The version the unit reports is written into the summary header even when the step
            // fails.
            Assert.Equal("1.02", proc.SummaryCsv.Header["Tester Version"]);
            Assert.Equal(errorCode(Define.PROCESSID.Inspection_Result_CheckDUTConnection, (int)Define.RET_Inspection_Result_CheckDUTConnection.VERSION_low), NtdErrorCodeFR.LastErrorCode);
        }

        [Fact]
        public void WriteInspectionLogStartAndOKNG()
        {
            NtdCommunicateFR comFR = newComFR();
            clsInspectionResultWriteInspectionLogStart start = newStep<clsInspectionResultWriteInspectionLogStart>(comFR);
            clsInspectionResultWriteInspectionLogOKNG ok = newStep<clsInspectionResultWriteInspectionLogOKNG>(comFR);
            ok.mainInspectResult = NtdDefine.TestResult.OK;
            clsInspectionResultWriteInspectionLogOKNG ng = newStep<clsInspectionResultWriteInspectionLogOKNG>(comFR);
            ng.mainInspectResult = NtdDefine.TestResult.ERROR;
            // Regional settings with other date and time separators do not change what is sent.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            CultureInfo regional = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            regional.DateTimeFormat.DateSeparator = "-";
            regional.DateTimeFormat.TimeSeparator = ".";
            // The culture is set on the current thread, and the steps run on that same thread
            // during run.
            Thread.CurrentThread.CurrentCulture = regional;
            try
            {
                run(start);
                run(ok);
                run(ng);
            }
            finally
            {
                // Restored in finally, so a failing step cannot leave the changed culture for
                // later tests.
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal(ResultType.OK, start.sequenceResult);
            Assert.Equal(ResultType.OK, ok.sequenceResult);
            // Even with an ERROR result to send, the step itself ends OK, because the unit
            // accepted the command.
            Assert.Equal(ResultType.OK, ng.sequenceResult);
            // Takes the command name and the bracketed argument from each first-try Send line, in
            // the order sent.
            string[] sent = Regex.Matches(log.GetLog(), @"Send \(1/3\) (遮光板\S+) \[(.*)\]").Cast<Match>().Select(m => m.Groups[1].Value + " " + m.Groups[2].Value).ToArray();
            Assert.Equal(4, sent.Length);
            // '/' and ':' still appear although the thread's separators are '-' and '.', with '#'
            // joining the fields.
            Assert.Matches(@"^遮光板検査ログ登録 \d{4}/\d{2}/\d{2}#\d{2}:\d{2}$", sent[0]);
            Assert.Equal("遮光板ログ書き込みフラグクリア ", sent[1]);
            Assert.Matches(@"^遮光板検査結果登録 \d{4}/\d{2}/\d{2}#\d{2}:\d{2}#OK$", sent[2]);
            Assert.Matches("^遮光板検査結果登録 .*#NG$", sent[3]);
            // Four normal replies, one for each of the four commands sent.
            Assert.Equal(4, Regex.Matches(log.GetLog(), "Receive 遮光板\\S+ 正常").Count);
        }

    }
}
