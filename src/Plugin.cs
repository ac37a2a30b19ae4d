/*
 * Uses Harmony to add a postfix to ObjectDB.Awake that changes the item database once it has
 * loaded. For each item prefab whose name contains "axe", the postfix sets the attack's
 * m_resetChainIfHit to DestructibleType.None. The plugin's Awake installs the patch.
 */
using System.Linq;
using System.Reflection;
using BepInEx;
using HarmonyLib;
using UnityEngine;

namespace AxeComboWhenChoppingTree
{
    [BepInPlugin(modGUID, modName, modVersion)]
    public
    class
    Plugin : BaseUnityPlugin
    {
        private const string
            modGUID = "seltetor.AxeComboWhenChoppingTree";

        public const string
            modName = "AxeComboWhenChoppingTree",
            modAuthor = "seltetor",
            modVersion = "1.0.1",
            modLink = "https://valheim.thunderstore.io/package/seltetor/AxeComboWhenChoppingTree/";

        private static readonly Harmony _harmony = new(modGUID);

        [HarmonyPatch(typeof(ObjectDB), "Awake")]
        public
        static
        class
        Patch
        {
            public
            static
            void
            Postfix(ObjectDB __instance)
            {
                // Returns early unless the item list is non-empty and already holds a "Wood"
                // prefab.
                if (__instance == null || __instance.m_items.Count <= 0 ||
                    __instance.GetItemPrefab("Wood") == null) return;

                // The name match ignores case and looks for "axe" anywhere in the name. Items
                // without an ItemDrop component are skipped.
                foreach (ItemDrop axe in __instance.m_items.Select(item => item.GetComponent<ItemDrop>())
                             .Where(axe => axe != null && axe.gameObject.name.ToLower().Contains("axe")))
                    axe.m_itemData.m_shared.m_attack.m_resetChainIfHit =
                        DestructibleType.None;
            }
        }

        public
        void
        Awake()
        {
            // Applies every Harmony-annotated class in this assembly, including Patch.
            _harmony.PatchAll(Assembly.GetExecutingAssembly());
        }
    }
}
