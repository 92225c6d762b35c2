using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FRUnitStub;
using MioCommon;
using WeldaRa;
using Xunit;

namespace FR_CAM_IF.Tests
{
    /// <summary>
    /// NtdCommunicateFR and the steps that talk to the unit, through the stand-in unit
    /// (stubs/FRUnit.cs). The unit is static, so every test class that uses it must be in the
    /// "FRUnit" collection.
    /// </summary>
    [Collection("FRUnit")]
    public class NtdCommunicateFRTests : IDisposable
    {
        private readonly string defaultSettingFile = FRUnit.SettingFile;
        private readonly MioLogWriterString log = new MioLogWriterString();
        private Form form;

        /// <summary>The owner of the result labels, made only by the step tests (it needs a display).</summary>
        private Form owner
        {
            get { return form ?? (form = new Form()); }
        }

        public NtdCommunicateFRTests()
        {
            FRUnit.Unplugged = false;
            FRUnit.SerialNumber = "";
            FRUnit.InspectionLog.Clear();
            FRUnit.LogWriteFlag = false;
            NtdErrorCodeFR.LOGGER = new NtdLogger(log);
            NtdErrorCodeFR.MAIN_FORM = null;
            NtdErrorCodeFR.LastErrorCode = "";
            Program.clsMng.parameter.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.set("1.00");
        }

        public void Dispose()
        {
            FRUnit.Unplugged = null;
            FRUnit.SettingFile = defaultSettingFile;
            if (form != null) form.Dispose();
        }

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

        private static string errorCode(Define.PROCESSID process, int ret)
        {
            return NtdErrorCodeFR.SYSTEM_NO_ERROR_CODE + ((int)process).ToString("00") + ret.ToString("00") + "0000";
        }

        private NtdCommunicateFR newComFR()
        {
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
            FRUnit.Unplugged = true;
            NtdCommunicateFR com = newComFR();
            com.CommandRetryLimit = 4;
            CommunicationResultF2USB res = com.SendCommandWithRetry(new F2USBCommand(NtdDefine.EnumFRCommand.通番登録, "ABC1234"));
            Assert.False(res.totalResult);
            Assert.Equal(NtdDefine.EnumResultStatusCode.規定通信リトライアウト, res.RSC);
            Assert.Equal("", FRUnit.SerialNumber);
            string text = log.GetLog();
            for (int i = 1; i <= 4; i++) Assert.Contains("(" + i + "/4) 通番登録", text);
            Assert.Equal(4, Regex.Matches(text, "No answer").Count);
        }

        [Fact]
        public void UnitAnswersArgumentErrorWithoutRetry()
        {
            CommunicationResultF2USB res = newComFR().SendCommandWithRetry(new F2USBCommand(NtdDefine.EnumFRCommand.通番登録, ""));
            Assert.False(res.totalResult);
            Assert.Equal(NtdDefine.EnumResultStatusCode.引数異常, res.RSC);
            int tries = Regex.Matches(log.GetLog(), "Send \\(").Count;
            Assert.Equal(1, tries);
        }

        [Fact]
        public void CheckDUTConnectionStoresTheVersion()
        {
            clsInspectionResultCheckDUTConnection proc = newStep<clsInspectionResultCheckDUTConnection>(newComFR());
            run(proc);
            Assert.Equal(ResultType.OK, proc.sequenceResult);
            Assert.Equal("1.02", proc.SummaryCsv.Header["Tester Version"]);
            Assert.Equal("1.02", proc.lblResult.Text);
            Assert.Equal(Color.LimeGreen, proc.lblResult.BackColor);
        }

        [Fact]
        public void CheckDUTConnectionVersionTooLowIsNG()
        {
            // 1.02 is lower than 1.10: the parts are compared as numbers.
            Program.clsMng.parameter.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.set("1.10");
            clsInspectionResultCheckDUTConnection proc = newStep<clsInspectionResultCheckDUTConnection>(newComFR());
            run(proc);
            Assert.Equal(ResultType.NG, proc.sequenceResult);
            Assert.Equal("1.02", proc.SummaryCsv.Header["Tester Version"]);
            Assert.Equal(errorCode(Define.PROCESSID.Inspection_Result_CheckDUTConnection, (int)Define.RET_Inspection_Result_CheckDUTConnection.VERSION_low), NtdErrorCodeFR.LastErrorCode);
        }

        [Fact]
        public void WriteSerialNumberStoresTheSerialWithoutItsLastCharacter()
        {
            clsInspectionResultWriteSerialNumber proc = newStep<clsInspectionResultWriteSerialNumber>(newComFR());
            proc.inspectProperty.SerialNo = "ABC1234X";
            run(proc);
            Assert.Equal(ResultType.OK, proc.sequenceResult);
            Assert.Equal("ABC1234", FRUnit.SerialNumber);
            Assert.Equal(Color.LimeGreen, proc.lblResult.BackColor);
        }

