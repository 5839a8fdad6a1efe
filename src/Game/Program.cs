/*
 * Asks for a nickname until wExamin accepts it with a limit of 20, then draws a new player's panel
 * with full Hp and Mp.
 */
namespace Game;

using CRT;
using PlayerInfoModule;
using static NickNameModule.NickNameModule;
using static PlayerInfoModule.PlayerInfoModule;

public class Program
{
  public static void Main()
  {
    System.Console.Clear();
    string nick;
    do
    {
      System.Console.Write("Nickname: ");
      nick = System.Console.ReadLine();
      // At end of input the game ends without drawing anything.
      if (nick == null)
        return;
    }
    while (wExamin(nick, 20) == 0);
    var x = new Player();
    x.NickName = nick;
    x.Hp = x.MaxHp;
    x.Mp = x.MaxMp;
    PlayerInfoNew(x);
    CRT.GotoXY(1, 7);
  }
}
