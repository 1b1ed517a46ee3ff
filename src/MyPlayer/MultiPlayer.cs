/*
 * Combines four other players into one. At each index, Buy is called only if all four play list
 * entries say Buy, and Sell only if all four say Sell. Base judgement then always runs.
 */
using System;

using iChart;

namespace MyPlayer
{
    public class MultiPlayer : PlayerBase
    {
        /// <summary>
        /// All four must be assigned before Judge runs, and each play list must reach the index
        /// judged.
        /// </summary>
        public PlayerBase mPlayer1, mPlayer2, mPlayer3, mPlayer4;

        public MultiPlayer()
        {
            Title = "MultiPlayer";

            mPlayer1 = null;
            mPlayer2 = null;
            mPlayer3 = null;
            mPlayer4 = null;
        }

        public override void Judge(int Index, ref JudgeResult result)
        {
            PlayListElement p1p = (PlayListElement)mPlayer1.PlayList[Index];
            PlayListElement p2p = (PlayListElement)mPlayer2.PlayList[Index];
            PlayListElement p3p = (PlayListElement)mPlayer3.PlayList[Index];
            PlayListElement p4p = (PlayListElement)mPlayer4.PlayList[Index];

            // Any disagreement, including a mix of Buy and Sell, calls neither.
            if (p1p.Judge == Judgement.Buy && p2p.Judge == Judgement.Buy && p3p.Judge == Judgement.Buy && p4p.Judge == Judgement.Buy)
            {
                Buy(ref result);
            }
            else
                if (p1p.Judge == Judgement.Sell && p2p.Judge == Judgement.Sell && p3p.Judge == Judgement.Sell && p4p.Judge == Judgement.Sell)
                {
                    Sell(ref result);
                }

            base.Judge(Index, ref result);
        }
    }
}
