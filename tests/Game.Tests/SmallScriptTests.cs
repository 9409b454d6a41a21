/*
 * Starts the player with a single script component and checks what that script draws after a given
 * number of frames.
 */
using System.IO;
using System.Linq;
using GamePlayer;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SmallScriptTests
{
    static Player Start(params string[] args) => Player.Start(args, TextWriter.Null);

    [Fact]
    public void CounterLabelCountsGuiCalls()
    {
        // After 250 frames, the one Label drawn is expected to read "2".
        var p = Start("--component", "NewBehaviourScript1");
        p.Execute("frames 250");
        var label = Engine.Drawn.Single(d => d.kind == "Label");
        Assert.Equal("2", label.text);
    }

    [Fact]
    public void SledderSlidesAlongTheSnow()
    {
        var p = Start("--component", "aaatitkosscipt");
        p.Execute("frames 1");
        // The x of the first "snow" record is compared across 10 frames; the test expects it to
        // decrease.
        var before = Engine.Drawn.Where(d => d.text == "snow").Select(d => d.rect.x).First();
        p.Execute("frames 10");
        var after = Engine.Drawn.Where(d => d.text == "snow").Select(d => d.rect.x).First();
        Assert.True(after < before);
        Assert.Contains(Engine.Drawn, d => d.text == "szankos");
    }
}
