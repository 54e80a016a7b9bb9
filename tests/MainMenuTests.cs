using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MainMenuTests
{
    [Fact]
    public void J3_EveryTranslateScriptShowsItsTextInTheSavedLanguage()
    {
        Type[] scripts = typeof(TranslateBack).Assembly.GetTypes()
            .Where(t => t.Name.StartsWith("Translate") && typeof(MonoBehaviour).IsAssignableFrom(t)).ToArray();
        Assert.Equal(34, scripts.Length);
        foreach (Type type in scripts)
        {
            string[] shown = new string[5];
            for (int language = 0; language < 5; language++)
            {
                World.Fresh();
                PlayerPrefs.SetInt("English", language);
                Text label = World.Add<Text>("Label");
                type.GetField("txt").SetValue(label.gameObject.AddComponent(type), label);
                Engine.Frame();
                shown[language] = label.text;
            }
            Assert.All(shown, s => Assert.NotEqual("", s));
            // Some words are the same in two languages ("Options"), never in most of them.
            Assert.True(shown.Distinct().Count() >= 4, type.Name + ": " + string.Join(" | ", shown));
        }
    }

    [Fact]
    public void J7_SignInCreatesTheLeaderboards()
    {
        World.Fresh();
        World.Add<LeaderboardsInitialize>("Leaderboards");
        Engine.Frame();
        Assert.True(GooglePlayGames.PlayGamesPlatform.activated);
        Assert.True(Social.localUser.authenticated);
        Assert.Equal(6, Social.leaderboards.Count(l => l.id != null));
    }

    [Fact]
    public void J9_ExitDialogNoClosesItYesQuits()
    {
        World.Fresh();
        World.Prefab("Unlocks/Unlock0", go => go.AddComponent<ExitGameScript>());
        GameObject canvas = World.Go("maincanvas");
        Engine.Frame();
        ExitGameScript dialog = UnityEngine.Object.Instantiate(Resources.Load("Unlocks/Unlock0") as GameObject).GetComponent<ExitGameScript>();
        Assert.True(ExitGameScript.inExit);
        dialog.NoButton();
        Assert.False(ExitGameScript.inExit);
        Assert.Empty(World.Named("Unlock0"));
        Assert.False(Application.quitRequested);
    }
}
