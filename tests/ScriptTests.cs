/*
 * Tests the build setting, the demo purchase fulfilment and the example program's encode and
 * unpack commands, all of which report through static state or standard output. Output captures
 * console text from an action and restores the previous writer even when the action throws. The
 * example test feeds the hex printed by encode straight back into unpack.
 */
using System;
using System.IO;
using Xunit;

/// <summary>The engine scripts and the example program, whose output goes to standard output.</summary>
public class ScriptTests
{
    static string Output(Action run)
    {
        TextWriter before = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            run();
        }
        finally
        {
            // Restored in finally, so a failed assertion inside run does not leave later tests
            // writing into this buffer.
            Console.SetOut(before);
        }
        return output.ToString();
    }

    [Fact]
    public void BuildEnvironmentIsReleaseUntilSet()
    {
        // BuildCfg is static, so this first check holds only while nothing has set it yet, and the
        // call below changes it for the rest of the run.
        Assert.Equal(GlobalCfg.APP_CFG.BUSSINESS_CONFIG, GlobalCfg.BuildCfg);
        GlobalCfg.SetGlobalCfg(5);
        Assert.Equal(GlobalCfg.APP_CFG.MAIN_TEST, GlobalCfg.BuildCfg);
    }

    [Fact]
    public void FulfilmentGrantsOnlyTheKnownProduct()
    {
        UnityEngine.Purchasing.DemoInventory inventory = new UnityEngine.Purchasing.DemoInventory();

        Assert.Equal("You Got Money!" + Environment.NewLine, Output(() => inventory.Fulfill("100.gold.coins")));
        // The product ID is compared case-sensitively, so a change of case alone is not granted.
        Assert.Equal("Unrecognized productId \"100.Gold.Coins\"" + Environment.NewLine, Output(() => inventory.Fulfill("100.Gold.Coins")));
    }

    [Fact]
    public void ExampleEncodesAPacketAndReadsItsBodyBack()
    {
        string hex = Output(() => Assert.Equal(0, Program.Main(new[] { "encode", "815", "player", "3", "1", "2", "3", "4", "5", "6", "7", "8", "9" }))).Trim();
        string text = Output(() => Assert.Equal(0, Program.Main(new[] { "unpack", "CSPKG", hex })));

        // Two hex digits per byte, so the reported size is half the hex string's length.
        Assert.StartsWith("size: " + hex.Length / 2 + "\n", text);
        Assert.Contains("[szOpenid]: player\n", text);
        Assert.Contains("  [iMaxPassStageID]: 1\n  [iCurrStageID]: 2\n", text);
        Assert.Contains("  [iStarsPointReward]: 9\n", text);
    }
}
