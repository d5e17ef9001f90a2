/*
 * Tests the two menu buttons on a freshly loaded menu scene; the quit test subscribes to
 * Application.quitting and removes its handler after the click.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests
{
    public MenuTests()
    {
        Play.Load("Menu");
    }

    [Fact]
    public void PlayButtonLoadsTheGame()
    {
        Play.Click("PlayButton");

        Assert.Equal("Game", Application.loadedLevelName);
    }

    [Fact]
    public void QuitButtonQuitsTheGame()
    {
        var quit = false;
        Action quitting = () => quit = true;
        Application.quitting += quitting;

        Play.Click("QuitButton");

        Application.quitting -= quitting;
        Assert.True(quit);
    }
}
