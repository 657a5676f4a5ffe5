using System;

// The host. It will build the game's scenes and run frames once the engine stand-in is in place (see README.md).
public static class Program
{
    public static int Main(string[] args)
    {
        Console.WriteLine("Host: the game's scenes are not built yet.");
        return 0;
    }
}
