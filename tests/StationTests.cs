/*
 * Drives the station in the test process: each test loads the shipped settings, opens FormMain and
 * calls its private handlers by reflection, while Windows Forms timers act as the operator by
 * scanning a serial, answering judgement dialogs and closing windows. The timers tick on the UI
 * thread, so they can only run while a called handler is pumping messages. The tests share
 * Program's static state, FRUnit.ini, the working directory, the lock files and the log folder,
 * which is why parallel test runs are turned off. Counter asserts compare against values read just
 * before each run.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WeldaRa;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FR_CAM_IF.Tests
{
    /// <summary>
    /// The station from its start: main window, Start Test runs, verdicts, logs, About / Setting / Debug.
    /// </summary>
    [Collection("FRUnit")]
    public class StationTests
    {
        /// <summary>
        /// Looks up a non-public instance method on the runtime type. GetMethod throws
        /// AmbiguousMatchException for an overloaded name, a wrong name gives a
        /// NullReferenceException, and an exception thrown inside the method arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        internal static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name gives a NullReferenceException, and
        /// the cast throws if the field's type is not T.
        /// </summary>
        internal static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Adds lines to the stand-in unit's settings (FRUnit/FRUnit.ini in the test output folder)
        /// and puts the shipped file back when disposed. Later lines win.
        /// </summary>
        internal sealed class UnitSetting : IDisposable
        {
            /// <summary>
            /// The path is built from the test output folder rather than the current directory, so
            /// it stays valid after a test changes directory.
            /// </summary>
            private static readonly string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FRUnit", "FRUnit.ini");
            /// <summary>
            /// The field initializer runs before the constructor body, so the text is captured
            /// before any line is appended, and Dispose can restore it exactly.
            /// </summary>
            private readonly string shipped = File.ReadAllText(file);

            internal UnitSetting(params string[] lines)
            {
                File.AppendAllLines(file, lines);
            }

            public void Dispose()
            {
                File.WriteAllText(file, shipped);
            }
        }

        /// <summary>The unit gives its shipped pictures, but IN-WHITE has a dark spot.</summary>
        internal static UnitSetting StainedUnit()
        {
            // Copies every shipped picture into a new temporary folder and then overwrites
            // IN-WHITE.png there, so the shipped images stay untouched.
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FRUnit", "images");
            string folder = Path.Combine(Path.GetTempPath(), "frcamif_stained_" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(shipped)) File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            using (Bitmap white = new Bitmap(Path.Combine(shipped, "IN-WHITE.png")))
            {
                using (Graphics g = Graphics.FromImage(white))
                using (Brush dark = new SolidBrush(Color.FromArgb(150, 150, 150)))
                {
                    // This draws a 12-pixel grey circle (150,150,150) whose bounding box starts at
                    // 194,144, which centres it at 200,150. It is the stain the NG tests expect
                    // the inspection to find.
                    g.FillEllipse(dark, 194, 144, 12, 12);
                }
                // Image.Save replaces the plain copy that File.Copy made a moment earlier.
                white.Save(Path.Combine(folder, "IN-WHITE.png"), ImageFormat.Png);
            }
            // The unit is pointed at the temporary folder. Disposing the result restores
            // FRUnit.ini but leaves the folder on disk.
            return new UnitSetting("ImageFolder=" + folder);
        }

        /// <summary>Loads the shipped settings as Program.Main does and opens the main window.</summary>
        internal static FormMain StartStation()
        {
            // Relative paths such as log, LockFile.Testing and LockFile.Lock resolve against the
            // current directory, so it is set to the output folder first.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Program.loadSettings();
            Program.createDebugForm();
            FormMain form = new FormMain();
            form.Show();
            // DoEvents lets the new window handle its pending messages before a test reads its
            // controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>Answers every judgement dialog that opens with the button of that text.</summary>
        internal static Timer Judge(string button)
        {
            // The timer starts before it is returned, so a caller's extra Tick handlers run after
            // this one on the same tick.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToArray takes a snapshot, because a click can close a dialog and change
                // OpenForms while the loop is running.
                foreach (FormVisualJudgement dialog in Application.OpenForms.OfType<FormVisualJudgement>().ToArray())
                {
                    // Single throws if a dialog has no button with this text or has more than one.
                    dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Scans the serial number when the barcode box waits, answers NG judgements and closes the visual inspection.</summary>
        internal static Timer Operator(FormMain form, string serial)
        {
            TextBox txtBarcode = Field<TextBox>(form, "txtBarcode");
            // Reusing the NG judge timer means a single timer answers judgements, scans the serial
            // and closes the inspection window.
            Timer timer = Judge("NG");
            timer.Tick += (s, e) =>
            {
                // A null serial means nothing is scanned, so the run keeps waiting at the barcode
                // box; the stop test depends on this.
                if (txtBarcode.Visible && serial != null)
                {
                    txtBarcode.Text = serial;
                    // A carriage return passed to the form's key handler acts as the Enter key
                    // that ends a scan.
                    Call(form, "FormMain_KeyPress", form, new KeyPressEventArgs('\r'));
                }
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // The Close is queued with BeginInvoke, so it runs on a later pass of the
                    // message loop rather than inside this tick.
                    if (dialog is FormVisualInspect) dialog.BeginInvoke(new Action(dialog.Close));
                }
            };
            return timer;
        }

        [Fact]
        public void MainWindowShowsSettingsCountersAndSkippedSteps()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Program.loadSettings();
            // The camera OR stain check is turned off before the form is built, so that step shows
            // SKIP while the OR colour step, which is still on, does not.
            Program.clsMng.sequence.Sequence.Inspection_Camera_OR_CheckStain = false;
            Program.createDebugForm();
            using (FormMain form = new FormMain())
            {
                form.Show();
                Assert.Equal("LINE", Field<Label>(form, "lblTestMode").Text);
                Assert.Equal("Group_STD.xml", Field<Label>(form, "lblGroupFile").Text);
                Assert.Equal(Program.clsMng.parameter.calcCrc(), Field<Label>(form, "lblCRCParameter").Text);
                Assert.Equal(Program.clsMngApp.application.ExecuteTestCount.TOTAL.ToString(), Field<Label>(form, "lblTestCountTotal").Text);
                Assert.Equal("L01", Field<Label>(form, "lblLineNumber").Text);
                Assert.Equal("SKIP", Field<Label>(form, "lblResult_Camera_OR_CheckStain").Text);
                Assert.NotEqual("SKIP", Field<Label>(form, "lblResult_Camera_OR_CheckColor").Text);
                Assert.StartsWith("FR_CAM-IF Ver ", form.Text);
            }
        }

        [Fact]
        public void StartTestInspectsAUnitToOKAndWritesTheLogs()
        {
            FormMain form = StartStation();
            int total = Program.clsMngApp.application.ExecuteTestCount.TOTAL;
            int ok = Program.clsMngApp.application.ExecuteTestCount.OK;
            // Today's log folder and its .log count are read before the run, so the test can
            // expect exactly one new details log.
            string day = Path.Combine("log", DateTime.Now.ToString("yyyyMMdd"));
            int logs = Directory.Exists(day) ? Directory.GetFiles(day, "*.log").Length : 0;
            // btnStartTest_Click returns only when the run is over, and the using block stops the
            // operator timer after that.
            using (Timer op = Operator(form, "ABC123456789"))
            {
                Call(form, "btnStartTest_Click", form, EventArgs.Empty);
            }
            Assert.Equal("OK", Field<Label>(form, "lblResult").Text);
            Assert.Equal(total + 1, Program.clsMngApp.application.ExecuteTestCount.TOTAL);
            Assert.Equal(ok + 1, Program.clsMngApp.application.ExecuteTestCount.OK);
            // Reloading the settings file shows that the new count was saved to disk and not only
            // kept in memory.
            Assert.Equal(total + 1, SettingBase.load<SettingApplicationFR_CAM_IF>(Program.clsMngApp.settingApplicationFilePath).ExecuteTestCount.TOTAL);
            Assert.Equal("1.02", Field<Label>(form, "lblResult_Result_CheckDUTConnection").Text);
            // The serial ABC123456789 has 12 characters, but the log line is expected to carry
            // only the first 11, ABC12345678.
            Assert.Contains("Receive 通番参照 正常 [ABC12345678]", Program.clsLogWriterString.GetLog());
            // The daily summary CSV name is built from the machine name, the mode LINE and the
            // date, and its last line must hold the OK verdict.
            string csv = Path.Combine(day, Environment.MachineName + "_LINE_" + DateTime.Now.ToString("yyyyMMdd") + ".csv");
            Assert.Contains(",OK,", File.ReadAllLines(csv).Last());
            Assert.Equal(logs + 1, Directory.GetFiles(day, "*.log").Length);
            Assert.False(File.Exists("LockFile.Testing"));
            form.Dispose();
        }

        [Fact]
        public void NGRunsEveryStepWritesNGToTheUnitAndEndsTheAging()
        {
            FormMain form = StartStation();
            SettingApplicationFR_CAM_IF app = Program.clsMngApp.application;
            // With looping on for 2 runs, the test still expects TOTAL to rise by only 1, so an NG
            // result is expected to end the loop.
            app.NGSetting.set(false);
            app.LoopSettingEnable.set(true);
            app.LoopSettingCount.set(2);
            int total = app.ExecuteTestCount.TOTAL;
            try
            {
                using (StainedUnit())
                using (Timer op = Operator(form, "ABC123456789"))
                {
                    Call(form, "btnStartTest_Click", form, EventArgs.Empty);
                }
            }
            finally
            {
                // finally turns looping off and saves the settings even if the run throws, so
                // later tests do not start a loop.
                app.LoopSettingEnable.set(false);
                Program.clsMngApp.write(Program.clsMngApp.settingApplicationFilePath, app);
            }
            Assert.Equal("NG", Field<Label>(form, "lblResult").Text);
            Assert.Equal(total + 1, app.ExecuteTestCount.TOTAL);
            Assert.Equal(Color.Red, Field<Label>(form, "lblResult_Camera_IN_CheckStain").BackColor);
            // Every private field whose name starts with lblResult_ must hold some text, so an NG
            // run is expected to fill in every step rather than stop at the first failure.
            foreach (FieldInfo label in form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.Name.StartsWith("lblResult_")))
            {
                Assert.False(((Label)label.GetValue(form)).Text == "", label.Name + " has no result");
            }
            string log = Program.clsLogWriterString.GetLog();
            // The pattern matches a send line numbered 1 of any single-digit total, whose
            // bracketed payload ends in #NG.
            Assert.Matches(@"Send \(1/\d\) 遮光板検査結果登録 \[[^\]]*#NG\]", log);
            Assert.Contains("Receive 遮光板検査結果登録 正常", log);
            form.Dispose();
        }

        [Fact]
        public void StopDuringTheScanGivesSTOPAndALockFileRefusesARun()
        {
            FormMain form = StartStation();
            int stop = Program.clsMngApp.application.ExecuteTestCount.STOP;
            using (Timer op = Operator(form, null))
            {
                // This handler is added after Operator's, so on each tick where the barcode box is
                // visible the run is stopped while it waits for a scan.
                op.Tick += (s, e) => { if (Field<TextBox>(form, "txtBarcode").Visible) Call(form, "btnTestStop_Click", form, EventArgs.Empty); };
                Call(form, "btnStartTest_Click", form, EventArgs.Empty);
            }
            Assert.Equal("STOP", Field<Label>(form, "lblResult").Text);
            Assert.Equal(stop + 1, Program.clsMngApp.application.ExecuteTestCount.STOP);

            // A LockFile.Lock in the working directory is expected to refuse the run: the STOP
            // count must not rise and the result label keeps its earlier STOP.
            File.WriteAllText("LockFile.Lock", "");
            try
            {
                using (Timer closer = new Timer { Interval = 100 })
                {
                    closer.Tick += (s, e) =>
                    {
                        // This closes every window except the main and debug forms, so whatever
                        // the refused run opens cannot leave the handler waiting.
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is FormMain) && !(f is FormDebug)).ToArray()) box.Close();
                    };
                    closer.Start();
                    Call(form, "btnStartTest_Click", form, EventArgs.Empty);
                }
                Assert.Equal(stop + 1, Program.clsMngApp.application.ExecuteTestCount.STOP);
                Assert.Equal("STOP", Field<Label>(form, "lblResult").Text);
            }
            finally
            {
                // The lock file is deleted in finally so that later tests are not refused.
                File.Delete("LockFile.Lock");
            }
            form.Dispose();
        }

        [Fact]
        public void DetailsLogNamesCountUpPerUnit()
        {
            FormMain form = StartStation();
            // InitSummaryCsv must run first, because it creates the summary data that is read back
            // here and that MakeDetailsLogFilename uses.
            Call(form, "InitSummaryCsv");
            NtdDefine.SummaryCsvStruct csv = Field<NtdDefine.SummaryCsvStruct>(form, "SummaryCsv");
            // Mode and serial are given in lower case, and the expected file name has both in
            // upper case.
            csv.Header["Test Mode Information"] = "line";
            csv.Header["Serial Number"] = "abc1";
            string folder = Path.Combine(Path.GetTempPath(), "frcamif_names_" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string first = (string)Call(form, "MakeDetailsLogFilename", folder);
            Assert.Equal(Path.Combine(folder, Environment.MachineName + "_LINE_ABC1_---_000.log"), first);
            // Once a file with the 000 name exists, the next call is expected to return 001, so
            // the counter depends on the files already in the folder.
            File.WriteAllText(first, "");
            Assert.EndsWith("_ABC1_---_001.log", (string)Call(form, "MakeDetailsLogFilename", folder));
            Directory.Delete(folder, true);
            form.Dispose();
        }

        [Fact]
        public void VerdictIsErrorBeforeNGBeforeStopBeforeOK()
        {
            // Days of the week act only as three distinct enum keys for the steps.
            NtdSequenceResultManager results = new NtdSequenceResultManager(new System.Collections.Generic.Dictionary<Enum, ResultType>
            {
                { DayOfWeek.Monday, ResultType.GOOD }, { DayOfWeek.Tuesday, ResultType.NG_SKIP }, { DayOfWeek.Wednesday, ResultType.NONE },
            });
            // With GOOD, NG_SKIP and NONE, passing true gives OK and passing false gives STOP, so
            // the argument alone changes the verdict for these results.
            Assert.Equal(NtdDefine.TestResult.OK, results.sumTotalResult(true));
            Assert.Equal(NtdDefine.TestResult.STOP, results.sumTotalResult(false));
            results.setResult(DayOfWeek.Wednesday, ResultType.SKIP);
            // Once IsStopSequence is set, the verdict is STOP even when true is passed.
            results.IsStopSequence = true;
            Assert.Equal(NtdDefine.TestResult.STOP, results.sumTotalResult(true));
            results.setResult(DayOfWeek.Monday, ResultType.NG);
            // An NG step wins over the stop flag, and an ERROR step then wins over the NG.
            Assert.Equal(NtdDefine.TestResult.NG, results.sumTotalResult(false));
            results.setResult(DayOfWeek.Tuesday, ResultType.ERROR);
            Assert.Equal(NtdDefine.TestResult.ERROR, results.sumTotalResult(false));
        }

        [Fact]
        public void CheckModeRunOfAnNGSampleCountsCheckOK()
        {
            FormMain form = StartStation();
            // A CHECK mode run of the stained unit, which is an NG sample, is expected to count
            // CHECKOK and show OK.
            Program.clsMng.sequence.testMode.set("CHECK");
            Program.clsMngApp.application.NGSetting.set(false);
            int checkOk = Program.clsMngApp.application.ExecuteTestCount.CHECKOK;
            using (StainedUnit())
            using (Timer op = Operator(form, "ABC123456790"))
            {
                op.Tick += (s, e) =>
                {
                    // This closes extra windows with an empty title, leaving the main and debug
                    // forms open.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "" && !(f is FormMain) && !(f is FormDebug)).ToArray()) box.Close();
                };
                Call(form, "btnStartTest_Click", form, EventArgs.Empty);
            }
            Assert.Equal(checkOk + 1, Program.clsMngApp.application.ExecuteTestCount.CHECKOK);
            Assert.Equal("OK", Field<Label>(form, "lblResult").Text);
            form.Dispose();
        }

        [Fact]
        public void VisualInspectionKeysTurnImagesHandOKAndNG()
        {
            FormMain form = StartStation();
            Call(form, "InitSummaryCsv");
            // The form's inspection state is set up by hand, with every image AUTO_OK except white
            // IN, which is AUTO_NG, so stateProc can run without a full test.
            form.GetType().GetField("inspectProperty", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new clsPropertyInspection());
            Define.VisualInspectionState[] states = Field<Define.VisualInspectionState[]>(form, "visualInspectionResults");
            for (int i = 0; i < states.Length; i++) states[i] = Define.VisualInspectionState.AUTO_OK;
            states[Define.IMAGE_INDEX_WHITE_IN] = Define.VisualInspectionState.AUTO_NG;
            form.GetType().GetField("sequenceResultManager", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(form, new NtdSequenceResultManager((System.Collections.Generic.Dictionary<Enum, ResultType>)Call(form, "getSequenceDictForSequenceResultManager")));
            int handOk = Program.clsMngApp.application.ExecuteTestCount.HAND_OK;
            using (Timer keys = new Timer { Interval = 100 })
            {
                keys.Tick += (s, e) =>
                {
                    FormVisualInspect dialog = Application.OpenForms.OfType<FormVisualInspect>().FirstOrDefault();
                    if (dialog == null) return;
                    keys.Stop();
                    // Per the asserts below, the white IN key turns its AUTO_NG into HAND_OK, and
                    // the chart OR key turns its AUTO_OK into HAND_NG.
                    foreach (Keys key in new[] { Define.NUMKEYPAD_ASSIGNMENT_WHITE_IN, Define.NUMKEYPAD_ASSIGNMENT_CHART_OR })
                        Call(dialog, "FormVisualInspect_KeyDown", dialog, new KeyEventArgs(key));
                    dialog.Close();
                };
                keys.Start();
                // stateType is a private nested enum, so the state value is parsed by name through
                // reflection.
                Call(form, "stateProc", Enum.Parse(form.GetType().GetNestedType("stateType", BindingFlags.NonPublic), "Inspection_Result_VisualInspection"));
            }
            Assert.Equal(Define.VisualInspectionState.HAND_OK, states[Define.IMAGE_INDEX_WHITE_IN]);
            Assert.Equal(Define.VisualInspectionState.HAND_NG, states[Define.IMAGE_INDEX_CHART_OR]);
            // Only the white IN image became HAND_OK, and HAND_OK is expected to rise by one for
            // the run.
            Assert.Equal(handOk + 1, Program.clsMngApp.application.ExecuteTestCount.HAND_OK);
            // The expected text lists two rows of three entries, with HO first where white IN
            // became HAND_OK and HN last where chart OR became HAND_NG.
            Assert.Equal("HO, AO, AO" + Environment.NewLine + "AO, AO, HN", Field<Label>(form, "lblResult_Result_VisualInspect").Text);
            form.Dispose();
        }

        [Fact]
        public void SettingAboutAndDebugWindows()
        {
            FormMain form = StartStation();
            bool ngSetting = Program.clsMngApp.application.NGSetting.get();
            using (Timer op = new Timer { Interval = 100 })
            {
                op.Tick += (s, e) =>
                {
                    FormSetting setting = Application.OpenForms.OfType<FormSetting>().FirstOrDefault();
                    if (setting == null) return;
                    op.Stop();
                    // The operator flips NG setting, clears the counters and confirms. The saved
                    // file must then hold the flipped value, a TOTAL of 0 and a ClearSetting of
                    // BUTTON_CLICK.
                    Field<CheckBox>(setting, "chkNGSetting").Checked = !ngSetting;
                    Field<Button>(setting, "btnClearCount").PerformClick();
                    Field<Button>(setting, "btnOK").PerformClick();
                };
                op.Start();
                Call(form, "btnSetting_Click", form, EventArgs.Empty);
            }
            SettingApplicationFR_CAM_IF saved = SettingBase.load<SettingApplicationFR_CAM_IF>(Program.clsMngApp.settingApplicationFilePath);
            Assert.Equal(!ngSetting, saved.NGSetting.get());
            Assert.Equal(0, saved.ExecuteTestCount.TOTAL);
            Assert.Equal(SettingApplicationFR_CAM_IF.CLEAR_SETTING.BUTTON_CLICK, saved.ClearSetting);
            Assert.Equal("0", Field<Label>(form, "lblTestCountTotal").Text);
            // Only NGSetting is restored and saved, so the counters stay cleared for the tests
            // that follow.
            Program.clsMngApp.application.NGSetting.set(ngSetting);
            Program.clsMngApp.write(Program.clsMngApp.settingApplicationFilePath, Program.clsMngApp.application);

            string version = null;
            using (Timer op = new Timer { Interval = 100 })
            {
                op.Tick += (s, e) =>
                {
                    FormAbout about = Application.OpenForms.OfType<FormAbout>().FirstOrDefault();
                    if (about == null) return;
                    op.Stop();
                    version = Field<Label>(about, "lblVersion").Text;
                    about.Close();
                };
                op.Start();
                Call(form, "btnAbout_Click", form, EventArgs.Empty);
            }
            Assert.StartsWith("Version 1.00", version);

            // The debug window is expected to appear and, after DoEvents, to show a line just
            // written through the logger.
            Call(form, "btnDebug_Click", form, EventArgs.Empty);
            Assert.True(Program.clsDebug.Visible);
            Program.clsLogger.WriteWithDateTime("debug window line");
            Application.DoEvents();
            Assert.Contains("debug window line", Program.clsDebug.txtTrace.Text);
            form.Dispose();
        }
    }
}
