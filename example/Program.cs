// Plays Unity's part for the main menu scene: builds the scene's objects, starts them, and turns
// each line of standard input into one frame.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Program
{
    public static void Main()
    {
        BuildMainMenu();
        EngineLoop.Frame();
        Run(Console.In);
    }

    // The main menu scene's objects, with the fields its inspector sets.
    public static void BuildMainMenu()
    {
        new GameObject("AdInitializer").AddComponent<AdInitializer>();

        var ratingDialogue = new GameObject("RatingDialogue");
        ratingDialogue.SetActive(false);
        ratingDialogue.AddComponent<RatingDialogueHandler>();

        var ratingSystem = new GameObject("RatingSystem").AddComponent<RatingSystem>();
        ratingSystem.RatingEvents = new[]
        {
            new RateEvent { RateEventName = "GameComplete", RateEventLimit = 3 },
            new RateEvent { RateEventName = "GameFail", RateEventLimit = 3 },
        };
        ratingSystem.RatingDialoguePrefab = ratingDialogue;

        new GameObject("MainMenuButtons").AddComponent<MainMenuButtons>();
        new GameObject("MainMenuBackHandler").AddComponent<MainMenuBackHandler>();
    }

    // Each line is a frame: a key press, "open X" for a new object with component X, or "X.M"
    // for a call of M on the newest live X, or of X's static M.
    public static void Run(TextReader input)
    {
        for (string line; (line = input.ReadLine()) != null;)
        {
            try
            {
                Step(line.Trim());
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(line + ": " + e.GetType().Name + ": " + e.Message);
            }
        }
    }

    static void Step(string line)
    {
        if (Enum.TryParse(line, out KeyCode key) && Enum.IsDefined(key))
        {
            EngineLoop.Frame(key);
            return;
        }

        if (line.StartsWith("open ") && ScriptType(line.Substring(5)) is Type opened && typeof(Component).IsAssignableFrom(opened))
        {
            new GameObject(opened.Name).AddComponent(opened);
            EngineLoop.Frame();
            return;
        }

        int dot = line.IndexOf('.');
        Type type = dot > 0 ? ScriptType(line.Substring(0, dot)) : null;
        string methodName = line.Substring(dot + 1);
        MethodInfo method = type?.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
            .Where(m => m.Name == methodName)
            .OrderBy(m => m.GetParameters().Length)
            .FirstOrDefault();
        if (method == null)
        {
            Console.Error.WriteLine("Cannot read the line: " + line);
            return;
        }

        object target = method.IsStatic ? null : Object.FindObjectsOfType(type).LastOrDefault();
        if (!method.IsStatic && target == null)
        {
            Console.Error.WriteLine("No live " + type.Name + " for: " + line);
            return;
        }

        // A service's callback gets empty arguments.
        method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, new object[method.GetParameters().Length], null);
        EngineLoop.Frame();
    }

    static Type ScriptType(string name) => typeof(AdInitializer).Assembly.GetType(name);
}
