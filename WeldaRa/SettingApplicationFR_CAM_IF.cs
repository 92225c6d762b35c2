/*
 * Application settings object on top of SettingBase: it keeps the last group and module names, a
 * clear-setting mode, a test counter, NG and loop options, and a machine ID. calcCrc gets its
 * checksum from the base class, but first swaps ExecuteTestCount for a fresh default instance and
 * swaps the original back afterwards.
 */
using System.Xml.Serialization;
using WeldaRa;

namespace WeldaRa
{
    public class SettingApplicationFR_CAM_IF: SettingBase
    {
        //**********************************************
        //定義処理
        //**********************************************
        #region 設定クリアのパターンをEnumで定義
        public enum CLEAR_SETTING
        {
            /// <summary>
            /// XmlEnum makes XML store each value as the text "1" to "4" rather than the member
            /// name, so renaming a member does not change saved files.
            /// </summary>
            [XmlEnum(Name = "1")]
            NOT_CLEAR = 1,          //クリアしない
            [XmlEnum(Name = "2")]
            SEQUENCE_CHANGED = 2,   //チェック項目のチェックが変更になったので
            [XmlEnum(Name = "3")]
            RUN_APPLICATION = 3,    //アプリケーションの起動時
            [XmlEnum(Name = "4")]
            BUTTON_CLICK = 4        //ユーザーのボタン操作によるクリア
        }
        #endregion 設定クリアのパターンをEnumで定義

        /// <summary>
        /// CRCを計算する関数
        /// </summary>
        /// <returns>計算したCRCを返す</returns>
        public override string calcCrc()
        {
            //ExecuteTestCountはCRCに反映しない。
            //ExecuteTestCountだけが変更になった時は、通信エラー扱いとしない。
            //計算前に退避して、計算後に戻す。

            ExecuteTestCountFR_CAM_IF executeTest = this.ExecuteTestCount;
            // The placeholder gives the base calculation the same counter value on every call, so
            // two settings that differ only in their counters get equal CRCs.
            this.ExecuteTestCount = new ExecuteTestCountFR_CAM_IF();
            
            string crc = base.calcCrc();
            
            // The saved reference is put back, so callers keep the same counter object they had
            // before the call.
            this.ExecuteTestCount = executeTest;

            return(crc);
        }

        //**********************************************
        //メンバー
        //**********************************************
        public ExpString LastGroupName = new ExpString("");
        public ExpString LastModuleName = new ExpString("");
        public CLEAR_SETTING ClearSetting = CLEAR_SETTING.NOT_CLEAR;

        public ExecuteTestCountFR_CAM_IF ExecuteTestCount = new ExecuteTestCountFR_CAM_IF();

        public ExpBool NGSetting = new ExpBool();
        public ExpBool LoopSettingEnable = new ExpBool();
        public ExpInt LoopSettingCount = new ExpInt();
        public ExpString InspectionMachineID = new ExpString();

    }
}
