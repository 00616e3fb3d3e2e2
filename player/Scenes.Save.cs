// Save and load: the end-of-episode save prompts (ER_Save with its SV_ labels) that the cutscene
// scene's SuperCutsceneManager opens by the fields Save_EP0 to Save_EP4; what the cutscene scene
// needs for its loading (CS_LoadScreen; a map's LoadScreen comes from its OV_Spawner); the
// save-data loading scene (LoadingObj, which moves on to the intro).
using System.Collections.Generic;
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        static partial void SavePrefabs(Dictionary<string, GameObject> prefabs)
        {
            for (int episode = 0; episode < 5; episode++) prefabs.TryAdd("Save_EP" + episode, SavePrompt(episode).gameObject);
        }

        /// <summary>The end-of-episode save prompt of an episode, with its caption and option labels.</summary>
        public static ER_Save SavePrompt(int episode)
        {
            ER_Save prompt = Prefab<ER_Save>("Save_EP" + episode);
            prompt.EP_ID = episode;
            prompt.Images = Art("SaveCursor", 1);
            prompt.Save = Sound("Save");
            Engine.Prefab("SV_PreText", prompt.transform).AddComponent<GUIText>().gameObject.AddComponent<SV_PreText>();
            Engine.Prefab("SV_SaveText", prompt.transform).AddComponent<GUIText>().gameObject.AddComponent<SV_SaveText>();
            Engine.Prefab("SV_Yes", prompt.transform).AddComponent<GUIText>().gameObject.AddComponent<SV_Yes>();
            Engine.Prefab("SV_No", prompt.transform).AddComponent<GUIText>().gameObject.AddComponent<SV_No>();
            return prompt;
        }

        /// <summary>What the cutscene scene needs for its loading: the cover that lifts once the cutscene is up.</summary>
        private static void Scene_OS_SuperCutscene(Host host)
        {
            Put<CS_LoadScreen>("CS_LoadScreen").Images = Art("CS_LoadScreen", 1);
            SuperCutscenes(host);
        }

        private static void Scene_01_SaveDataLoader(Host host)
        {
            Put<LoadingObj>("LoadingObj");
        }
    }
}
