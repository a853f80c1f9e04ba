using System;

/// <summary>
/// Starts the game on the menu, then plays the commands typed on standard input (see Host).
/// </summary>
public static class Program
{
    public static void Main()
    {
        Host.Start();
        Host.Run(Console.In);
    }
}
