/*
 * Checks whether a nickname is acceptable. wExamin returns 1 only when both the length check and
 * the character check return 1, and 0 otherwise. The non-short-circuit & runs both checks every
 * time.
 */
namespace NickNameModule;

using static PABCSystem.PABCSystem;

[NickNameMarker]
public class NickNameModule
{
  public static int wExamin(string slovo, int n)
  {
    if ((wExaminColit(slovo, n) == 1) & (wExaminSost(slovo) == 1))
    {
      return 1;
    }
    else return 0;
  }
  public static int wExaminColit(string slovo, int n)
  {

    // Accepts lengths from 1 to n inclusive, so any n below 1 rejects every name.
    if (((Length(slovo) < 1) | (Length(slovo) > n)))
      return 0;
    else return 1;

  }

  public static int wExaminSost(string slovo)
  {
    var flag = default(int);
    var s = CreateSet(CreateObjDiapason('a', 'z'), CreateObjDiapason('A', 'Z'), 'А', 'Б', 'В', 'Г', 'Д', 'Е', 'Ё', 'Ж', 'З', 'И', 'Й', 'К', 'Л', 'М', 'Н', 'О', 'П', 'Р', 'С', 'Т', 'У', 'Ф', 'Х', 'Ц', 'Ч', 'Ш', 'Щ', 'Ъ', 'Ы', 'Ь', 'Э', 'Ю', 'Я', 'а', 'б', 'в', 'г', 'д', 'е', 'ё', 'ж', 'з', 'и', 'й', 'к', 'л', 'м', 'н', 'о', 'п', 'р', 'с', 'т', 'у', 'ф', 'х', 'ц', 'ч', 'ш', 'щ', 'ъ', 'ы', 'ь', 'э', 'ю', 'я');
    foreach (var i in slovo)
    {
      // Only the listed Latin and Cyrillic letters pass, and any other character resets flag to 0
      // and stops the loop. An empty string also yields 0 because flag keeps its default.
      if (InSet(i, s))
        flag = 1;
      else
      {
        flag = 0;
        break;
      }
    }
    return flag;
  }
}

public class NickNameMarkerAttribute : System.Attribute
{
}
