/*
 * Tests the game level by clicking its buttons and checking what the scene shows, sounds and plays
 * on the webcam. xUnit makes a new instance for each test, so the field initializer loads a fresh
 * Game scene every time, and Play.Load first ends the previous test's scene by sending it
 * OnDestroy.
 */
using System;
using System.IO;
using System.Reflection;
using Assets.Scripts;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class GameTests
{
    private readonly GameObject[] scene = Play.Load("Game");

    /// <summary>
    /// A zero x scale counts as hidden, the same rule the example's printout uses; an unknown name
    /// throws here.
    /// </summary>
    private static bool Shown(string name) => GameObject.Find(name).transform.localScale.x != 0;

    [Fact]
    public void StartShowsTheWebcamOnBothPlanes()
    {
        Assert.True(ApplicationStatic.WctCamTexture.isPlaying);
        Assert.Same(ApplicationStatic.WctCamTexture, GameObject.Find("Plane").GetComponent<Renderer>().material.mainTexture);
        Assert.Same(ApplicationStatic.WctCamTexture, GameObject.Find("NightPlane").GetComponent<Renderer>().material.mainTexture);
    }

    [Fact]
    public void TheAdIsShownOnceAndDestroyedWithTheScene()
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        // The first Update after Start prints the ad through the stub; the two further frames must
        // add nothing.
        Scenes.Update(scene);
        var first = output.ToString();
        Scenes.Update(scene);
        Scenes.Update(scene);
        Console.SetOut(console);

        Assert.Contains("Interstitial ad", first);
        Assert.Equal(first, output.ToString());
        // The private field is read by reflection, so renaming _interstitial in Game breaks this
        // test.
        var field = typeof(Game).GetField("_interstitial", BindingFlags.NonPublic | BindingFlags.Instance);
        var ad = (InterstitialAd)field.GetValue(GameObject.Find("Game").GetComponent<Game>());
        Assert.True(ad.IsLoaded());
        // Loading another level sends OnDestroy to the scene, after which the ad must report not
        // loaded.
        Application.LoadLevel("Menu");
        Assert.False(ad.IsLoaded());
    }

    [Theory]
    [InlineData("DeagleButton", "de")]
    [InlineData("MP5Button", "mp")]
    [InlineData("M4a1Button", "m4")]
    public void AWeaponButtonShowsOnlyItsWeapon(string button, string weapon)
    {
        Play.Click("SelectWeaponButton");
        Assert.True(Shown("SelectWeaponImage"));

        Play.Click(button);

        Assert.False(Shown("SelectWeaponImage"));
        Assert.True(Shown("CrossHead"));
        foreach (var other in GameObject.FindGameObjectsWithTag("weapon"))
        {
            // Each weapon is shown exactly when it matches the button, e.g. for MP5Button mp has a
            // nonzero x scale while de and m4 stay at zero.
            Assert.Equal(other.name == weapon, other.transform.localScale.x != 0);
        }
    }

    [Fact]
    public void NoneButtonHidesTheWeapons()
    {
        Play.Click("SelectWeaponButton");
        Play.Click("DeagleButton");
        Play.Click("SelectWeaponButton");

        Play.Click("NoneButton");

        Assert.False(Shown("SelectWeaponImage"));
        Assert.False(Shown("CrossHead"));
        Assert.DoesNotContain(GameObject.FindGameObjectsWithTag("weapon"), w => w.transform.localScale.x != 0);
    }

    [Fact]
    public void FireButtonShakesAndSoundsOnlyTheShownWeapon()
    {
        Play.Click("MP5Button");
        var shown = GameObject.Find("mp");
        var hidden = GameObject.Find("de");

        Play.Click("FireButton");
        // One frame after firing lets the shake move the shown weapon away from its start at the
        // origin, while the hidden one stays put.
        Scenes.Update(scene);

        Assert.True(shown.GetComponent<AudioSource>().isPlaying);
        Assert.NotEqual(new Vector3(0, 0, 0), shown.transform.position);
        Assert.False(hidden.GetComponent<AudioSource>().isPlaying);
        Assert.Equal(new Vector3(0, 0, 0), hidden.transform.position);
    }

    [Fact]
    public void NightVisionButtonSwitchesBetweenThePlanes()
    {
        Play.Click("NightVisionButton");

        Assert.False(Shown("Plane"));
        Assert.Equal(new Vector3(15, 12, 1.5f), GameObject.Find("NightPlane").transform.localScale);

        Play.Click("NightVisionButton");

        Assert.Equal(new Vector3(15, 12, 1.5f), GameObject.Find("Plane").transform.localScale);
        Assert.False(Shown("NightPlane"));
    }

    [Fact]
    public void BackButtonStopsTheWebcamAndReturnsToTheMenu()
    {
        Play.Click("BackButton");

        Assert.False(ApplicationStatic.WctCamTexture.isPlaying);
        Assert.Equal("Menu", Application.loadedLevelName);
    }
}
