using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-in's scene is static: the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Loads a level as the example does, and clicks a button of it.
internal static class Play
{
    public static GameObject[] Load(string level)
    {
        // LoadLevel runs first, so the old scene's objects get OnDestroy before the new ones are
        // built.
        Application.LoadLevel(level);
        return Scenes.Build(level);
    }

    public static void Click(string button) => GameObject.Find(button).GetComponent<Button>().onClick.Invoke();
}
