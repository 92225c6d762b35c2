/*
 * Runs one inspection as a state machine and then archives its output files. ExecSequenceProc sets
 * smcState.nextState and calls moveNextState for each step. Each call shifts the states along and
 * runs stateProc for the new current state. The steps are: initializing, then every result state
 * from the DUT connection check to the OK/NG log write in enum order, then exiting and end.
 * saveCabinet copies the detail log and summary CSV into the configured cabinet folder.
 */
using System;
using System.Configuration;
using System.IO;
using MioCommon;
using WeldaRa;

namespace FR_CAM_IF
{
    /// <summary>
    /// メインフォーム：検査の状態遷移と実行
    /// </summary>
    public partial class FormMain
    {
        private const int WXGA_PLUS_WIDTH = 1440;
        private const int WXGA_PLUS_HEIGHT = 900;
        private const double DEBUG_FORM_OPACITY = 0.9;

        private int BaseMarginLeft;
        private stateManageType smcState;
        private NtdCommunicateFR comFR;
        private clsPropertyInspection inspectProperty;
        private NtdDefine.SummaryCsvStruct SummaryCsv;
        private NtdSequenceResultManager sequenceResultManager;
        private Define.VisualInspectionState[] visualInspectionResults = new Define.VisualInspectionState[Define.IMAGE_INDEX_COUNT];
        private int ctAging;
        private DateTime dtNow;
        private System.Windows.Forms.Timer timeStatus;
        private bool IsBarcodeMode;
        private string BarcodeStrings = "";
        private string BarcodeStringsSerialNumber = "";
        private string strSoftWareVersion = "";

        public FormMain()
        {
            InitializeComponent();
            // Both states start at SystemWaiting, so the first transition records a defined
            // before-state.
            smcState.curState = stateType.SystemWaiting;
            smcState.nextState = stateType.SystemWaiting;
        }

        /// <summary>
        /// 次の状態へ遷移し、その状態の処理を行う
        /// </summary>
        private void moveNextState(ref stateManageType state)
        {
            // beforeState must be saved before curState is overwritten, or the previous state is
            // lost.
            state.beforeState = state.curState;
            state.curState = state.nextState;
            stateProc(state.curState);
        }

        /// <summary>
        /// 検査シーケンス（DUT接続確認から検査ログ(判定)の書込みまで、状態の定義順に実行する）
        /// 強制停止でのみ打ち切る。
        /// </summary>
        private void ExecSequenceProc()
        {
            smcState.nextState = stateType.InspectionInitializing; moveNextState(ref smcState);
            // The loop steps the enum with ++, so it depends on the result states being contiguous
            // and in run order; a state declared outside this range is never run.
            for (stateType state = stateType.Inspection_Result_CheckDUTConnection; state <= stateType.Inspection_Result_WriteInspectionLogOKNG; state++)
            {
                // This check comes before each step, so a stop set during the previous step skips
                // all remaining steps. The exiting and end states still run after the loop.
                if (smcState.nextState == stateType.InspectionExiting)
                {
                    sequenceResultManager.IsStopSequence = true;
                    break;
                }
                // Only the visual inspection step is timed.
                if (state == stateType.Inspection_Result_VisualInspection) Program.timeProcess_VisualInspection.StartMesureProcessTime();
                smcState.nextState = state; moveNextState(ref smcState);
                if (state == stateType.Inspection_Result_VisualInspection) Program.timeProcess_VisualInspection.StopMesureProcessTime();
            }
            smcState.nextState = stateType.InspectionExiting; moveNextState(ref smcState);
            smcState.nextState = stateType.InspectionEnd; moveNextState(ref smcState);
        }

        /// <summary>
        /// 1処理（初期化、メイン、終了）を実行する
        /// </summary>
        private void callProcess(clsProcess proc)
        {
            // No exception handling here: if Entry or Do throws, Exit is not called.
            proc.Entry();
            proc.Do();
            proc.Exit();
        }

        /// <summary>
        /// 検査の詳細ログとサマリーCSVをキャビネット（App.configのCabinetPath）の日付フォルダへ保存する
        /// </summary>
        private void saveCabinet(string logFilePath, string csvFilePath)
        {
            string cabinetPath = ConfigurationSettings.AppSettings["CabinetPath"];
            // A missing or empty CabinetPath turns archiving off without any log entry.
            if (string.IsNullOrEmpty(cabinetPath)) return;
            try
            {
                foreach (string file in new[] { logFilePath, csvFilePath })
                {
                    // A missing file is skipped, so the other file can still be copied.
                    if (!File.Exists(file)) continue;
                    // The subfolder takes the name of the file's parent folder; for example,
                    // Logs\Run1\a.csv goes to <cabinet>\Run1\a.csv.
                    string folder = Path.Combine(cabinetPath, Path.GetFileName(Path.GetDirectoryName(file)));
                    Util.MakeFolder(folder);
                    // The overwrite flag is true, so a repeated copy replaces the earlier file.
                    File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed. A failure on the log file also skips the CSV.
                Program.clsSysLogger.Write("saveCabinet : " + e.Message, MioLogWriter.LogLevel.Error);
            }
        }
    }
}
