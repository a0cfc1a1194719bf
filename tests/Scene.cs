using System;
using System.IO;
using Xunit;

// Unity's singletons and the stand-ins are static: one scene a process, one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Scene
{
    private static readonly Lazy<bool> started = new Lazy<bool>(() => { Program.StartScene(); return true; });

    public static void Start()
    {
        _ = started.Value;
    }

    /// <summary>
    /// What the action writes to the console, errors included.
    /// </summary>
    public static string ConsoleOf(Action action)
    {
        TextWriter output = Console.Out, error = Console.Error;
        StringWriter written = new StringWriter();
        Console.SetOut(written);
        Console.SetError(written);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(output);
            Console.SetError(error);
        }
        return written.ToString();
    }
}
