// Stand-in for the Pascal CRT console unit, on System.Console: only the members the game calls.
namespace CRT;

public class CRT
{
  public static void GotoXY(int x, int y)
  {
    System.Console.SetCursorPosition(x - 1, y - 1);
  }
  public static void TextColor(int color)
  {
    System.Console.ForegroundColor = (System.ConsoleColor)color;
  }
}
