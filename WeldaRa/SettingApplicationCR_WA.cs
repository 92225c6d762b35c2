/*
 * Holds application settings: a resume point (last group and module names), a clear condition, run
 * counts, the NG and loop options, and the device and network parameters for the
 * speaker/microphone inspection. Serialization of the fields is left to unshown code; the enum
 * members carry XmlEnum names, so their XML text is a digit. calcCrc hands the checksum work to
 * SettingBase. It swaps in a fresh ExecuteTestCount for the length of that call, so the base
 * computation never sees the live counts.
 */
using System.Xml.Serialization;
using MioCRC;

namespace WeldaRa
{
    public class SettingApplicationCR_WA :
        SettingBase
    {
        /// <summary>
        /// Gets its result from base.calcCrc after swapping out the execution counts. The counts
        /// change on every run, so leaving them in would give a different checksum each time.
        /// Changing the swap order would leave the live counts in place or lose them. If the base
        /// call throws, the restore step does not run and the field keeps the fresh instance.
        /// </summary>
        public override string calcCrc()
        {
            // Keeps a reference to the live counts so they can be put back after the base call.
            ExecuteTestCount executeTestCount = ExecuteTestCount;
            // The base computation sees a default-constructed ExecuteTestCount instead of the
            // current counts.
            ExecuteTestCount = new ExecuteTestCount();
            string response = base.calcCrc();
            // Puts the saved counts back; without this, every checksum would wipe the run counts.
            ExecuteTestCount = executeTestCount;
            return response;
        }

        /// <summary>
        /// 再開実行時のグループ名を保持する
        /// </summary>
        public ExpString LastGroupName = new ExpString(defValue: "");


        /// <summary>
        /// 再開実行時のモジュール名を保持する
        /// </summary>
        public ExpString LastModuleName = new ExpString(defValue: "");


        /// <summary>
        /// 条件変更によるクリア制御条件
        /// ResultをオブジェクトにするとXMLの処理においてXmlEmun(Name = “1”)の
        /// 属性が”条件変更でクリア”としてファイルへ書き出されてしまう。
        /// </summary>
        public CLEAR_SETTING ClearSetting = CLEAR_SETTING.NOT_CLEAR;


        /// <summary>
        /// 実行回数
        /// </summary>
        public ExecuteTestCount ExecuteTestCount = new ExecuteTestCount();

        /// <summary>
        /// 判定方法
        /// false…1NGで終了
        /// </summary>
        public ExpBool NGSetting = new ExpBool();

        /// <summary>
        /// Loop設定
        /// false…無限ループ
        /// </summary>
        public ExpBool LoopSettingEnable = new ExpBool();


        /// <summary>
        /// ループ回数
        /// </summary>
        public ExpInt LoopSettingCount = new ExpInt();

        /// <summary>
        /// クリア制御条件
        /// </summary>
        public enum CLEAR_SETTING
        {
            /// <summary>
            /// XmlEnum makes the serializer write "1" instead of the member name. The XML text
            /// therefore matches the numeric value and does not depend on the identifier.
            /// </summary>
            [XmlEnum(Name = "1")]
            NOT_CLEAR = 1,

            /// <summary>
            /// Written to XML as "2".
            /// </summary>
            [XmlEnum(Name = "2")]
            SEQUENCE_CHANGED = 2,

            /// <summary>
            /// Written to XML as "3".
            /// </summary>
            [XmlEnum(Name = "3")]
            RUN_APPLICATION = 3,

            /// <summary>
            /// Written to XML as "4".
            /// </summary>
            [XmlEnum(Name = "4")]
            BUTTON_CLICK = 4,
        }

        /// <summary>
        /// 検査機ID
        /// </summary>
        public ExpString InspectionMachineID = new ExpString();

        /// <summary>
        /// サウンドチェック用スピーカ出力に用いるデバイスID
        /// </summary>
        public ExpString Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID = new ExpString();

        //スピーカマイク検査に用いるデバイスID(出力)
        public ExpString SelectSpeakerforMicInspectDeviceID = new ExpString();

        //マイク音量左
        public ExpInt MicInspectionVolumeLeft = new ExpInt();

        //マイク音量右
        public ExpInt MicInspectionVolumeRight = new ExpInt();

        //マイク感度
        public ExpInt MicGainForSpeakerInspection = new ExpInt();

        /// <summary>
        /// スピーカマイク検査に用いるAPのSSID
        /// </summary>
        public ExpString AP_SSID = new ExpString();

        /// <summary>
        /// スピーカマイク検査に用いるAPのIPアドレス
        /// </summary>
        public ExpString AP_IP_ADDRESS = new ExpString();

        /// <summary>
        /// スピーカマイク検査に用いるAPのテルネットポート
        /// </summary>
        public ExpInt AP_TELNET_PORT = new ExpInt();

        /// <summary>
        /// スピーカマイク検査に用いるPCのIPアドレス
        /// </summary>
        public ExpString PC_IP_ADDRESS = new ExpString();

        /// <summary>
        /// 検査装置のIPアドレス
        /// </summary>
        public ExpString CTR_IP_ADDRESS = new ExpString();

        /// <summary>
        /// スピーカマイク検査に用いるUDPのポート番号
        /// </summary>
        public ExpInt UDP_SOCKET_PORT = new ExpInt();

        /// <summary>
        /// スピーカマイク検査に用いるAPのユーザ名
        /// </summary>
        public ExpString AP_USER = new ExpString();

        /// <summary>
        /// スピーカマイク検査に用いるAPのパスワード
        /// </summary>
        public ExpString AP_PASSWORD = new ExpString();

        /// <summary>
        /// スピーカマイク検査に用いるAPの種別
        /// </summary>
        public ExpInt AP_TYPE = new ExpInt();
    }
}
