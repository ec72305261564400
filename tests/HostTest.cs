/*
 * Runs Host.Main with console output captured and checks the text: which clips play when a
 * non-audio file is present, and what Visualize derives from a spectrum.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

public class HostTest
{
    private static string Run(params string[] args)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Host.Main(args);
        return output.ToString();
    }

    [Fact]
    public void PlaysThreeClipsAndSkipsOtherAssets()
    {
        // The Samples folder must already exist. The stub LoadAll turns this .txt file into a
        // plain Object rather than an AudioClip.
        File.WriteAllText(Path.Combine(AppContext.BaseDirectory, "Resources", "Samples", "notes.txt"), "");
        string output = Run();
        Assert.Equal(3, Regex.Matches(output, @"playing (clip[12])\nAudioSource plays \1\n").Count);
        Assert.DoesNotContain("notes", output);
    }

    [Fact]
    public void VisualizesTheSpectrum()
    {
        Assert.EndsWith("ball 2 2 2\nball 3.5 3.5 3.5\nfieldOfView 60.6, intensity 1, color 0.75 0.25 0\n", Run("0.04", "0.25"));
    }
}
