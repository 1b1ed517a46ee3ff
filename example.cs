// Does the host's part. Each argument is a day, a letter a player: B buys, S sells, else neither.
#:project src/MyPlayer.csproj
#:property Nullable=disable
using iChart;

foreach (string name in new PlayerClassList())
{
    var player = (PlayerBase)typeof(PlayerClassList).Assembly.CreateInstance(name);
    var players = new PlayerBase[4];
    for (int i = 0; i < 4; i++)
    {
        players[i] = new PlayerBase();
        player.GetType().GetField("mPlayer" + (i + 1)).SetValue(player, players[i]);
    }
    for (int d = 0; d < args.Length; d++)
    {
        for (int i = 0; i < 4; i++)
            players[i].PlayList.Add(new PlayListElement { Judge = args[d][i] == 'B' ? Judgement.Buy : args[d][i] == 'S' ? Judgement.Sell : Judgement.None });
        var result = new JudgeResult();
        player.Judge(d, ref result);
        Console.WriteLine(player.Title + " " + args[d] + " " + result.Judge);
    }
}
