/*
 * Checks the scene from Example.build_scene by sending it messages and matching what its
 * components print to the console. xUnit makes a new instance per test, so each test gets a fresh
 * scene and writer, but static state such as PlayerPrefs and Time.deltaTime carries over between
 * tests.
 */
using UnityEngine;
using Xunit;

public class SceneTests
{
    StringWriter output = new();
    GameObject scene = Example.build_scene();

    public SceneTests() => Console.SetOut(output);

    /// <summary>
    /// Returns all output since construction, not only this message's, so tests match with
    /// StartsWith or EndsWith.
    /// </summary>
    string send(string method)
    {
        scene.SendMessage(method);
        return output.ToString();
    }

    [Fact]
    public void ads_at_start() => Assert.StartsWith($"cacheInterstitial(Default)\nshowInterstitial(Default)\nAdMob {GlobalValues.google_ads_banner_id} SmartBanner Bottom", send("Start"));

    [Fact]
    public void rewarded_video() => Assert.Equal("cacheRewardedVideo(Default)\nshowRewardedVideo(Default)\n", send("show_rewarded_video"));

    [Fact]
    public void music_at_saved_level()
    {
        PlayerPrefs.SetFloat("music_level", 0.8f);
        Assert.EndsWith("music at 0.8\n", send("Start"));
        scene = new();
        scene.AddComponent<AudioSource>();
        // A scene with a single audio source makes AudioManager's Start throw.
        Assert.Throws<IndexOutOfRangeException>(scene.AddComponent<AudioManager>().Start);
    }

    [Fact]
    public void each_effect_plays_its_clip()
    {
        send("Start");
        foreach (var clip in typeof(AudioManager).GetFields())
        {
            Assert.EndsWith($" {clip.Name} at 0.5\n", send("play_" + clip.Name));
        }
    }

    [Fact]
    public void background_scrolls_by_speed()
    {
        Time.deltaTime = 2;
        send("Update");
        // 2 × 0.6 = 1.2, wrapped by % 1 to 0.2, compared to four decimal places.
        Assert.Equal(2 * GlobalValues.background_scroll_speed % 1, scene.GetComponent<Renderer>().material.mainTextureOffset.x, 4);
    }

    [Fact]
    public void high_score_anim_stop()
    {
        Assert.Equal("isHighScore = False\n", send("high_score_anim_stop"));
        Assert.Throws<NullReferenceException>(new GameObject().AddComponent<AnimationScript>().high_score_anim_stop);
    }
}
