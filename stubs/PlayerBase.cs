// Stand-in for the host program's player types.
using System.Collections;

namespace iChart
{
    public enum Judgement { None, Buy, Sell }

    public struct JudgeResult
    {
        public Judgement Judge;
    }

    public class PlayListElement
    {
        public Judgement Judge;
    }

    public class PlayerBase
    {
        public string Title;
        public ArrayList PlayList = new ArrayList();

        public virtual void Judge(int Index, ref JudgeResult result)
        {
            PlayList.Add(new PlayListElement { Judge = result.Judge });
        }

        protected void Buy(ref JudgeResult result)
        {
            result.Judge = Judgement.Buy;
        }

        protected void Sell(ref JudgeResult result)
        {
            result.Judge = Judgement.Sell;
        }
    }
}
