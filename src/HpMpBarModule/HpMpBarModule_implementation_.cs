/*
 * Draws a ten-cell bar at a screen position, with n filled cells in the first colour and the rest
 * in the second.
 */
namespace HpMpBarModule;

using CRT;
using HpMpBarModule_implementation______;
using static DreamCrt.DreamCrt;

[HpMpBarMarker]
public class HpMpBarModule
{
  static OneBasedIntArray Colors = new OneBasedIntArray();

  static HpMpBarModule()
  {
    Colors[1] = 10;
    Colors[2] = 8;
  }
  public static void HpMpBar(int x, int y, int n)
  {
    CRT.GotoXY(x, y);
    cWord(Colors[1], new string('█', n));
    // An n above 10 gives a negative count here, which throws.
    cWord(Colors[2], new string('░', 10 - n));
  }
}

public class HpMpBarMarkerAttribute : System.Attribute
{
}
