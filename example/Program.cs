#:project ../src/Plugin.csproj
#:property PublishAot=false
using AxeComboWhenChoppingTree;
using UnityEngine;

// Plays BepInEx and the game: wakes the plug-in, then an ObjectDB with an item per argument.
new Plugin().Awake();
ObjectDB objectDB = new();
foreach (string name in args)
    objectDB.m_items.Add(new GameObject(name).AddComponent<ItemDrop>().gameObject);
objectDB.Awake();
foreach (GameObject item in objectDB.m_items)
    Console.WriteLine($"{item.name}: {item.GetComponent<ItemDrop>().m_itemData.m_shared.m_attack.m_resetChainIfHit}");
