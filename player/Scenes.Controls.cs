// Scenes and shared prefabs of the controls, sound and demo parts: the demo end scene, the music
// tracks that the battle, the death menu and the chapter end start, and the demo pause screens that
// the overworld, the fighters and the tutorial open.
using System.Collections.Generic;
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        /// <summary>The controller layouts, in the order of each opener's pause prefab fields.</summary>
        private static readonly string[] PauseLayouts = { "", "2", "XBX", "XBX2", "PSX", "PSX2", "PCK", "PCK2", "GEN", "GEN2" };

        /// <summary>The end of the demo (reached at the last stop of the demo map): the chapter end with its music.</summary>
        private static void Scene_00_DemoEnd(Host host)
        {
            Put<PC_Ctrl>("PC_Ctrl");
            Wire(Put<ChapterEnd>("ChapterEnd"), SharedPrefabs());
        }

        /// <summary>
        /// A music track: an AudioSource looping its clip, its volume kept by MusicSwitch until the
        /// switch flag ends it. A battle track (BattleSpawner's BGM1 to BGM4, named by the Music they
        /// stand for) is started by SoundController, which also pauses it while everything is muted;
        /// the others play on awake.
        /// </summary>
        private static GameObject MusicPrefab(string name, string clip, bool battle)
        {
            MusicSwitch music = Prefab<MusicSwitch>(name);
            AudioSource source = music.gameObject.AddComponent<AudioSource>();
            source.clip = Sound(clip);
            source.loop = true;
            source.playOnAwake = !battle;
            if (battle) music.gameObject.AddComponent<SoundController>();
            return music.gameObject;
        }

        /// <summary>
        /// The music tracks, and one pause screen a layout, under the field names of the objects that
        /// start them (BGM1, EndMusic, DeathSong; OVDemoPausePCK2, DemoPausePCK2, ...).
        /// </summary>
        static partial void ControlsPrefabs(Dictionary<string, GameObject> prefabs)
        {
            string[] battleTracks = { "EnergeticFist", "MidBoss", "Boss", "PhoneCall" };
            for (int i = 0; i < battleTracks.Length; i++)
                prefabs.TryAdd("BGM" + (i + 1), MusicPrefab("BGM" + (i + 1), battleTracks[i], true));
            prefabs.TryAdd("EndMusic", MusicPrefab("EndMusic", "EndMusic", false));
            prefabs.TryAdd("DeathSong", MusicPrefab("DeathSong", "DeathSong", false));
            foreach (string layout in PauseLayouts)
            {
                prefabs.TryAdd("OVDemoPause" + layout, Prefab<OVDemoPauseScreen>("OVDemoPause" + layout).gameObject);
                DemoPauseScreen pause = Prefab<DemoPauseScreen>("DemoPause" + layout);
                Wire(pause, prefabs);
                prefabs.TryAdd("DemoPause" + layout, pause.gameObject);
            }
        }
    }
}
