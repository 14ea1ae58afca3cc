// Stand-in for UnityEngine.AudioSource: no sound device, nothing is heard; it plays for the clip's length of frame time.
namespace UnityEngine
{
    public sealed partial class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;
        public float spatialBlend;
        public bool playOnAwake = true;

        bool playing;
        float startTime;

        /// <summary>Plays from the start (again, when already playing).</summary>
        public void Play()
        {
            playing = true;
            startTime = Time.time;
        }

        public void Stop()
        {
            playing = false;
        }

        /// <summary>True from Play until the clip's length has passed (unless looping) or Stop.</summary>
        public bool isPlaying
        {
            get { return playing && clip != null && (loop || Time.time - startTime < clip.length); }
        }
    }
}