        [Fact]
        public void WriteInspectionLogStartAndOKNG()
        {
            NtdCommunicateFR comFR = newComFR();
            clsInspectionResultWriteInspectionLogStart start = newStep<clsInspectionResultWriteInspectionLogStart>(comFR);
            run(start);
            Assert.Equal(ResultType.OK, start.sequenceResult);
            Assert.False(FRUnit.LogWriteFlag);

            clsInspectionResultWriteInspectionLogOKNG ok = newStep<clsInspectionResultWriteInspectionLogOKNG>(comFR);
            ok.mainInspectResult = NtdDefine.TestResult.OK;
            run(ok);
            clsInspectionResultWriteInspectionLogOKNG ng = newStep<clsInspectionResultWriteInspectionLogOKNG>(comFR);
            ng.mainInspectResult = NtdDefine.TestResult.ERROR;
            run(ng);

            Assert.Equal(ResultType.OK, ok.sequenceResult);
            Assert.Equal(ResultType.OK, ng.sequenceResult);
            Assert.Equal(3, FRUnit.InspectionLog.Count);
            Assert.Matches(@"^\d{4}.\d{2}.\d{2}#\d{2}.\d{2}$", FRUnit.InspectionLog[0]);
            Assert.EndsWith("#OK", FRUnit.InspectionLog[1]);
            Assert.EndsWith("#NG", FRUnit.InspectionLog[2]);
        }

        [Fact]
        public void InitializingOpensAndExitingClosesAndTheNextPassStillTalks()
        {
            NtdCommunicateFR comFR = newComFR();
            for (int pass = 0; pass < 2; pass++)
            {
                clsInspectionInitializing init = new clsInspectionInitializing { ownControl = owner, Logger = new NtdLogger(log), comFR = comFR, dtNow = DateTime.Now };
                run(init);
                Assert.Equal(ResultType.OK, init.sequenceResult);

                clsInspectionResultWriteSerialNumber proc = newStep<clsInspectionResultWriteSerialNumber>(comFR);
                proc.inspectProperty.SerialNo = "PASS" + pass + "X";
                run(proc);
                Assert.Equal(ResultType.OK, proc.sequenceResult);
                Assert.Equal("PASS" + pass, FRUnit.SerialNumber);

                run(new clsInspectionExiting { ownControl = owner, Logger = new NtdLogger(log), comFR = comFR, dtNow = DateTime.Now });
            }
            Assert.DoesNotContain("skipped", log.GetLog());
            comFR.DisposeFR();
        }

        [Fact]
        public void UnpluggedStepsEndNGAfterTheConfiguredRetries()
        {
            FRUnit.Unplugged = true;
            NtdCommunicateFR comFR = newComFR();
            run(new clsInspectionInitializing { ownControl = owner, Logger = new NtdLogger(log), comFR = comFR, dtNow = DateTime.Now });

            clsInspectionResultCheckDUTConnection check = newStep<clsInspectionResultCheckDUTConnection>(comFR);
            clsInspectionResultWriteSerialNumber serial = newStep<clsInspectionResultWriteSerialNumber>(comFR);
            serial.inspectProperty.SerialNo = "ABC1234X";
            clsInspectionResultWriteInspectionLogStart start = newStep<clsInspectionResultWriteInspectionLogStart>(comFR);
            clsInspectionResultWriteInspectionLogOKNG okng = newStep<clsInspectionResultWriteInspectionLogOKNG>(comFR);
            okng.mainInspectResult = NtdDefine.TestResult.NG;

            run(check);
            Assert.Equal(errorCode(Define.PROCESSID.Inspection_Result_CheckDUTConnection, (int)Define.RET_Inspection_Result_CheckDUTConnection.GET_VERSION_error), NtdErrorCodeFR.LastErrorCode);
            run(serial);
            run(start);
            run(okng);
            Assert.Equal(errorCode(Define.PROCESSID.Inspection_Result_WriteInspectionLogOKNG, (int)Define.RET_Inspection_Result_WriteInspectionLogOKNG.SET_INS_LOG_error), NtdErrorCodeFR.LastErrorCode);

            foreach (clsProcessFR_CAM_IF proc in new clsProcessFR_CAM_IF[] { check, serial, start, okng })
            {
                Assert.Equal(ResultType.NG, proc.sequenceResult);
                Assert.Equal(Color.Red, proc.lblResult.BackColor);
            }
            Assert.Equal("", check.SummaryCsv.Header["Tester Version"]);
            Assert.Equal("", FRUnit.SerialNumber);
            Assert.Empty(FRUnit.InspectionLog);
            string text = log.GetLog();
            foreach (string command in new[] { "バージョン参照", "通番登録", "遮光板検査ログ登録", "遮光板検査結果登録" })
            {
                for (int i = 1; i <= 3; i++) Assert.Contains("(" + i + "/3) " + command, text);
            }
            int noAnswers = Regex.Matches(text, "No answer").Count;
            Assert.Equal(12, noAnswers);
        }
    }
}
