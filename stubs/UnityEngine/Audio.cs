// Stand-in for the Unity engine: audio clips and sources (no sound card: a played clip is logged,
// lasts its length, and its samples go to OnAudioFilterRead; a clip without samples plays nothing),
// and the microphone (a device stand-in that records silence).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		public int frequency = 44100;
		public int channels = 1;
		internal float[] data;

		public AudioClip() { data = new float[frequency]; }
		public AudioClip(string name, float seconds) { this.name = name; data = new float[(int)(seconds * frequency)]; }

		public int samples { get { return data.Length / channels; } }
		public float length { get { return (float)samples / frequency; } }
	}

	public class AudioSource : Behaviour
	{
		public const int OutputRate = 44100;
		internal static readonly List<AudioSource> playing = new List<AudioSource>();
		public AudioClip clip;
		public float volume = 1;
		public float pitch = 1;
		private double position;

		public bool isPlaying { get { return playing.Contains(this); } }

		public void Play()
		{
			if (clip == null || clip.data.Length == 0) return;
			Engine.Log.Add("sound: " + clip.name);
			position = 0;
			if (!playing.Contains(this)) playing.Add(this);
		}

		public void Stop() { playing.Remove(this); }

		public void PlayOneShot(AudioClip oneShot) { PlayOneShot(oneShot, 1); }
		public void PlayOneShot(AudioClip oneShot, float volumeScale) { if (oneShot != null && oneShot.data.Length > 0) Engine.Log.Add("sound: " + oneShot.name); }

		/// <summary>Plays each frame's part of the clip: its samples, stereo at 44100 Hz, go to OnAudioFilterRead of the object's scripts.</summary>
		internal static void Step()
		{
			foreach (AudioSource source in playing.ToList())
			{
				if (source.destroyed || source.gameObject.destroyed) { playing.Remove(source); continue; }
				AudioClip c = source.clip;
				double end = Math.Min(c.length, source.position + Time.deltaTime * source.pitch);
				int from = (int)(source.position * OutputRate), to = (int)(end * OutputRate);
				float[] buffer = new float[Math.Max(0, to - from) * 2];
				for (int i = 0; i < to - from; i++)
				{
					int sample = (int)((double)(from + i) / OutputRate * c.frequency) * c.channels;
					float value = sample < c.data.Length ? c.data[sample] * source.volume : 0;
					buffer[2 * i] = value;
					buffer[2 * i + 1] = c.channels > 1 && sample + 1 < c.data.Length ? c.data[sample + 1] * source.volume : value;
				}
				if (buffer.Length > 0)
					foreach (MonoBehaviour m in source.gameObject.components.OfType<MonoBehaviour>().ToList())
						if (m.enabled) Engine.Send(m, "OnAudioFilterRead", buffer, 2);
				source.position = end;
				if (source.position >= c.length)
				{
					playing.Remove(source);
				}
			}
		}
	}

	public static class Microphone
	{
		/// <summary>A silent clip of that many seconds.</summary>
		public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
		{
			AudioClip clip = new AudioClip { name = "Microphone", frequency = frequency };
			clip.data = new float[lengthSec * frequency];
			return clip;
		}
	}
}
