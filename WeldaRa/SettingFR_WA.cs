/*
 * Declares plain settings classes whose public fields hold inspection limits and firmware
 * information, shaped for XML serialization. SettingGroupFR_WA names a condition file and a
 * parameter file, while SettingParameterFR_WA carries the values themselves, mostly as ExpInt,
 * ExpDouble and ExpString objects created along with each instance. FirmwareType pairs a version
 * string with four type strings, and SettingParameterFR_WA holds four of them next to four module
 * ids, filling every slot in its constructor. Nothing here validates a value, so a maximum below
 * its minimum is stored as given.
 */
using System;
using System.Xml.Serialization;


namespace WeldaRa
{
    //FirmwareVersion 3.1.0以降
    public class FirmwareType
    {
        /// <summary>
        /// Left null on construction; only the type array gets a default.
        /// </summary>
        public string version;
        /// <summary>
        /// Four slots, each starting as an empty string rather than null, so an entry can be read
        /// without a null check; a caller may still assign an array of another length.
        /// </summary>
        public string[] type = {"", "", "", ""};

        /// <summary>
        /// Public parameterless constructor, which XmlSerializer needs in order to create the
        /// object while reading.
        /// </summary>
        public FirmwareType()
        {
        }
    }
    //FirmwareVersion 3.1.0以降
    [Serializable]
    [XmlInclude(typeof(FirmwareType))]
    public class FirmwareTypeTmp
    {
        public string version;
        /// <summary>
        /// Four flags, all false on creation; the count matches the four strings in
        /// FirmwareType.type, though nothing in this code ties the two arrays together.
        /// </summary>
        public bool[] type = new bool[4];

        public FirmwareTypeTmp()
        {
        }
    }

    //FirmwareVersion 3.1.0以降
    [Serializable]
    [XmlInclude(typeof(SettingParameterFR_WA))]
    public class SettingGroupFR_WA : SettingBaseTmp
    {
        /// <summary>
        /// Both file names start null and are kept as plain strings; nothing in this class opens or
        /// checks them.
        /// </summary>
        public string fileSequence;			//検査条件ファイル
        public string fileParameter;			//検査パラメータファイル

        /// <summary>
        /// Parameterless constructor kept for XmlSerializer.
        /// </summary>
        public SettingGroupFR_WA()
        {
        }
    }

    //FirmwareVersion 3.1.0以降
    [Serializable]
    [XmlInclude(typeof(FirmwareType))]
    public class SettingParameterFR_WA : SettingBaseTmp
    {
        //バージョン情報//
        public FirmwareType[] firmware = new FirmwareType[4];

        /// <summary>
        /// Four module id slots; the array initializer alone leaves each slot null, so the
        /// constructor fills them.
        /// </summary>
        public ExpString[] ModuleId = new ExpString[4];

