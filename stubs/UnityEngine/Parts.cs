// A stand-in for the Unity engine: physics, audio and text are not simulated or rendered. What a
// player would see or hear change, a text put on a page and a sound started, paused, resumed or
// stopped, is written to standard output.
using System;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public bool isKinematic;
        public Vector3 velocity;

        /// <summary>An instant push of unit mass: adds to the velocity.</summary>
        public void AddForce(float x, float y, float z) => velocity = velocity + new Vector3(x, y, z);
    }

    public class AudioLowPassFilter : Behaviour
    {
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1f;
        bool playing;
        bool paused;

        public bool isPlaying => playing && !paused;

        /// <summary>Plays from the start.</summary>
        public void Play()
        {
            playing = true;
            paused = false;
            Show("started");
        }

        /// <summary>Holds the sound at its place, for UnPause.</summary>
        public void Pause()
        {
            if (!isPlaying) return;
            paused = true;
            Show("paused");
        }

        public void UnPause()
        {
            if (!paused) return;
            paused = false;
            Show("resumed");
        }

        public void Stop()
        {
            if (!playing) return;
            playing = paused = false;
            Show("stopped");
        }

        void Show(string change)
        {
            AudioLowPassFilter filter = GetComponent<AudioLowPassFilter>();
            Console.WriteLine("sound: " + gameObject.name + " " + change + ", volume " + volume +
                ", low-pass " + (filter != null && filter.enabled ? "on" : "off"));
        }
    }

    public class TextMesh : Component
    {
        string shown;

        public string text
        {
            get => shown;
            set
            {
                shown = value;
                Console.WriteLine(gameObject.name + " reads:" + value);
            }
        }
    }
}
