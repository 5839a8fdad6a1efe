/*
 * Checks nickname rules, field-by-field equality of the player and creature records,
 * culture-independent RealRange text, and OneBasedIntArray cloning.
 */
using System.Globalization;
using System.Threading;
using CripInfoModule;
using HpMpBarModule_implementation______;
using PABCSystem;
using PlayerInfoModule;
using Xunit;
using static NickNameModule.NickNameModule;

public class RulesTests
{
  [Fact]
  public void NicknameCheck()
  {
    // Letters pass, including Cyrillic; a digit fails; 20 chars pass, while 21 chars and the empty
    // name fail.
    Assert.Equal(1, wExamin("Hero", 20));
    Assert.Equal(1, wExamin("ЁжикЯшаё", 20));
    Assert.Equal(1, wExamin(new string('a', 20), 20));
    Assert.Equal(0, wExamin("Hero1", 20));
    Assert.Equal(0, wExamin(new string('a', 21), 20));
    Assert.Equal(0, wExamin("", 20));
    Assert.Equal(0, wExaminSost(""));
    Assert.Equal(1, wExaminColit("12", 2));
  }

  [Fact]
  public void RecordsCompareEveryField()
  {
    var a = new Player { NickName = "Hero", Hp = 5 };
    // The test expects assignment to copy, since changing b afterwards makes a differ from it.
    var b = a;
    Assert.True(a == b);
    b.Atk = 1;
    Assert.True(a != b);
    Assert.False(a == b);
    var c = new Сrip { cName = "Rat", Def = 2 };
    var d = c;
    Assert.True(c == d);
    d.cName = "Bat";
    Assert.True(c != d);
  }

  [Fact]
  public void RealRangeTextIsTheSameInEveryCulture()
  {
    var old = Thread.CurrentThread.CurrentCulture;
    Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
    // German culture writes 1,5, so the expected dot means formatting ignores the current culture.
    try { Assert.Equal("1.5..3", new RealRange(1.5, 3).ToString()); }
    finally { Thread.CurrentThread.CurrentCulture = old; }
    Assert.True(new RealRange(1.5, 3).Equals(new RealRange(1.5, 3)));
    Assert.False(new RealRange(1.5, 3).Equals(new RealRange(1.5, 4)));
  }

  [Fact]
  public void OneBasedIntArrayClonesAndCompares()
  {
    var a = new OneBasedIntArray();
    var b = a.Clone();
    // A new array holds two zeros, and its clone compares equal to it.
    Assert.Equal(new[] { 0, 0 }, a);
    Assert.True(a == b);
    Assert.False(a != b);
  }
}
