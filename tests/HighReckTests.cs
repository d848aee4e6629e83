/*
 * Tests the HighReck rack mod: the racks it can craft at the anvil, and the storage each placed
 * rack gets. Load registers the mod's recipe families once per run, and RecipesAt reads them back
 * as sorted strings.
 */
using System.Linq;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Mods.TechTree;
using Xunit;

namespace Tests
{
    public class HighReckTests : ServerTest
    {
        private static readonly System.Reflection.Assembly Mod = typeof(HighReckModC).Assembly;

        [Fact]
        public void AnvilCraftsTheThreeRacks()
        {
            Load(Mod);
            var recipes = RecipesAt(typeof(AnvilObject));
            // Each of the three racks costs 120 iron bars and 4 dark wood tubes; the names are
            // already in the sorted order that RecipesAt returns.
            Assert.Equal(new[] { "HighReckMeatItem", "HighReckRustItem", "HighReckVanillaItem" }.Select(r => r + " 120 IronBarItem 4 HighReckDarkWoodTubeItem"), recipes);
        }

        [Fact]
        public void EachPlacedRackIsAStorageSizedByTheSettings()
        {
            // Every WorldObjectItem subclass in the mod is counted and placed, so adding or
            // removing a rack changes the expected 6.
            var racks = Mod.GetTypes().Where(t => t.IsSubclassOf(typeof(WorldObjectItem))).ToList();
            Assert.Equal(6, racks.Count);
            foreach (var rack in racks)
            {
                var storage = ((WorldObjectItem)System.Activator.CreateInstance(rack)).Place().GetComponent<PublicStorageComponent>();
                // Each rack's storage must be 80 slots and 10000 maximum weight, compared together
                // as one tuple.
                Assert.Equal((80, 10000), (storage.NumSlots, storage.MaxWeight));
            }
        }
    }
}
