/*
 * Generates silent MP3 and WAV files, loads them through SoundManager with Lua's OnSound as the
 * callback, and checks volume, looping, play length, background switching and the reuse of pooled
 * entries. Load blocks until OnSound reports the requested path and returns the entry it received.
 * Expected lengths follow from the file sizes written, so each number below can be traced from
 * them.
 */
using System.IO;
using System.Text;
using CManager;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class SoundTests
    {
        /// <summary>
        /// Writes Resources/Sounds/name.mp3 of silent MPEG-1 Layer III frames (32 kHz, 32 kbit/s, mono):
        /// 144 bytes and 36 ms a frame.
        /// </summary>
        static void WriteMp3(TestEnv env, string name, int frames)
        {
            // Each frame is 144 bytes: four header bytes that are the same every time, followed by
            // zeros. Ten frames make 1440 bytes, or 0.36 s.
            byte[] data = new byte[144 * frames];
            for (int i = 0; i < frames; i++)
            {
                data[i * 144] = 0xFF; data[i * 144 + 1] = 0xFB; data[i * 144 + 2] = 0x18; data[i * 144 + 3] = 0xC0;
            }
            string path = Path.Combine(env.DataPath, "Resources/Sounds/" + name + ".mp3");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, data);
        }

        /// <summary>Writes Resources/Sounds/name.wav of 16-bit mono 8 kHz silence (16000 bytes a second).</summary>
        static void WriteWav(TestEnv env, string name, int dataBytes)
        {
            MemoryStream data = new MemoryStream();
            using (BinaryWriter w = new BinaryWriter(data))
            {
                // The RIFF size is 36 plus the data size: 4 bytes of WAVE, a 24-byte fmt chunk and
                // the 8-byte header of the data chunk.
                w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + dataBytes); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                // PCM format 1 with one channel, 8000 samples a second, 16000 bytes a second, a
                // block align of 2 and 16 bits a sample.
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
                w.Write(Encoding.ASCII.GetBytes("data")); w.Write(dataBytes); w.Write(new byte[dataBytes]);
            }
            File.WriteAllBytes(Path.Combine(env.DataPath, "Resources/Sounds/" + name + ".wav"), data.ToArray());
        }

        /// <summary>Lua's OnSound keeps what LoadAudio hands back.</summary>
        const string Main = "function Main() end function OnSound(path, params, entry) seen = path p = params e = entry end";

        static SoundManager.AudioInfo Load(LuaState lua, string path, bool isBackground)
        {
            // seen is cleared first so that an earlier load of the same path cannot satisfy the
            // wait; the 7 passed in comes back in p as {7}.
            lua["seen"] = null;
            SoundManager.Instance.LoadAudio(path, false, isBackground, lua.GetFunction("OnSound"), 7);
            Assert.True(Engine.RunUntil(() => (string)lua["seen"] == path, 10));
            return (SoundManager.AudioInfo)lua["e"];
        }

        [Fact]
        public void EffectsAndMusicPlayThroughThePool()
        {
            using (TestEnv env = new TestEnv())
            {
                WriteMp3(env, "hit", 10);
                WriteMp3(env, "bg1", 10);
                WriteMp3(env, "bg2", 10);
                LuaState lua = env.Start(Main);
                SoundManager sm = SoundManager.Instance;
                sm.SetVolume(0.5f, false);
                sm.SetVolume(0.25f, true);
                // A name that has not been loaded yet plays nothing and returns -1.
                Assert.Equal(-1f, sm.Play("hit", true, false));

                SoundManager.AudioInfo hit = Load(lua, "hit", false);
                Assert.Equal(new object[] { 7 }, (object[])lua["p"]);
                Assert.Equal(new object[] { 0.5f, false, 0f }, new object[] { hit.audioSource.volume, hit.audioSource.loop, hit.audioSource.spatialBlend });
                float length = sm.Play("hit", true, false);
                // 10 frames at 36 ms give 0.36 s.
                Assert.Equal(0.36f, length, 3);
                Assert.True(sm.IsPlaying("hit"));
                AudioClip clip = hit.audioSource.clip;
                float start = Time.time;
                // The entry turns inactive when its clip ends, within 0.1 s of the returned
                // length.
                Assert.True(Engine.RunUntil(() => !hit.isActivity, 30));
                Assert.False(sm.IsPlaying("hit"));
                Assert.InRange(Time.time - start, length, length + 0.1f);
                sm.UnloadAudioAsset("hit");
                // Unloading destroys the clip, and Unity's bool conversion of a destroyed object
                // gives false.
                Assert.False(clip);

                SoundManager.AudioInfo bg1 = Load(lua, "bg1", true);
                Assert.True(sm.IsPlaying("bg1") && bg1.audioSource.loop);
                Assert.Equal(0.25f, bg1.audioSource.volume);
                Engine.Frames(20);
                Assert.True(sm.IsPlaying("bg1"));
                SoundManager.AudioInfo bg2 = Load(lua, "bg2", true);
                // Loading a second background track stops the first and frees its entry.
                Assert.False(sm.IsPlaying("bg1") || bg1.isActivity);
                Assert.True(sm.IsPlaying("bg2"));
                sm.SetVolume(0.75f, true);
                Assert.Equal(0.75f, bg2.audioSource.volume);
                sm.Stop("bg2");
                Assert.False(sm.IsPlaying("bg2"));
                Assert.Equal(0.36f, sm.Play(bg2, false, false), 3);
                Assert.True(sm.IsPlaying("bg2"));
                sm.Stop(bg2);
                Assert.False(sm.IsPlaying("bg2"));
                sm.Recover("bg2");
                Assert.False(bg2.isActivity);

                for (int i = 0; i < 11; i++) Load(lua, "hit", false);
                // Three entries already existed, yet eleven more loads leave 11 children, so
                // entries that are no longer active are reused before new ones are added.
                Assert.Equal(11, GameObject.Find("soundCathRoot").transform.childCount);

                sm.LoadAudio("missing", false, false, null);
                Engine.Frames(3);
                Assert.Contains(env.Errors, e => e.Contains("LoadAudioCallBack"));

                WriteWav(env, "beep", 8000);
                Load(lua, "beep", false);
                // 8000 bytes at 16000 bytes a second give 0.5 s.
                Assert.Equal(0.5f, sm.Play("beep", true, false), 3);
            }
        }

        /// <summary>
        /// Playing hit starts a timer for its length, and Recover frees the entry at once. When bg
        /// reuses that same entry, the stale timer must not recover it, so bg is still playing 20
        /// frames later, whichever Play overload was used.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void RecoveredEffectsTimerDoesNotRecoverTheEntrysNextSound(bool byEntry)
        {
            using (TestEnv env = new TestEnv())
            {
                WriteMp3(env, "hit", 10);
                WriteMp3(env, "bg", 10);
                LuaState lua = env.Start(Main);
                SoundManager.AudioInfo hit = Load(lua, "hit", false);
                if (byEntry) SoundManager.Instance.Play(hit, true, false);
                else SoundManager.Instance.Play("hit", true, false);
                SoundManager.Instance.Recover("hit");
                Assert.Same(hit, Load(lua, "bg", true));
                Engine.Frames(20);
                Assert.True(SoundManager.Instance.IsPlaying("bg"));
            }
        }
    }
}
