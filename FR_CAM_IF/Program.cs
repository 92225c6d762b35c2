using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MioCommon;
using WeldaRa;

namespace FR_CAM_IF
{
    /// <summary>
    /// グループ・シーケンス・パラメータ設定の管理
    /// </summary>
    public class clsMngSetting
    {
        public SettingGroupFR_CAM_IF group = new SettingGroupFR_CAM_IF();
        public SettingSequenceFR_CAM_IF sequence = new SettingSequenceFR_CAM_IF();
        public SettingParameterFR_CAM_IF parameter = new SettingParameterFR_CAM_IF();

        /// <summary>設定ファイルのフォルダ</summary>
        public static string SettingFolder
        {
            // With no key, the relative folder "setting" is resolved against the current working
            // directory.
            get { return ConfigurationSettings.AppSettings["SettingFolder"] ?? "setting"; }
        }

        /// <summary>
        /// グループファイルと、それが指すシーケンス・パラメータファイルを読む
        /// </summary>
        public void load(string groupFileName)
        {
            group = SettingBase.load<SettingGroupFR_CAM_IF>(Path.Combine(SettingFolder, groupFileName));
            // Sequence and parameter file names come from the group file, so the group must be
            // loaded first.
            sequence = SettingBase.load<SettingSequenceFR_CAM_IF>(Path.Combine(SettingFolder, group.fileSequence));
            parameter = SettingBase.load<SettingParameterFR_CAM_IF>(Path.Combine(SettingFolder, group.fileParameter));
        }
    }

    /// <summary>
    /// アプリケーション設定の管理
    /// </summary>
    public class clsMngApplication
    {
        public SettingApplicationFR_CAM_IF application = new SettingApplicationFR_CAM_IF();
        /// <summary>
        /// Empty until read; FormSetting saves back to this path.
        /// </summary>
        public string settingApplicationFilePath = "";
        public string LineNumber = "";

        public void read(string path)
        {
            settingApplicationFilePath = path;
            application = SettingBase.load<SettingApplicationFR_CAM_IF>(path);
            LineNumber = ConfigurationSettings.AppSettings["LineNumber"] ?? "";
        }

        public void write(string path, SettingApplicationFR_CAM_IF setting)
        {
            setting.save(path);
        }
    }

    static class Program
    {
        public static clsMngSetting clsMng = new clsMngSetting();
        public static clsMngApplication clsMngApp = new clsMngApplication();
        public static MioLogWriterString clsLogWriterString = new MioLogWriterString();
        public static NtdLogger clsLogger = new NtdLogger(clsLogWriterString);
        public static MioLogWriter clsSysLogger = new MioLogWriter("System.log");
        public static MioProcessTime timeProcess_Total = new MioProcessTime();
        public static MioProcessTime timeProcess_ScanSerialNumber = new MioProcessTime();
        public static MioProcessTime timeProcess_VisualInspection = new MioProcessTime();
        public static FormDebug clsDebug;

        /// <summary>
        /// 設定ファイルを読み込む（アプリケーション設定と、最後に使ったグループ）
        /// </summary>
        public static void loadSettings()
        {
            // A missing ApplicationSettingFile key gives null, and Path.Combine throws
            // ArgumentNullException on null.
            clsMngApp.read(Path.Combine(clsMngSetting.SettingFolder, ConfigurationSettings.AppSettings["ApplicationSettingFile"]));
            // Application settings must be read first because they hold the group name to load.
            clsMng.load(clsMngApp.application.LastGroupName.get());
        }

        /// <summary>
        /// デバッグ画面を作り、トレース出力をそこへ向ける
        /// </summary>
        public static void createDebugForm()
        {
            clsDebug = new FormDebug();
            // Removing by name has no effect when no listener carries that name.
            Trace.Listeners.Remove("Trace");
            Trace.Listeners.Add(new FormMain.MyTraceListener(clsDebug.txtTrace));
        }

        [STAThread]
        static void Main()
        {
            bool createdNew;
            // Asking for initial ownership makes createdNew false when another process already
            // holds the name. The using block keeps the mutex alive until Application.Run returns,
            // so a second start is refused for the whole session.
            using (Mutex mutex = new Mutex(true, Define.MUTEX_SYSTEM_NAME, out createdNew))
            {
                if (!createdNew)
                {
                    MessageBox.Show(Define.SYSTEM_NAME + " is already running.");
                    return;
                }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                loadSettings();
                createDebugForm();
                Application.Run(new FormMain());
            }
        }
    }
}