        /// <summary>
        /// Channels C1, C2 and C3 each repeat the same block: receive and transmit UDP packet
        /// counts with error-rate limits, RSSI limits, and a retry count for the transmit RSSI
        /// check. As a worked number, losing one packet of 60 gives 59/60 = 98.333%. Every field is
        /// created with its instance, so none starts null.
        /// </summary>
        public ExpInt    Inspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num  = new ExpInt();		//パケット数
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min   = new ExpDouble();		//60(併用時は120)件送信の成功率が98.333%を下回れば検査エラー
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max   = new ExpDouble();		//下回り許可値を超過
        public ExpDouble Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Min           = new ExpDouble();		//RSSI受信下限値
        public ExpDouble Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Max           = new ExpDouble();		//RSSI受信上限値
        public ExpInt    Inspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num  = new ExpInt();		//パケット数
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min   = new ExpDouble();		//60(併用時は120)件送信の成功率が98.333%を下回れば検査エラー
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max   = new ExpDouble();		//下回り許可値を超過 
        public ExpDouble Inspection_Wifi24GHz_C1_RSSITx_Thresh_Min           = new ExpDouble();		//RSSI送信下限値
        public ExpDouble Inspection_Wifi24GHz_C1_RSSITx_Thresh_Max           = new ExpDouble();		//RSSI送信上限値
        public ExpInt    Inspection_Wifi24GHz_C1_RSSITx_InspectRetry_num     = new ExpInt();		//検査回数
        /// <summary>
        /// Same layout as C1 for the second channel; when a field is added to one channel block,
        /// the other two need the matching field.
        /// </summary>
        public ExpInt    Inspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num  = new ExpInt();		//パケット数
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min   = new ExpDouble();		//60(併用時は120)件送信の成功率が98.333%を下回れば検査エラー
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max   = new ExpDouble();		//下回り許可値を超過
        public ExpDouble Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Min           = new ExpDouble();		//RSSI受信下限値
        public ExpDouble Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Max           = new ExpDouble();		//RSSI受信上限値
        public ExpInt    Inspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num  = new ExpInt();		//パケット数
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min   = new ExpDouble();		//60(併用時は120)件送信の成功率が98.333%を下回れば検査エラー
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max   = new ExpDouble();		//下回り許可値を超過
        public ExpDouble Inspection_Wifi24GHz_C2_RSSITx_Thresh_Min           = new ExpDouble();		//RSSI送信下限値
        public ExpDouble Inspection_Wifi24GHz_C2_RSSITx_Thresh_Max           = new ExpDouble();		//RSSI送信上限値
        public ExpInt    Inspection_Wifi24GHz_C2_RSSITx_InspectRetry_num     = new ExpInt();		//検査回数
        /// <summary>
        /// Third channel, same layout as C1 and C2.
        /// </summary>
        public ExpInt    Inspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num  = new ExpInt();		//パケット数
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min   = new ExpDouble();		//60(併用時は120)件送信の成功率が98.333%を下回れば検査エラー
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max   = new ExpDouble();		//下回り許可値を超過
        public ExpDouble Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Min           = new ExpDouble();		//RSSI受信下限値
        public ExpDouble Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Max           = new ExpDouble();		//RSSI受信上限値
        public ExpInt    Inspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num  = new ExpInt();		//パケット数
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min   = new ExpDouble();		//60(併用時は120)件送信の成功率が98.333%を下回れば検査エラー
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max   = new ExpDouble();		//下回り許可値を超過
        public ExpDouble Inspection_Wifi24GHz_C3_RSSITx_Thresh_Min           = new ExpDouble();		//RSSI送信下限値
        public ExpDouble Inspection_Wifi24GHz_C3_RSSITx_Thresh_Max           = new ExpDouble();		//RSSI送信上限値
        public ExpInt    Inspection_Wifi24GHz_C3_RSSITx_InspectRetry_num     = new ExpInt();		//検査回数
        /// <summary>
        /// The RFU receive check has only a retry count and RSSI limits, without the UDP packet
        /// fields that the Wi-Fi channels carry.
        /// </summary>
        public ExpInt    Inspection_RFU_RSSIRx_InspectRetry_num              = new ExpInt();		//検査回数
        public ExpDouble Inspection_RFU_RSSIRx_Thresh_Min                    = new ExpDouble();		//RSSI受信下限値
        public ExpDouble Inspection_RFU_RSSIRx_Thresh_Max                    = new ExpDouble();		//RSSI受信上限値
        public ExpString Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh = new ExpString();		//バージョンチェック
        /// <summary>
        /// Microphone initialization values for the connection check; this code states no unit for
        /// them.
        /// </summary>
        public ExpInt    Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType   = new ExpInt();
        public ExpInt    Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate   = new ExpInt();
        public ExpDouble Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain         = new ExpDouble();
        /// <summary>
        /// The stable time is bounded by a minimum and a maximum, with a separate upper threshold
        /// value.
        /// </summary>
        public ExpInt    Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin              = new ExpInt();
        public ExpInt    Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax              = new ExpInt();
        public ExpInt    Inspection_Sound_CheckMicStability_StabletimeThreshMax                      = new ExpInt();
        public ExpDouble Inspection_Sound_CheckMicCalibration_InitialPGAGain_db                      = new ExpDouble();//初期PGAゲイン  (dB)
        /// <summary>
        /// The pass window is AmpTarget plus or minus AmpMargin; for example, a target of -20 with
        /// a margin of 3 would accept -23 to -17.
        /// </summary>
        public ExpInt    Inspection_Sound_CheckMicCalibration_AmpTarget                              = new ExpInt();   //目標混合レベル (dBmV)
        public ExpInt    Inspection_Sound_CheckMicCalibration_AmpMargin                              = new ExpInt();   //目標混合レベルの検査許可値(±dB)
        public ExpInt    Inspection_Sound_CheckMicCalibration_AmpClamp                               = new ExpInt();   //振幅値クランプ値: 取得した振幅値が設定値を超える場合は設定値以下になるまでPGAゲインを 小さくしていく
        public ExpInt    Inspection_Sound_CheckMicCalibration_CalibRetryMax_num                      = new ExpInt();   //キャリブレーション最大稼働回数(手順リトライを含む)
        public ExpDouble Inspection_Sound_CheckMicCalibration_PGAGainMax_db                          = new ExpDouble();//PGAゲインの変化幅の最大値(|PGAGainMax_db|) (db)
        public ExpDouble Inspection_Sound_CheckMicCalibration_PGAGainMin_db                          = new ExpDouble();//PGAゲインの変化幅の最小値(-|PGAGainMin_db|)(db)
        public ExpInt    Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num      = new ExpInt();   //AUDIO_GetMicAmplitudeで測定点数
        public ExpInt    Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num= new ExpInt();   //AUDIO_GetMicAmplitudeで測定回数
        /// <summary>
        /// The first-pass window runs from AmpThreshAtFirstMin up to AmpThreshAtFirstMax; note that
        /// the maximum is declared before the minimum.
        /// </summary>
        public ExpInt    Inspection_Sound_CheckMicCalibration_AmpThreshAtFirstMax                    = new ExpInt();   //1回目の処理で検査値が満たすべき目標値 上閾値 (dBmV)
        public ExpInt    Inspection_Sound_CheckMicCalibration_AmpThreshAtFirstMin                    = new ExpInt();   //1回目の処理で検査値が満たすべき目標値 下閾値 (dBmV)
        //感度検査
        public ExpInt    Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax      = new ExpInt();	//平均値振幅　16kHz以下  上閾値(dBmV)
        /// <summary>
        /// Step1 and Step2 each have an average minimum and maximum for 16 kHz and a difference
        /// limit for both 16 kHz and 32 kHz; the 32 kHz side has only a difference limit.
        /// </summary>
        public ExpInt    Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin      = new ExpInt();	//平均値振幅　16kHz以下  下閾値(dBmV)
        public ExpInt    Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax  = new ExpInt();	//平均値振幅差 16kHz以下  上閾値(dB)
        public ExpInt    Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax  = new ExpInt();	//平均値振幅差 16kHz以上  上閾値(dB)
        public ExpInt    Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax      = new ExpInt();	//平均値振幅　16kHz以下  上閾値(dBmV)
        public ExpInt    Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin      = new ExpInt();	//平均値振幅　16kHz以下  下閾値(dBmV)
        public ExpInt    Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax  = new ExpInt();	//平均値振幅差 16kHz以下  上閾値(dB)
        public ExpInt    Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax  = new ExpInt();	//平均値振幅差 16kHz以上  上閾値(dB)
        /// <summary>
        /// These two counts mirror the calibration pair above, but they are separate values and can
        /// differ.
        /// </summary>
        public ExpInt    Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num          = new ExpInt();	//AUDIO_GetMicAmplitudeで測定点数
        public ExpInt    Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num   = new ExpInt();	//AUDIO_GetMicAmplitudeで測定回数
        //音出し検査
        public ExpDouble Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left           = new ExpDouble();   //アプリで設定するボリューム左
        /// <summary>
        /// The left and right volumes are stored independently, so nothing keeps them equal.
        /// </summary>
        public ExpDouble Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right          = new ExpDouble();   //アプリで設定するボリューム右
        public ExpInt    Inspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec	          = new ExpInt();	   //アプリで設定する再生と検査開始までのウエイト時間
        public ExpInt    Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec		              = new ExpInt();	   //FFTを行う際の使用捜査時間(ミリ秒)
        /// <summary>
        /// An int, so the -1 sentinel is stored like any other count.
        /// </summary>
        public ExpInt    Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num		              = new ExpInt();	   //FFTを行う際の使用捜査サンプル数(-1なら無評価)
        public ExpDouble Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz		              = new ExpDouble();   //FFTで検査を行う対象周波数
        public ExpInt    Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num		      = new ExpInt();	   //FFTで検査を行う対象周波数を含んだ取得数
        /// <summary>
        /// Step1 and Step2 each pair a reference level with a permissible range, stored as separate
        /// fields.
        /// </summary>
        public ExpDouble Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db	          = new ExpDouble();   //検査を行う際に基準とするdb 00Hz側
        public ExpDouble Inspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db = new ExpDouble();   //検査を行う際に許容できる範囲のdb 上側
        public ExpDouble Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db	          = new ExpDouble();   //検査を行う際に基準とするdb 00Hz側
        public ExpDouble Inspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db = new ExpDouble();   //検査を行う際に許容できる範囲のdb 上側
        /// <summary>
        /// Channel indexes are plain ints with no range check, so an out-of-range index is kept as
        /// given.
        /// </summary>
        public ExpInt    Inspection_Wifi24GHz_C1_Wifi24GHzConnect_ChannelIndex                    = new ExpInt();   //Wifi接続Chanel(バンド) 9
        public ExpInt    Inspection_Wifi24GHz_C2_Wifi24GHzConnect_ChannelIndex                    = new ExpInt();   //Wifi接続Chanel(バンド) 6
        public ExpInt    Inspection_Wifi24GHz_C3_Wifi24GHzConnect_ChannelIndex                    = new ExpInt();   //Wifi接続Chanel(バンド) 13
        /// <summary>
        /// One rate index per channel, set independently of the channel index above.
        /// </summary>
        public ExpInt    Inspection_Wifi24GHz_C1_Wifi24GHzConnect_RateIndex                       = new ExpInt();   //Wifi接続Rate(50Mbps)
        public ExpInt    Inspection_Wifi24GHz_C2_Wifi24GHzConnect_RateIndex                       = new ExpInt();   //Wifi接続Rate(50Mbps)
        public ExpInt    Inspection_Wifi24GHz_C3_Wifi24GHzConnect_RateIndex                       = new ExpInt();   //Wifi接続Rate(50Mbps)

        /// <summary>
        /// Parameterless constructor, also used by XmlSerializer.
        /// </summary>
        public SettingParameterFR_WA()
        {
            // Array creation leaves reference slots null, so each firmware slot gets a new object;
            // the loop bound uses Length, so it follows the array size of four.
            for (int i = 0; i < firmware.Length; i++)
            {
                firmware[i] = new FirmwareType();
            }
            // Same filling step for ModuleId, giving every module id a fresh object.
            for (int i = 0; i < ModuleId.Length; i++)
            {
                ModuleId[i] = new ExpString();
            }
        }

        /// <summary>
        /// Nested type grouping three rate values, each created along with the instance.
        /// </summary>
        public class UDPErrorRate
        {
            public ExpInt  Rate6M  = new ExpInt();  //6Mbpsの追加
            public ExpInt  Rate11M = new ExpInt();  //11Mbpsの追加
            public ExpInt  Rate54M = new ExpInt();  //54Mbpsの追加
        }
    }
}
