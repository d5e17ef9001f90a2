/*
 * Sets up the menu scene: the play button loads the Game scene and the quit button exits the
 * application.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

public class Menu : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        GameObject.Find("PlayButton").GetComponent<Button>().onClick.AddListener(()=>
        {
            Application.LoadLevel("Game");
        });
        GameObject.Find("QuitButton").GetComponent<Button>().onClick.AddListener(() =>
        {
            Application.Quit();
        });
    }
}
