// Stand-in for the iOS Taptic plug-in: it writes out each impact.
using System;
namespace TapticPlugin;
public enum ImpactFeedback { Light }
public static class TapticManager {
    public static void Impact (ImpactFeedback feedback) { Console.WriteLine ("Taptic impact: " + feedback); }
}
