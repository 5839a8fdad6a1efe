/*
 * Draws a player's status panel on the console. PlayerInfoNew runs the nickname, HP bar, MP bar,
 * defence and attack routines in that order. Each bar turns its stat into a percentage of 100 and
 * maps that onto eleven levels, 0 through 10. The level goes to HpMpBar with 90 and 3 for HP, and
 * 90 and 4 for MP.
 */
namespace PlayerInfoModule;

using CRT;
using static DreamCrt.DreamCrt;
using static HpMpBarModule.HpMpBarModule;
using static PABCSystem.PABCSystem;


[PlayerInfoMarker]
public class PlayerInfoModule
{
  public static void PlayerHPBar(Player x)
  {
    // MaxHp is overwritten with 100 before the ratio is taken, so the percentage equals Hp itself:
    // Hp 45 gives 45 and level 5.
    x.MaxHp = 100;
    var percent = Round((double)x.Hp / x.MaxHp * 100d);

    // Percentages below 0 or above 100 match no case, so no bar is drawn.
    switch (percent)
    {
      case 0: HpMpBar(90, 3, 0);
        break;

      case >= 1 and <= 10: HpMpBar(90, 3, 1);
        break;

      case >= 11 and <= 20: HpMpBar(90, 3, 2);
        break;

      case >= 21 and <= 30: HpMpBar(90, 3, 3);
        break;

      case >= 31 and <= 40: HpMpBar(90, 3, 4);
        break;

      case >= 41 and <= 50: HpMpBar(90, 3, 5);
        break;

      case >= 51 and <= 60: HpMpBar(90, 3, 6);
        break;

      case >= 61 and <= 70: HpMpBar(90, 3, 7);
        break;

      case >= 71 and <= 80: HpMpBar(90, 3, 8);
        break;

      case >= 81 and <= 90: HpMpBar(90, 3, 9);
        break;

      case >= 91 and <= 100: HpMpBar(90, 3, 10);
        break;

    }
  }
  public static void PlayerMpBar(Player x)
  {
    // As with HP, MaxMp is forced to 100, and out-of-range percentages draw nothing.
    x.MaxMp = 100;
    var percent = Round((double)x.Mp / x.MaxMp * 100d);

    switch (percent)
    {
      case 0: HpMpBar(90, 4, 0);
        break;

      case >= 1 and <= 10: HpMpBar(90, 4, 1);
        break;

      case >= 11 and <= 20: HpMpBar(90, 4, 2);
        break;

      case >= 21 and <= 30: HpMpBar(90, 4, 3);
        break;

      case >= 31 and <= 40: HpMpBar(90, 4, 4);
        break;

      case >= 41 and <= 50: HpMpBar(90, 4, 5);
        break;

      case >= 51 and <= 60: HpMpBar(90, 4, 6);
        break;

      case >= 61 and <= 70: HpMpBar(90, 4, 7);
        break;

      case >= 71 and <= 80: HpMpBar(90, 4, 8);
        break;

      case >= 81 and <= 90: HpMpBar(90, 4, 9);
        break;

      case >= 91 and <= 100: HpMpBar(90, 4, 10);
        break;

    }
  }
  public static void PlayerAtkInfo(Player x)
  {
    // Prints the fixed text "&&&" at (98, 5) without reading the player argument.
    CRT.GotoXY(98, 5);
    cWord(7, "&&&");
  }
  public static void PlayerDefInfo(Player x)
  {
    CRT.GotoXY(98, 6);
    cWord(7, "&&&");
  }
  public static void PlayerNick(Player x)
  {
    cGotoxy(20, Length(x.NickName), 2, 81);
    cWord(14, x.NickName);
  }
  public static void PlayerInfoNew(Player x)
  {
    PlayerNick(x);
    PlayerHPBar(x);
    PlayerMpBar(x);
    PlayerDefInfo(x);
    PlayerAtkInfo(x);
  }
}

public class PlayerInfoMarkerAttribute : System.Attribute
{
}
