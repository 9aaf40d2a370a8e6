/*
 * Gives extensions nodes that write to StringWriters and checks the text. SiriusConfiguration must
 * leave exactly one "DIAGNOSTICS mode" line on each node it is given, even after all fourteen
 * hooks run, and must throw on null. SiriusSystem and SiruisChannel must store any node, null
 * included, and write nothing.
 */
using System;
using System.IO;
using IPETRONIK.IPEmotion.Acquisition.MalApi;
using Sirius;
using Xunit;

public class SiriusTests
{
    [Fact]
    public void ConfigurationTracesDiagnosticsEachTimeItsNodeIsSet()
    {
        var first = new StringWriter();
        var second = new StringWriter();
        IMalConfigurationExtensionV2 configuration = new SiriusConfiguration();

        configuration.MalNode = new MalNode("A", first);
        configuration.PreDetectHardware();
        configuration.PostDetectHardware();
        configuration.PreInitHardware();
        configuration.PostInitHardware();
        configuration.PreResetHardware();
        configuration.PostResetHardware();
        configuration.PreSyncHardware();
        configuration.PostSyncHardware();
        configuration.PreStartAcquisition();
        configuration.PostStartAcquisition();
        configuration.PreStopAcquisition();
        configuration.PostStopAcquisition();
        configuration.PreExitConfiguration();
        configuration.PostExitConfiguration();
        // Only the setter runs for B, so B's line comes from the assignment itself.
        configuration.MalNode = new MalNode("B", second);

        // Both assertions demand exact text, so any extra trace from the hooks would fail the
        // first one.
        Assert.Equal("A: DIAGNOSTICS mode" + Environment.NewLine, first.ToString());
        Assert.Equal("B: DIAGNOSTICS mode" + Environment.NewLine, second.ToString());
        Assert.Throws<NullReferenceException>(() => configuration.MalNode = null);
    }

    [Fact]
    public void SystemAndChannelKeepTheirNodeWithoutTrace()
    {
        foreach (IMalNodeExtension extension in new IMalNodeExtension[] { new SiriusSystem(), new SiruisChannel() })
        {
            // A fresh writer for each extension keeps one extension's output from being counted
            // against another.
            var trace = new StringWriter();
            var node = new MalNode("N", trace);

            extension.MalNode = node;
            Assert.Same(node, extension.MalNode);
            extension.MalNode = null;
            Assert.Null(extension.MalNode);
            Assert.Empty(trace.ToString());
        }
    }
}
