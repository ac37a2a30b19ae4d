/*
 * Checks both cases of the Theory: after the plug-in and then the ObjectDB wake, the antler
 * pickaxe's m_resetChainIfHit becomes None only when a Wood item is in the database, while the
 * club keeps Tree either way.
 */
#:package xunit.v3@3.2.2
#:project ../src/Plugin.csproj
#:property PublishAot=false
using AxeComboWhenChoppingTree;
using UnityEngine;
using Xunit;

public
class
PluginTests
{
    [Theory]
    [InlineData(true, DestructibleType.None)]
    [InlineData(false, DestructibleType.Tree)]
    public
    void
    AxesStopResettingOnTreesOnceWoodIsLoaded(bool wood, DestructibleType axe)
    {
        new Plugin().Awake();
        ObjectDB objectDB = new();
        // The Wood entry has no ItemDrop; GetItemPrefab in the stub matches items by name alone.
        if (wood)
            objectDB.m_items.Add(new GameObject("Wood"));
        ItemDrop pickaxe = new GameObject("PickaxeAntler").AddComponent<ItemDrop>(),
            club = new GameObject("Club").AddComponent<ItemDrop>();
        objectDB.m_items.AddRange([pickaxe.gameObject, club.gameObject]);
        objectDB.Awake();
        Assert.Equal([axe, DestructibleType.Tree],
            new[] { pickaxe, club }.Select(item => item.m_itemData.m_shared.m_attack.m_resetChainIfHit));
    }
}
