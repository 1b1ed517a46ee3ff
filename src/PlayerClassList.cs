/*
 * Lists player classes by full type name, starting with MultiPlayer.
 */
using System.Collections;

public class PlayerClassList : ArrayList
{
    public PlayerClassList()
    {
        Add("MyPlayer.MultiPlayer");
    }
}
