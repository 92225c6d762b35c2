/*
 * Holds the condition-file and parameter-file names for the camera interface group as public
 * fields for XML serialization.
 */
using System;
using System.Xml.Serialization;


namespace WeldaRa
{
    //FirmwareVersion 3.1.0以降
    [Serializable]
    [XmlInclude(typeof(SettingParameterFR_CAM_IF))]
    public class SettingGroupFR_CAM_IF : SettingBaseTmp
    {
        public string fileSequence;	//検査条件ファイル
        public string fileParameter;	//検査パラメータファイル

        public SettingGroupFR_CAM_IF()
        {
        }
    }
}
