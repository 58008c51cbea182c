/*
 * Handles sound effects and tracks background music through one instance that is created on first
 * request. Clips are found by turning a SoundClipId into a Resources path. Three flags gate
 * output: bgmMuted, sfxMuted and adPlaying. PlayBG keeps both the current and the previous
 * background clip, so a caller can return to the earlier one through getPreveusBGMusic. Only
 * AdFinished clears the ad flag, so each AdStart needs a matching AdFinished or output stays
 * gated.
 */
using UnityEngine;

public enum SoundClipId
{
    SFX_BUTTON_CLICK,
    SFX_COMPUTER_ON,
    SFX_DRUM_HIT,
    SFX_POP,
    SFX_SHUTTER,
    SFX_STONE_BTN,
    SFX_STONE_SLIDE_LONG,
    SFX_TILE_ACTIVE,
    SFX_UPGRADE,
    MUS_BACKGROUND_4,
    MUS_BACKGROUND_5,
    MUS_BACKGROUND_6,
    MUS_CLEVER,
    MUS_CONAN,
    MUS_FANFAIR,
    MUS_VOX,
    MUS_WELCOME
}

//--Sound effects and background music; clips are loaded from Resources by path-->
public class AudioController
{
    static AudioController singleton;

    AudioClip currentBG;        // the background music playing now
    AudioClip previousBG;       // the one it replaced, to go back to
    bool bgmMuted;
    bool sfxMuted;
    bool adPlaying;             // sound is muted while an ad plays

    public static AudioController getSingleton()
    {
        if (singleton == null)
        {
            singleton = new AudioController();
        }
        return singleton;
    }

    static AudioClip LoadClip(SoundClipId id)
    {
        // The path is the enum name in lower case under Sounds, e.g. MUS_WELCOME loads
        // Sounds/mus_welcome. Unity's Resources.Load gives null when no asset exists at that path.
        return Resources.Load<AudioClip>("Sounds/" + id.ToString().ToLower());
    }

    public void PlaySFX(SoundClipId id, float volume = 1, float pitch = 1, float delay = 0)
    {
        PlaySFX("Sounds/" + id.ToString().ToLower(), volume, pitch, delay);
    }

    public void PlaySFX(string resourcePath, float volume, float pitch, float delay)
    {
        // An effect requested while muted or during an ad is dropped rather than queued, so
        // unmuting later does not replay it.
        if (sfxMuted || adPlaying)
        {
            return;
        }
        Resources.Load<AudioClip>(resourcePath);
    }

    public void PlayBG(AudioClip clip, float volume, bool loop, float delay)
    {
        // A null clip, such as a missing resource returned by LoadClip, leaves both currentBG and
        // previousBG untouched.
        if (clip == null)
        {
            return;
        }
        // Requesting the clip that is already current changes nothing, so previousBG is not
        // overwritten with the same clip.
        if (clip != currentBG)
        {
            // After StopBG, currentBG is null, so the next clip keeps the previousBG that StopBG
            // saved instead of clearing it.
            if (currentBG != null)
            {
                previousBG = currentBG;
            }
            currentBG = clip;
        }
        // Muting and ads only suppress output here; currentBG has already been switched, so the
        // bookkeeping stays correct while silent.
        if (!bgmMuted && !adPlaying)
        {
            Debug.Log("[music] " + clip.name + (loop ? "" : " (once)"));
        }
    }

    public AudioClip getPreveusBGMusic()
    {
        return previousBG;
    }

    public void PlayBGSoundClip(SoundClipId id, float volume, bool loop, float delay)
    {
        PlayBG(LoadClip(id), volume, loop, delay);
    }

    //--A short piece played once in place of the background music-->
    public void PlayBGInterlude(SoundClipId id)
    {
        // Because loop is false and the clip becomes currentBG, the track it replaces moves to
        // previousBG and can be fetched to resume afterwards.
        PlayBG(LoadClip(id), 1, false, 0);
    }

    public void StopBG()
    {
        if (currentBG != null)
        {
            previousBG = currentBG;
            currentBG = null;
        }
    }

    public void StartMainBackgroundMusic()
    {
        PlayBGSoundClip(SoundClipId.MUS_BACKGROUND_4, 1, true, 0);
    }

    public void StartIntroMusic()
    {
        PlayBGSoundClip(SoundClipId.MUS_WELCOME, 1, true, 0);
    }

    /// <summary>
    /// Affects only later calls; nothing already requested is stopped or restarted by changing the
    /// flag.
    /// </summary>
    public void muteBGM(bool mute)
    {
        bgmMuted = mute;
    }

    public void muteSFX(bool mute)
    {
        sfxMuted = mute;
    }

    public void AdStart()
    {
        adPlaying = true;
    }

    public void AdFinished()
    {
        adPlaying = false;
    }
}
