// Does Unity's part for the game here, and no more: builds the scene of each level, sends Start,
// Update and OnDestroy, delivers the clicks of the buttons named on standard input (one a line)
// and prints what the player sees after each.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// Creates the level's objects, buttons first, and sends Start only once every object exists,
    /// so any Start can find another object of the scene by name.
    /// </summary>
    public static GameObject[] Build(string level)
    {
        var scene = new List<GameObject>();
        // Every object made here joins the scene list, whose order is the order in which Start and
        // Update reach the objects.
        GameObject Add(string name, Vector3 scale)
        {
            var o = new GameObject(name);
            o.transform.localScale = scale;
            scene.Add(o);
            return o;
        }
        var one = new Vector3(1, 1, 1);
        // Any level name other than Menu gets the game's scene.
        var buttons = level == "Menu"
            ? new[] { "PlayButton", "QuitButton" }
            : new[] { "FireButton", "SelectWeaponButton", "NightVisionButton", "NoneButton", "DeagleButton", "MP5Button", "M4a1Button", "BackButton" };
        foreach (var name in buttons)
        {
            Add(name, one).AddComponent<Button>();
        }
        if (level == "Menu")
        {
            Add("Menu", one).AddComponent<Menu>();
        }
        else
        {
            // An x scale of zero counts as hidden in Main's printout, so the plane starts shown
            // while the night plane, the image, the crosshair and the weapons start hidden.
            Add("Plane", new Vector3(15, 12, 1.5f)).AddComponent<Renderer>();
            Add("NightPlane", new Vector3(0, 0, 0)).AddComponent<Renderer>();
            Add("SelectWeaponImage", new Vector3(0, 1, 1));
            Add("CrossHead", new Vector3(0, 1, 1));
            foreach (var name in new[] { "de", "mp", "m4" })
            {
                var weapon = Add(name, new Vector3(0, 0, 0));
                // The tag lets the weapons be found through FindGameObjectsWithTag.
                weapon.tag = "weapon";
                weapon.AddComponent<Shake>();
                weapon.AddComponent<AudioSource>();
            }
            Add("Game", one).AddComponent<Game>();
        }
        foreach (var o in scene)
        {
            o.SendMessage("Start");
        }
        return scene.ToArray();
    }

    public static void Update(GameObject[] scene)
    {
        foreach (var o in scene)
        {
            o.SendMessage("Update");
        }
    }
}

public static class Program
{
    public static void Main()
    {
        var quit = false;
        Application.quitting += () => quit = true;
        Application.LoadLevel("Menu");
        string level = null, line = null;
        GameObject[] scene = null;
        // On the first pass line is null, so the menu is built and printed before any input is
        // read; a continue jumps to reading the next line with no frame and no printout.
        do
        {
            if (line != null)
            {
                var button = GameObject.Find(line)?.GetComponent<Button>();
                if (button == null)
                {
                    Console.WriteLine(line + " is no button here.");
                    continue;
                }
                button.onClick.Invoke();
                if (quit)
                {
                    // Leaving here skips the rebuild and the last printout.
                    break;
                }
            }
            // A click that loaded a level changes this name, e.g. PlayButton leads to Game, and
            // the new scene is built before its first frame.
            if (Application.loadedLevelName != level)
            {
                level = Application.loadedLevelName;
                scene = Scenes.Build(level);
            }
            Scenes.Update(scene);
            // Buttons and the objects holding the scripts are left out, so the menu prints shown:
            // none.
            var shown = scene.Where(o => o.transform.localScale.x != 0 && o.GetComponent<Button>() == null
                    && o.GetComponent<Menu>() == null && o.GetComponent<Game>() == null)
                .Select(o => o.name + (o.GetComponent<Renderer>()?.material.mainTexture is WebCamTexture ? " (webcam view)" : ""));
            // The comparison with true drops objects without an AudioSource, whose
            // null-conditional result is null.
            var sounding = scene.Where(o => o.GetComponent<AudioSource>()?.isPlaying == true).Select(o => o.name);
            var webcam = ApplicationStatic.WctCamTexture;
            Console.WriteLine("[" + level + "] shown: " + Names(shown) + "; sound: " + Names(sounding) + "; webcam: " + (webcam != null && webcam.isPlaying ? "playing" : "off"));
        }
        while ((line = Console.ReadLine()) != null);
        Console.WriteLine(quit ? "The game quit." : "End of input.");
    }

    private static string Names(IEnumerable<string> names) => names.Any() ? string.Join(", ", names) : "none";
}
