// The start: plays the Unity engine's part, creating the scripts and sending them Awake and Start.
using System.Reflection;

public static class Program
{
    public static void Main(string[] args)
    {
        var adManager = new AdManager();
        Send(adManager, "Awake");
        Send(adManager, "Start");
        int openings = args.Length > 0 ? int.Parse(args[0]) : 1;
        for (int i = 0; i < openings; i++)
            Send(new CarShopAdDisplay(), "Start");
    }

    static void Send(object script, string message) =>
        script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
}
