using System;
using System.IO;
using System.Linq;
using System.Reflection;
using NAudio.Wave;

namespace Tests.JalroVio {
    /// <summary>
    /// What the player holds once the licence check has passed, which no stand-in can do: an output
    /// that records the calls and a plain stream of the given length.
    /// </summary>
    class FakeOutput : IWavePlayer {
        public PlaybackState PlaybackState { get; set; } = PlaybackState.Playing;
        public float Volume { get; set; }
        public event EventHandler<StoppedEventArgs> PlaybackStopped { add { } remove { } }
        public void Play() => PlaybackState = PlaybackState.Playing;
        public void Pause() => PlaybackState = PlaybackState.Paused;
        public void Stop() => PlaybackState = PlaybackState.Stopped;
        public void Init(IWaveProvider waveProvider) { }
        public void Dispose() { }

        /// <summary>Puts a playing output and a stream of the given seconds into the window.</summary>
        public static FakeOutput Into(object window, int seconds) {
            var output = new FakeOutput();
            Set(window, "wavePlayer", output);
            var format = new WaveFormat(8000, 8, 1);
            Set(State(window), "AudioStream", new RawSourceWaveStream(new MemoryStream(new byte[8000 * seconds]), format));
            return output;
        }

        public static object State(object window) => Get(window, "state");
        public static object Get(object owner, string name) => Member(owner, name).GetValue(owner);
        public static void Set(object owner, string name, object value) => Member(owner, name).SetValue(owner, value);
        public static object Call(object owner, string name, params object[] args) =>
            owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(owner, args);

        static FieldInfo Member(object owner, string name) =>
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
    }
}
