/*
 * Shared result types: ResultType holds the outcome of one inspection step, TestResult holds the
 * verdict for the whole inspection, and the summary CSV structs describe the row that
 * NtdErrorCodeFR fills in.
 */
using System.Collections.Generic;

namespace WeldaRa
{
    /// <summary>
    /// 検査工程の結果
    /// </summary>
    public enum ResultType
    {
        NONE,
        OK,
        GOOD,
        NG,
        ERROR,
        SKIP,
        NG_SKIP,
    }

    /// <summary>
    /// 共通定義
    /// </summary>
    public static partial class NtdDefine
    {
        /// <summary>
        /// 検査全体の判定
        /// </summary>
        public enum TestResult
        {
            NONE,
            IN_PROCESS,
            OK,
            NG,
            ERROR,
            STOP,
            /// <summary>CHECKモードで全てのNGを目視で確認した（CHECKOK）</summary>
            HAND_OK,
            /// <summary>CHECKモードでエラーのみ</summary>
            CHECKNG,
        }

        /// <summary>サマリーCSVの1項目</summary>
        public struct SummaryCsvContentsStruct
        {
            public string name;
            public string value;
        }

        /// <summary>サマリーCSVの1行（列名、ヘッダ部、エラー部）</summary>
        public struct SummaryCsvStruct
        {
            public string[] ColumnNames;
            public Dictionary<string, string> Header;
            /// <summary>
            /// NtdErrorCodeFR.SequenceError uses Error[0].value as the count of stored codes and
            /// writes the codes themselves into Error[1] onward.
            /// </summary>
            public SummaryCsvContentsStruct[] Error;
        }
    }
}
