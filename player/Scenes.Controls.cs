// Scenes and shared prefabs of the controls, sound and demo parts: the demo end scene, and the demo
// pause screens that the overworld, the fighters and the tutorial open.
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
            ChapterEnd end = Put<ChapterEnd>("ChapterEnd");
            end.EndMusic = MusicPrefab("EndMusic");
        }

        /// <summary>A music track: an AudioSource that plays its clip on awake, its volume kept by MusicSwitch.</summary>
        private static GameObject MusicPrefab(string name)
        {
            MusicSwitch music = Prefab<MusicSwitch>(name);
            AudioSource source = music.gameObject.AddComponent<AudioSource>();
            source.clip = Sound(name);
            source.loop = true;
            return music.gameObject;
        }

        /// <summary>One pause screen a layout, under the field names of their openers (OVDemoPausePCK2, DemoPausePCK2, ...).</summary>
        static partial void ControlsPrefabs(Dictionary<string, GameObject> prefabs)
        {
            foreach (string layout in PauseLayouts)
            {
                prefabs["OVDemoPause" + layout] = Prefab<OVDemoPauseScreen>("OVDemoPause" + layout).gameObject;
                DemoPauseScreen pause = Prefab<DemoPauseScreen>("DemoPause" + layout);
                Wire(pause, prefabs);
                prefabs["DemoPause" + layout] = pause.gameObject;
            }
        }
    }
}
