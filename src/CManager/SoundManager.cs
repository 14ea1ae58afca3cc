/*
 * Plays sounds from a pool of AudioInfo entries, each owning an inactive GameObject with an
 * AudioSource under one root. LoadAudio claims a free entry, stores the request settings on it and
 * asks SourceManager for the clip. LoadAudioCallBack applies the clip and calls the Lua callback
 * with the entry. For a background sound, it also replaces other background sounds and starts
 * playback. Path-based Play, Stop and Recover act on the first match in pool order, and recovering
 * an entry frees it for reuse. InitSoundManager must run before any load, since it creates the
 * root the entries are parented to.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Common;
using CTools;
using CManager;
using MulDLL;
using Config;
using LuaInterface;
namespace CManager
{
    public class SoundManager :Singleton<SoundManager> 
    {
        private RectTransform soundCathRoot = null;
        public SoundManager() { }
        private List<AudioInfo> audioInfoDic = new List<AudioInfo>();
        /// <summary>
        /// Name counter for new pool objects. InitSoundManager advances it after each of its ten
        /// entries, naming them Audio0 to Audio9. Entries added later by GetFreeAudioInfo do not
        /// advance it, so each takes the name Audio10.
        /// </summary>
        private int index = 0;

        private float soundVolume = 1f;//音效的音量
        private float backgroundSoundVolume = 1f;//背景音音量

        void ReSetSoundManager()
        {

        }
        /// <summary>
        /// Returns the first inactive entry in pool order, marked active. When all entries are in
        /// use, the pool grows by one; only InitSoundManager's Clear removes entries.
        /// </summary>
        AudioInfo GetFreeAudioInfo()
        {
            for (int i = 0; i < audioInfoDic.Count; i++) {
                if (!audioInfoDic[i].isActivity) {
                    audioInfoDic[i].isActivity = true;
                    return audioInfoDic[i];
                }
            }
            AudioInfo info = NewAudioInfoToPool();
            info.isActivity = true;
            return info;
        }
        AudioInfo NewAudioInfoToPool()
        {
            AudioInfo info = new AudioInfo();
            info.index = index;
            info.path = string.Empty;
            info.audioObj = new GameObject(string.Format("{0}{1}", "Audio", index));
            CommonFun.SetGameObjectParent(soundCathRoot, info.audioObj.Must<RectTransform>(), true);
            // The object stays inactive until LoadAudioCallBack applies a clip. Because
            // playOnAwake is off, activating it does not start playback by itself.
            info.audioObj.SetActive(false);
            info.audioSource = info.audioObj.AddComponent<AudioSource>();
            info.isActivity = false;
            info.audioSource.playOnAwake = false;
            audioInfoDic.Add(info);
            return info;
        }
        public void UnloadAudioAsset(string path)
        {
            // Applies the same Sounds/ prefix that LoadAudio passes to SourceManager, resolved for
            // the audio clip type.
            string tempPath = SourceManager.GetPathByType("Sounds/" + path, Common.CommonEnum.GAME_LOAD_TYPE.AUDIOCLIP);
            ResourcesManager.UnloadAsset(tempPath);
        }

        /// <summary>
        /// Target of the timer that Play schedules with the clip length for non-looping sounds; it
        /// recovers the entry.
        /// </summary>
        private void FinishCallBack(object parma)
        {
            if (parma == null)
            {
                Singleton<OutLog>.Instance.LogError("audio FinishCallBack is null");
                return;
            }
            AudioInfo info = parma as AudioInfo;
            info.Recover();
        }
        /// <summary>
        /// The load is asynchronous, so the entry may have been recovered or reused before the clip
        /// arrives; the clip is then not applied, and an entry no longer active is recovered again.
        /// </summary>
        void LoadAudioCallBack(AudioClip clip, object[] param)
        {
            // A failed load returns its entry to the pool, unless another load has taken it since.
            if (clip == null || param[0] == null)
            {
                Singleton<OutLog>.Instance.LogError("LoadAudioCallBack is null.");
                if (param[0] != null && (param[0] as AudioInfo).path == (string)param[1]) (param[0] as AudioInfo).Recover();
                return;
            }
            AudioInfo info = param[0] as AudioInfo;
            // An entry that another load has taken since is left to that load.
            if (info.path != (string)param[1]) return;
            if (!info.isActivity) {
                info.Recover();
                return;
            }
            // Settings stored by LoadAudio are applied only now that the clip exists; spatialBlend
            // 1 makes the source fully 3D, and 0 makes it 2D.
            info.audioSource.clip = clip;
            info.audioObj.SetActive(true);
            info.audioObj.transform.position = info.center;
            info.audioSource.volume = info.volume;
            info.audioSource.loop = info.isLoop;
            info.audioSource.spatialBlend = info.is3D ? 1 : 0;
            // The Lua callback receives the entry itself, so it can pass it to Play(AudioInfo) or
            // Stop(AudioInfo). Non-background sounds are not started by this method.
            if (info.luaCallBack != null)
            {
                info.luaCallBack.Call<string, object[], AudioInfo>(info.path, info.param,info);
            }
            // A new background sound stops and recovers every other background entry with a
            // different path. It then plays by path without auto-recover, looping until it is
            // stopped or recovered.
            if (info.isBackGoundSound) {
                for (int i = 0; i < audioInfoDic.Count; i++) {
                    if (audioInfoDic[i].isBackGoundSound && audioInfoDic[i].path != info.path) {
                        audioInfoDic[i].audioSource.Stop();
                        audioInfoDic[i].Recover();
                    }
                }
                Play(info.path, false,false);
            }
        }

        /// <summary>
        /// Pooled sound slot. Its path serves as the claim marker: LoadAudio sets it, Recover
        /// clears it, and lookups by a non-empty path skip recovered entries.
        /// </summary>
        public class AudioInfo
        {
            public int index = -1;
            public string path = string.Empty;
            public AudioSource audioSource;
            public GameObject audioObj;
            public bool isActivity;
            public bool isLoop;
            public bool isBackGoundSound;
            public object[] param;
            public bool isRecover;
            public int timerIndex = -1;
            public float volume = 1f;
            public bool is3D = false;
            public Vector3 center = Vector3.zero;
            public LuaFunction luaCallBack = null;
            /// <summary>
            /// Removing the timer first keeps a pending auto-recover from firing after the entry
            /// has moved to a new sound. LoadAudio overwrites isBackGoundSound, param and
            /// luaCallBack on every claim, so they are not reset here.
            /// </summary>
            public void Recover()
            {
                Singleton<TimerTools>.Instance.RemoveAction( ref timerIndex);
                index = -1;
                audioSource.clip = null;
                audioObj.SetActive(false);
                volume = 1f;
                isActivity = false;
                isLoop = false;
                is3D = false;
                center = Vector3.zero;
                if (audioSource.clip != null)
                {
                    audioSource.Stop();
                }
                audioSource.clip = null;
                isActivity = false;
                // A recovered entry no longer answers to its sound's path.
                path = string.Empty;
            }
        }
        public void InitSoundManager()
        {
            ReSetSoundManager();
            soundCathRoot = new GameObject("soundCathRoot").Must<RectTransform>();
            audioInfoDic.Clear(); 
            for (int i = 0; i < 10; i++) {
                NewAudioInfoToPool();
                index++;
            }
            
        }
        /// <summary>
        /// 加载声音文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="isLoop"></param>
        /// isBackgroundSound:是不是背景音
        public void LoadAudio(string path, bool isLoop,bool isBackgroundSound, LuaFunction callBack,params object[] param)
        {
            // The entry is claimed before the clip loads, so overlapping requests get different
            // entries.
            AudioInfo info = GetFreeAudioInfo();
            info.path = path;
            info.isActivity = true;
            // Background sounds always loop, whatever isLoop says.
            info.isLoop = isBackgroundSound ? true : isLoop;
            info.is3D = false;
            info.param = param;
            info.isBackGoundSound = isBackgroundSound;
            if (isBackgroundSound) {
                info.volume = backgroundSoundVolume;
            } else {
                info.volume = soundVolume; 
            }
            info.luaCallBack = callBack;
            info.center = Vector3.zero;
            // The entry and the requested path arrive as param[0] and param[1]; the callback
            // compares them to detect an entry recovered or reused while loading.
            Singleton<SourceManager>.Instance.LoadSource<AudioClip>("Sounds/" + path, Common.CommonEnum.GAME_LOAD_TYPE.AUDIOCLIP,LoadAudioCallBack,false, info, path);
        }

        public bool IsPlaying(string path)
        {
            for (int i = 0; i < audioInfoDic.Count; i++)
            {
                if (audioInfoDic[i].path == path && audioInfoDic[i].audioSource.clip != null && audioInfoDic[i].audioSource.isPlaying)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 播放声音
        /// </summary>
        /// <param name="audioInfo"></param>
        /// <param name="isAutoRcover">播放完后是否自动回收</param>
        /// <param name="isForcePlay"></param>
        /// <returns></returns>
        public float Play(AudioInfo audioInfo, bool isAutoRcover, bool isForcePlay)
        {
            // Returns the clip length in seconds and reads clip.length on every path, so the entry
            // needs a clip from LoadAudioCallBack. An already playing sound restarts only when
            // isForcePlay is set and gets no new recover timer.
            if (audioInfo.audioSource.isPlaying)
            {
                if (isForcePlay)
                    audioInfo.audioSource.Play();
                return audioInfo.audioSource.clip.length;
            }
            audioInfo.audioSource.volume = audioInfo.volume;
            audioInfo.audioSource.Play();
            if (!audioInfo.isLoop && isAutoRcover)
            {
                // The earlier timer is removed first, so each entry has at most one pending
                // auto-recover; looping sounds get none.
                Singleton<TimerTools>.Instance.RemoveAction(ref audioInfo.timerIndex);
                audioInfo.timerIndex = Singleton<TimerTools>.Instance.AddAction(FinishCallBack, audioInfo.audioSource.clip.length, false, "FinishCallBack", audioInfo, false);
            }
            return audioInfo.audioSource.clip.length;
        }
        /// <summary>
        /// Uses the first entry in pool order with this path and a loaded clip, and otherwise
        /// behaves like Play(AudioInfo). Returns -1 when no entry matches, for example while the
        /// clip is still loading or after the entry was recovered.
        /// </summary>
        public float Play(string path,bool isAutoRcover,bool isForcePlay)
        {
            for (int i = 0; i < audioInfoDic.Count;i++) {
                if (audioInfoDic[i].path == path && audioInfoDic[i].audioSource.clip != null) {
                    if (audioInfoDic[i].audioSource.isPlaying) {
                        if (isForcePlay)
                            audioInfoDic[i].audioSource.Play();
                        return audioInfoDic[i].audioSource.clip.length;
                    }
                    audioInfoDic[i].audioSource.volume = audioInfoDic[i].volume;
                    audioInfoDic[i].audioSource.Play();
                    if (!audioInfoDic[i].isLoop && isAutoRcover) {
                        Singleton<TimerTools>.Instance.RemoveAction( ref audioInfoDic[i].timerIndex);
                        audioInfoDic[i].timerIndex = Singleton<TimerTools>.Instance.AddAction(FinishCallBack, audioInfoDic[i].audioSource.clip.length, false, "FinishCallBack", audioInfoDic[i], false);
                    }
                    return audioInfoDic[i].audioSource.clip.length;
                }
            }
            return -1f;
        }
        /// <summary>
        /// Stopping leaves the entry claimed until Recover is called.
        /// </summary>
        public void Stop(AudioInfo audioInfo)
        {
            if (audioInfo.audioSource.isPlaying)
            {
                audioInfo.audioSource.Stop();
            }
        }
        /// <summary>
        /// 停止播放声音
        /// </summary>
        /// <param name="path"></param>
        public void Stop(string path)
        {
            // Only the first entry with this path is stopped; other entries with the same path
            // keep playing.
            for (int i = 0; i < audioInfoDic.Count; i++)
            {
                if (audioInfoDic[i].path == path)
                {
                    audioInfoDic[i].audioSource.Stop();
                    break;
                }
            }
        }

        /// <summary>
        /// 调整声音播放音量
        /// </summary>
        /// <param name="value"></param>
        /// <param name="isBackgroundSound"></param>
        public void SetVolume(float value,bool isBackgroundSound)
        {
            // The stored volume is updated too, so later LoadAudio calls use it. Example:
            // SetVolume(0.5f, false) sets 0.5 on every non-background entry, idle or not, and
            // background entries keep their volume.
            if (!isBackgroundSound) {
                soundVolume = value;
                for (int i = 0; i < audioInfoDic.Count;i++) {
                    if (!audioInfoDic[i].isBackGoundSound) {
                        audioInfoDic[i].volume = soundVolume;
                        audioInfoDic[i].audioSource.volume = soundVolume;
                    }
                }
            } else {
                backgroundSoundVolume = value;
                for (int i = 0; i < audioInfoDic.Count; i++){
                    if (audioInfoDic[i].isBackGoundSound) {
                        audioInfoDic[i].volume = backgroundSoundVolume;
                        audioInfoDic[i].audioSource.volume = backgroundSoundVolume;
                    }
                }
            }
        }
        /// <summary>
        /// 释放声音缓存
        /// </summary>
        /// <param name="path"></param>
        /// <param name="autoFinish">是否自动释放</param>
        public void Recover(string path,bool autoFinish)
        {
            // With autoFinish true, nothing is released here, leaving the entry to Play's timer.
            // With false, the first entry with this path is recovered at once.
            for (int i = 0; i < audioInfoDic.Count; i++)
            {
                if (audioInfoDic[i].path == path) {
                    if (!autoFinish) {
                        audioInfoDic[i].Recover();
                    }
                    break;
                }
            }
        }
        public void Recover(string path)
        {
            // Recovers only the first entry with this path; other entries loaded under the same
            // path stay claimed.
            for (int i = 0; i < audioInfoDic.Count; i++)
            {
                if (audioInfoDic[i].path==path)
                {
                    audioInfoDic[i].Recover();
                    break;
                }
            }
        }
    }
}
