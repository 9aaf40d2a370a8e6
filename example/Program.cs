// Does the host's part: creates the three extensions, hands each a node and runs the host's sequence.
using System;
using IPETRONIK.IPEmotion.Acquisition.MalApi;
using Sirius;

var configuration = new SiriusConfiguration();
// The configuration is the same object as the third element, so the steps below act on the
// extension the loop sets up.
IMalNodeExtension[] extensions = { new SiriusSystem(), new SiruisChannel(), configuration };
string[] names = { "System", "Channel", "Configuration" };
for (int i = 0; i < extensions.Length; i++)
{
    // Nodes pair with names by index, and each node traces to the console before
    // InitAfterUserCreate runs.
    extensions[i].MalNode = new MalNode(names[i], Console.Out);
    extensions[i].InitAfterUserCreate();
}

// Prints the host's step name between the pre and post hooks, where the host would do its own
// work.
void Step(Action pre, string step, Action post)
{
    pre();
    Console.WriteLine(step);
    post();
}

Step(configuration.PreDetectHardware, "Detect hardware", configuration.PostDetectHardware);
Step(configuration.PreInitHardware, "Init hardware", configuration.PostInitHardware);
Step(configuration.PreResetHardware, "Reset hardware", configuration.PostResetHardware);
Step(configuration.PreSyncHardware, "Sync hardware", configuration.PostSyncHardware);
Step(configuration.PreStartAcquisition, "Start acquisition", configuration.PostStartAcquisition);
Step(configuration.PreStopAcquisition, "Stop acquisition", configuration.PostStopAcquisition);
Step(configuration.PreExitConfiguration, "Exit configuration", configuration.PostExitConfiguration);
// Cleanup comes only after the exit step.
foreach (var extension in extensions)
{
    extension.CleanupBeforeUserDelete();
}
