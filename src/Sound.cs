/*
 * Holds the game's audio sources and offers one method per effect. Ear plugs act only on the fax
 * and ambient sources: activating halves their volume and enables their low-pass filters.
 * Deactivating restores full volume and disables the filters, the same state Start sets up.
 */
using UnityEngine;

public class Sound : MonoBehaviour
{
    public AudioSource ambient;
    public AudioSource fax;
    public AudioSource airplane;
    public AudioSource artillery;
    public AudioSource lightbulb;
    public AudioSource gun;
    public AudioSource mine;
    public AudioSource propaganda;
    public AudioSource snipe;

    // Start is called before the first frame update
    void Start()
    {
        ((AudioLowPassFilter)fax.GetComponent("AudioLowPassFilter")).enabled = false;
        ((AudioLowPassFilter)ambient.GetComponent("AudioLowPassFilter")).enabled = false;
        fax.volume = 1.0f;
        ambient.volume = 1.0f;
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// The fax and ambient GameObjects each need an AudioLowPassFilter, because Start and both ear
    /// plug methods look it up by type name.
    /// </summary>
    public void earPlugsActivate()
    {
        fax.volume = 0.5f;
        ambient.volume = 0.5f;
        ((AudioLowPassFilter)fax.GetComponent("AudioLowPassFilter")).enabled = true;
        ((AudioLowPassFilter)ambient.GetComponent("AudioLowPassFilter")).enabled = true;
    }

    public void earPlugsDeactivate()
    {
        fax.volume = 1.0f;
        ambient.volume = 1.0f;
        ((AudioLowPassFilter)fax.GetComponent("AudioLowPassFilter")).enabled = false;
        ((AudioLowPassFilter)ambient.GetComponent("AudioLowPassFilter")).enabled = false;
    }

    public void playFaxSound()
    {
        fax.Play();
    }

    /// <summary>
    /// Pause keeps the playback position, so resumeFaxSound continues where it left off, while
    /// stopFaxSound rewinds it.
    /// </summary>
    public void pauseFaxSound()
    {
        fax.Pause();
    }

    public void resumeFaxSound()
    {
        fax.UnPause();
    }

    public void playAirplaneSound()
    {
        airplane.Play();
    }

    public void playArtillerySound()
    {
        artillery.Play();
    }

    public void playLightbulbSound()
    {
        lightbulb.Play();
    }

    public void playGunSound()
    {
        gun.Play();
    }

    public void playSnipeSound()
    {
        snipe.Play();
    }

    public void playMineSound()
    {
        mine.Play();
    }

    public void stopFaxSound()
    {
        fax.Stop();
    }
}
