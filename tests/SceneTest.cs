using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// The scripts keep static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Launches the example's main menu scene with its own empty storage and no ad-settings server,
/// and reads what the scripts print.
/// </summary>
public abstract class SceneTest : IDisposable
{
    protected readonly string Storage = Directory.CreateTempSubdirectory().FullName;
    protected readonly string ServerFile = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "com.samplestudio.game.xml"));
    readonly StringWriter output = new StringWriter();
    readonly TextWriter stdout = Console.Out, stderr = Console.Error;

    protected SceneTest()
    {
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Storage);
        var closed = new TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)closed.LocalEndpoint).Port);
        closed.Stop();
        Console.SetOut(output);
        Console.SetError(output);
    }

    protected string StoredSettings => Path.Combine(Storage, "com.samplestudio.game.xml");

    protected static AdvertisementHandler Handler => AdvertisementHandler.GetInstance();

    // A launch starts as a new process would: no engine objects and no ad settings loaded yet.
    protected string Launch(params string[] lines)
    {
        foreach (Component component in Object.FindObjectsOfType(typeof(Component)))
            Object.Destroy(component.gameObject);
        typeof(AdvertisementHandler).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        Program.BuildMainMenu();
        EngineLoop.Frame();
        return Send(lines);
    }

    // Runs the lines as the example's input and returns what was printed since the last call.
    protected string Send(params string[] lines)
    {
        Program.Run(new StringReader(string.Join("\n", lines)));
        string printed = output.ToString();
        output.GetStringBuilder().Clear();
        return printed;
    }

    protected static RatingDialogueHandler[] Prompts() => Object.FindObjectsOfType(typeof(RatingDialogueHandler)).Cast<RatingDialogueHandler>().ToArray();

    public void Dispose()
    {
        Console.SetOut(stdout);
        Console.SetError(stderr);
        Directory.Delete(Storage, true);
    }
}
