/*
 * Plays game sound effects through one AudioSource on this object and background music through
 * another, with volumes read from saved player preferences. Every play method swaps the clip on
 * the shared effect source, so a new effect cuts off any effect still playing.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour
{
    public AudioClip hit;
    public AudioClip powerup;
    public AudioClip long_jump;
    public AudioClip short_jump;
    public AudioClip game_over;
    AudioSource[] sounds;
    AudioSource music_source;
    AudioSource sound_source;

    public void Start()
    {
        // The object needs at least two AudioSource components, and their order matters: the first
        // plays effects and the second plays music.
        sounds = GetComponents<AudioSource>();
        sound_source = sounds[0];
        music_source = sounds[1];
        // Both volumes default to 0.5 when no saved level exists.
        sound_source.volume = PlayerPrefs.GetFloat("sound_level", .5f);
        music_source.volume = PlayerPrefs.GetFloat("music_level", .5f);

        music_source.Play();
    }

    public void play_hit()
    {
        // The play methods rely on Start having run, since sound_source is only assigned there.
        sound_source.clip = hit;
        sound_source.Play();
    }

    public void play_powerup()
    {
        sound_source.clip = powerup;
        sound_source.Play();
    }

    public void play_long_jump()
    {
        sound_source.clip = long_jump;
        sound_source.Play();
    }

    public void play_short_jump()
    {
        sound_source.clip = short_jump;
        sound_source.Play();
    }

    public void play_game_over()
    {
        sound_source.clip = game_over;
        sound_source.Play();
    }

}
