/*
 * Each test writes fixed move and object lists into a new temporary folder, then calls
 * Program.Main with command-line arguments. It checks the text Program printed and the file it
 * saved.
 */
using System;
using System.IO;
using Xunit;

// Runs the scripts as Program joins them, each time in a fresh folder with its own lists.
public class JobTests
{
    static string Run(params string[] args)
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllText(Path.Combine(folder, "perMoves.txt"),
            "Move\nFireball\nFlags\nCanUsePerObjectSpawn:true\nCanUsePerDodgeForce:true\nEnd\n" +
            "Move\nSummon\nFlags\nCanUsePerUnitSpawn:true\nEnd\nMove\nPunch\nFlags\nEnd\n");
        File.WriteAllText(Path.Combine(folder, "perObjects.txt"), "Object\nRock\nEnd\nObject\nCrate\nEnd\n");
        // The current directory applies to the whole process, so Program's relative names such as
        // perMoves.txt and Call.txt resolve in this folder.
        Directory.SetCurrentDirectory(folder);
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main(args);
        // Carriage returns are stripped so the expected strings, joined with "\n", match on any
        // platform.
        return output.ToString().Replace("\r", "");
    }

    // Moves with two flags, only a later flag and none: the move list, what each move can use
    // and the Noshow panel of each level.
    [Theory]
    [InlineData("Fireball", "SO shown\nSU hidden\nDF shown\n")]
    [InlineData("Summon", "SO hidden\nSU shown\nDF hidden\n")]
    [InlineData("Punch", "SO hidden\nSU hidden\nDF hidden\n")]
    public void MoveListAndShownFieldsFollowTheSelectedMove(string move, string fields)
    {
        Assert.Equal("Fireball\nSummon\nPunch\n" + fields, Run(move, "Rock", "Blast", "mymod", "12", "0", "3.5"));
    }

    // The per-object list and Save: the second object is chosen by its text.
    [Fact]
    public void SaveWritesTheSevenLinesWithTheChosenMoveAndObject()
    {
        // With these arguments, name is Call, ID is 13, PerUnitID 7 and PerForce 0, and the saved
        // file takes its name from the name field, Call.txt.
        Run("Summon", "Crate", "Call", "mymod", "13", "7", "0");
        Assert.Equal(new[] { "\"Name\"=Call", "\"ModID\"=mymod", "\"ID\"=13", "\"PerMove\"=Summon",
            "\"PerSpawn\"=Crate", "\"PerUnitID\"=7", "\"PerForce\"=0" }, File.ReadAllLines("Call.txt"));
    }
}
