// The example: does Unity's part for the client. It builds the scene, runs the frames on the main
// thread and takes typed lines from standard input, printing what the player would see.
using System;
using System.IO;
using System.Threading;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Run(Console.In, Console.Out);
    }

    /// <summary>
    /// Runs the game until "quit" or the end of the input, then quits it as Unity does.
    /// </summary>
    public static void Run(TextReader input, TextWriter output)
    {
        Engine.Init(typeof(TcpMgr).Assembly);
        Scene scene = new Scene();
        SynchronizationContext main = SynchronizationContext.Current;
        bool quit = false;
        Thread reader = new Thread(() =>
        {
            for (string line = input.ReadLine(); line != null && line != "quit"; line = input.ReadLine())
            {
                string typed = line;
                main.Post(_ => scene.Type(typed), null);
            }
            main.Post(_ => quit = true, null);
        });
        reader.IsBackground = true;
        reader.Start();
        while (!quit)
        {
            Engine.RunFrame();
            foreach (string change in scene.Changes())
            {
                output.WriteLine(change);
            }
            Thread.Sleep(10);
        }
        Engine.Quit();
    }
}
