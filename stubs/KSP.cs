// Stand-in for the game, which can't be had here; Main plays the game's part.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
}

public class KSPField : Attribute
{
    public bool guiActive;
    public bool isPersistant;
}

public class ConfigNode
{
}

public class Vessel
{
    public string name = "Vessel";
}

public enum ScreenMessageStyle
{
    UPPER_LEFT
}

public class Part
{
    public Dictionary<string, double> amounts = new();

    public void RequestResource(string resource, double amount)
    {
        amounts[resource] = amounts.GetValueOrDefault(resource) - amount;
    }
}

public class PartModule
{
    public Part part = new Part();
    public Vessel vessel = new Vessel();

    public virtual void OnLoad(ConfigNode node)
    {
    }

    public virtual void OnUpdate()
    {
    }
}

public static class Planetarium
{
    public static double time = 100000003;

    public static double GetUniversalTime()
    {
        // Fixed unless set, unlike KSP's advancing game clock.
        return time;
    }
}

public static class ScreenMessages
{
    public static void PostScreenMessage(string message, float duration, ScreenMessageStyle style)
    {
        // Only prints, ignoring duration and style; KSP shows it on screen.
        Console.WriteLine(message);
    }
}

public static class Program
{
    public static void Main(string[] args)
    {
        var module = new AFKResources { Resource = args[0], RatePerSecond = float.Parse(args[1]) };
        module.OnUpdate();
        Planetarium.time += double.Parse(args[2]);
        module.OnLoad(new ConfigNode());
        Console.WriteLine(module.part.amounts.GetValueOrDefault(args[0]) + " " + args[0]);
    }
}
