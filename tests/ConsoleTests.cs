/*
 * Runs console code on scripted input and checks what it writes: the player panel, the nickname
 * prompt loop, and a quiet exit at end of input.
 */
using System;
using System.IO;
using PlayerInfoModule;
using Xunit;

// These tests swap Console.In and Console.Out, so they share one collection and never run in parallel.
[Collection("Console")]
public class ConsoleTests
{
  static string Run(string input, Action action)
  {
    var output = new StringWriter();
    var (oldIn, oldOut) = (Console.In, Console.Out);
    Console.SetIn(new StringReader(input));
    Console.SetOut(output);
    // The console streams are restored in finally, even when the action throws.
    try { action(); }
    finally { Console.SetIn(oldIn); Console.SetOut(oldOut); }
    return output.ToString();
  }

  /// <summary>
  /// Splitting gives one more piece than there are non-overlapping matches.
  /// </summary>
  static int Count(string text, string part) => text.Split(part).Length - 1;

  [Fact]
  public void PanelShowsNicknameBarsAndStats()
  {
    var x = new Player { NickName = "Hero", Hp = 55, Mp = 100 };
    var shown = Run("", () => PlayerInfoModule.PlayerInfoModule.PlayerInfoNew(x));
    Assert.Contains("Hero", shown);
    // Hp 55 is expected as six filled cells of ten, and Mp 100 as a full bar.
    Assert.Contains("██████░░░░", shown);
    Assert.Contains("██████████", shown);
    Assert.Equal(2, Count(shown, "&&&"));
  }

  [Fact]
  public void StartAsksAgainUntilTheNicknamePassesAndDrawsIt()
  {
    var shown = Run("Hero1\nЁжик\n", () => Game.Program.Main());
    // Hero1 is rejected, so the prompt appears twice before Ёжик is accepted.
    Assert.Equal(2, Count(shown, "Nickname: "));
    Assert.Contains("Ёжик██████████", shown);
  }

  [Fact]
  public void StartEndsQuietlyAtTheEndOfInput()
  {
    var shown = Run("", () => Game.Program.Main());
    Assert.Equal("Nickname: ", shown);
  }
}
