/*
 * Creates the player class named first in PlayerClassList by reflection, puts a sub-player with
 * one Buy or Sell element in each of its fields mPlayer1 to mPlayer4, then checks Judge at index
 * 0.
 */
#:package xunit.v3@3.2.2
#:project src/MyPlayer.csproj
#:property Nullable=disable
using iChart;
using Xunit;

public class MultiPlayerTests
{
    [Theory]
    [InlineData("BBBB", Judgement.Buy)]
    [InlineData("SSSS", Judgement.Sell)]
    [InlineData("SSSB", Judgement.None)]
    public void JudgesOnlyWhenAllFourAgree(string day, Judgement expected)
    {
        var player = (PlayerBase)typeof(PlayerClassList).Assembly.CreateInstance((string)new PlayerClassList()[0]);
        for (int i = 0; i < 4; i++)
        {
            var sub = new PlayerBase();
            // Characters other than 'B' give Sell, so no sub-player ever holds None.
            sub.PlayList.Add(new PlayListElement { Judge = day[i] == 'B' ? Judgement.Buy : Judgement.Sell });
            player.GetType().GetField("mPlayer" + (i + 1)).SetValue(player, sub);
        }
        var result = new JudgeResult();
        player.Judge(0, ref result);
        Assert.Equal(expected, result.Judge);
        // Judge must also add exactly one element, matching the result, to the player's own
        // PlayList.
        Assert.Equal(expected, ((PlayListElement)Assert.Single(player.PlayList)).Judge);
    }
}
