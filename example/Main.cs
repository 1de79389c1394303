// Does Unity's part for one scene.
using UnityEngine;

public static class Example
{
    public static GameObject build_scene()
    {
        GameObject scene = new();
        scene.AddComponent<AdsManager>();
        scene.AddComponent<AudioSource>();
        // Two audio sources, the second holding the music clip; the tests show AudioManager's
        // Start throwing IndexOutOfRangeException when only one exists.
        scene.AddComponent<AudioSource>().clip = new AudioClip { name = "music" };
        AudioManager audio = scene.AddComponent<AudioManager>();
        // Each public field of AudioManager gets a clip named after that field, which the tests
        // play through "play_" plus the field name.
        foreach (var clip in typeof(AudioManager).GetFields())
        {
            clip.SetValue(audio, new AudioClip { name = clip.Name });
        }
        scene.AddComponent<BackgroundScroll>().background = scene.AddComponent<Renderer>();
        scene.AddComponent<Animator>();
        scene.AddComponent<AnimationScript>();
        return scene;
    }

    public static void Main()
    {
        GameObject scene = build_scene();
        // Start goes to every component before any Update, as Unity orders them.
        scene.SendMessage("Start");
        // At the stub's Time.deltaTime of 1/60, these 50 frames cover 50/60 of a second of
        // scrolling.
        for (int frame = 0; frame < 50; frame++)
        {
            scene.SendMessage("Update");
        }
        Console.WriteLine($"Background offset: {scene.GetComponent<Renderer>().material.mainTextureOffset.x}");
        // Each message reaches only the components that define a method of that name.
        scene.SendMessage("play_hit");
        scene.SendMessage("show_rewarded_video");
        scene.SendMessage("high_score_anim_stop");
    }
}
