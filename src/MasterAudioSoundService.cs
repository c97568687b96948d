/*
 * Implements the sound service on MasterAudio and keeps its muting in step with core flags. Start
 * creates one core entity that listens for the sfx and music enable flags being added or removed,
 * then unmutes or mutes the mixer or the playlists to match. OnDestroy destroys that entity.
 * Sounds play fire-and-forget by group name.
 */
using DarkTonic.MasterAudio;
using UnityEngine;

/// <summary>
/// Each sound is a MasterAudio sound group of the same name.
/// </summary>
public class MasterAudioSoundService : MonoBehaviour, ISoundService, ISfxSoundEnableListener, ISfxSoundEnableRemovedListener,
    IMusicEnableListener, IMusicEnableRemovedListener
{
    /// <summary>
    /// Owned here and destroyed in OnDestroy, so the listeners stop calling into this component
    /// after it is gone.
    /// </summary>
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddSfxSoundEnableListener(this);
        listenerEntity.AddSfxSoundEnableRemovedListener(this);
        listenerEntity.AddMusicEnableListener(this);
        listenerEntity.AddMusicEnableRemovedListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
    }

    public void OnSfxSoundEnable(CoreEntity entity)
    {
        MasterAudio.MixerMuted = false;
    }

    public void OnSfxSoundEnableRemoved(CoreEntity entity)
    {
        MasterAudio.MixerMuted = true;
    }

    public void OnMusicEnable(CoreEntity entity)
    {
        MasterAudio.PlaylistsMuted = false;
    }

    public void OnMusicEnableRemoved(CoreEntity entity)
    {
        MasterAudio.PlaylistsMuted = true;
    }

    public string notify { get { return "notify"; } }
    public string chat { get { return "chat"; } }
    public string button { get { return "button"; } }
    public string click { get { return "click"; } }
    public string win { get { return "win"; } }
    public string lose { get { return "lose"; } }
    public string shuffle { get { return "shuffle"; } }
    public string jack { get { return "jack"; } }
    public string chips { get { return "chips"; } }
    public string panelCards { get { return "panelCards"; } }

    public void PlaySound(string sound)
    {
        MasterAudio.PlaySoundAndForget(sound);
    }

    public void PlayCardDropSFX()
    {
        // These three group names are not among the id properties, so PlaySound callers cannot
        // reach them through those properties.
        PlaySound("cardDrop");
    }

    public void PlayCardPlaceSFX()
    {
        PlaySound("cardPlace");
    }

    public void PlayWonByPlayerSFX()
    {
        PlaySound("wonByPlayer");
    }
}
