/*
 * Console helpers over CRT for centred cursor placement and coloured writing.
 */
namespace DreamCrt;

using CRT;

[DreamCrtMarker]
public class DreamCrt
{
  public static void cGotoxy(int width, int length, int row, int column)
  {
    // Width 20, length 4, column 1 gives x = 9.
    CRT.GotoXY(column + (width - length) / 2, row);
  }
  public static void cWord(int color, string text)
  {
    CRT.TextColor(color);
    System.Console.Write(text);
  }
}

public class DreamCrtMarkerAttribute : System.Attribute
{
}
