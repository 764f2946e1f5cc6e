/*
 * Plays the shutterSound source on request; if it is unassigned, the call throws.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour
{
    public AudioSource shutterSound;

    public void PlayShutter()
    {
        this.shutterSound.Play();
    }
}
