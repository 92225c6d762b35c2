/*
 * Stores one ResultType per sequence step, keyed by an enum value, and folds them into a single
 * TestResult.
 */
using System;
using System.Collections.Generic;

namespace WeldaRa
{
    /// <summary>
    /// 検査工程ごとの結果を保持し、総合判定を出す
    /// </summary>
    public class NtdSequenceResultManager
    {
        /// <summary>
        /// The constructor stores the caller's dictionary reference, so its keys decide which steps
        /// count toward the total.
        /// </summary>
        private readonly Dictionary<Enum, ResultType> results;

        /// <summary>強制停止・シリアル読込失敗で検査を止める</summary>
        public bool IsStopSequence;

        public NtdSequenceResultManager(Dictionary<Enum, ResultType> sequenceDict)
        {
            results = sequenceDict;
        }

        public void setResult(Enum state, ResultType result)
        {
            results[state] = result;
        }

        public ResultType getResult(Enum state)
        {
            ResultType result;
            // A step missing from the dictionary reads as NONE.
            return results.TryGetValue(state, out result) ? result : ResultType.NONE;
        }

        /// <summary>
        /// 総合判定 ERROR ＞ NG ＞ STOP ＞ OK
        /// </summary>
        /// <param name="ignoreNotRun">true: まだ実行していない工程(NONE)を数えない（途中集計）。
        /// false: 実行されなかった工程があれば中断(STOP)とする。</param>
        public NtdDefine.TestResult sumTotalResult(bool ignoreNotRun)
        {
            bool isNG = false;
            bool isStop = IsStopSequence;
            foreach (ResultType result in results.Values)
            {
                // The first ERROR returns at once and outranks NG, STOP and any pending results.
                if (result == ResultType.ERROR) return NtdDefine.TestResult.ERROR;
                if (result == ResultType.NG) isNG = true;
                // Examples: {OK, NONE} gives STOP when ignoreNotRun is false and OK when it is
                // true, and {NG, NONE} gives NG either way; GOOD, SKIP and NG_SKIP all count as
                // passing.
                if (result == ResultType.NONE && !ignoreNotRun) isStop = true;
            }
            if (isNG) return NtdDefine.TestResult.NG;
            if (isStop) return NtdDefine.TestResult.STOP;
            return NtdDefine.TestResult.OK;
        }
    }
}
