/*
 * Tests the reward mod's daily vote command, the message its plugin prints at start when no user
 * log exists, and the recipes at its reward machine. The commands run against stub users in a
 * fresh temporary folder, with the log kept under Storage/ModData relative to that folder. The
 * assertions read the token stacks, the log file and the captured console output.
 */
using System;
using System.IO;
using System.Linq;
using Eco.Core.Plugins.Interfaces;
using Eco.Core.Utils;
using Eco.Gameplay.Players;
using Eco.Mods.TALDAVIORewardLight;
using Xunit;

namespace Tests
{
    public class RewardTests : ServerTest
    {
        private static readonly System.Reflection.Assembly Mod = typeof(TALDAVIORewardTokenItem).Assembly;
        /// <summary>
        /// A relative path, so it resolves inside each test's temporary current folder.
        /// </summary>
        private static readonly string Log = Path.Combine("Storage", "ModData", "TALDAVIORewardSystemLight", "users.txt");

        [Fact]
        public void CheckVotesGivesOneCoinOncePerDay()
        {
            // The test creates the log's folder itself, because every test starts in an empty
            // folder.
            Directory.CreateDirectory(Path.GetDirectoryName(Log));
            var player = new User(1, "Player");
            Run(Mod, "ehcheck-votes", player);
            Assert.Equal(1, player.Inventory.TotalNumberOfItems(typeof(TALDAVIORewardTokenItem)));
            // One coin per vote, with a log line of id, name, day and month abbreviation.
            Assert.Equal($"1,Player,{DateTime.Today.Day},{DateTime.Now:MMM}{Environment.NewLine}", File.ReadAllText(Log));

            // The same day again gives no second coin.
            Run(Mod, "ehcheck-votes", player);
            Assert.Equal(1, player.Inventory.TotalNumberOfItems(typeof(TALDAVIORewardTokenItem)));

            var full = new User(2, "Full");
            // No slots means the coin is refused. The test expects no greeting on the console and
            // still only the first player's log line.
            full.Inventory.NumSlots = 0;
            Run(Mod, "ehcheck-votes", full);
            Assert.Equal(0, full.Inventory.TotalNumberOfItems(typeof(TALDAVIORewardTokenItem)));
            Assert.DoesNotContain("Full you received", this.ConsoleOutput);
            Assert.Single(File.ReadAllLines(Log));
        }

        [Fact]
        public void PluginStartSaysWhenItCantFindTheUsersLog()
        {
            // Initialize is called through the interface, so an explicit interface implementation
            // is reached as well.
            IInitializablePlugin plugin = new TALDAVIORewardSysLightCon();
            plugin.Initialize(new TimedTask());
            // The fresh folder has no users log yet.
            Assert.Contains("Cant find the Users.txt", this.ConsoleOutput);

            Directory.CreateDirectory(Path.GetDirectoryName(Log));
            File.WriteAllText(Log, string.Empty);
            // Records how much output exists now, so the next check reads only what the second
            // Initialize prints.
            var before = this.ConsoleOutput.Length;
            plugin.Initialize(new TimedTask());
            Assert.DoesNotContain("Cant find", this.ConsoleOutput.Substring(before));
        }

        [Fact]
        public void RewardMachineCraftsTheTwentyTwoRewardsForCoins()
        {
            Load(Mod);
            // All 22 rewards cost only reward tokens; the list is sorted to match RecipesAt's
            // order.
            var recipes = RecipesAt(typeof(TALDAVIORewardMachineObject));
            Assert.Equal(new[]
            {
                "HighReckFreshFoodItem 10", "HighReckGearsItem 10", "HighReckMeatItem 10", "HighReckillegalItem 10", "HighReckRustItem 10",
                "HighReckVanillaItem 10", "CraneItem 40", "ExcavatorItem 45", "HandPlowItem 6", "PoweredCartItem 25", "SkidSteerItem 40",
                "SmallWoodCartItem 2", "SteamTractorItem 30", "SteamTruckItem 25", "TruckItem 40", "WheelbarrowItem 1", "WoodCartItem 4",
                "WoodenElevatorItem 25", "ChainsawItem 20", "SteamTractorHarvesterItem 20", "SteamTractorSowerItem 20", "SteamTractorPlowItem 20",
            }.Select(r => r + " TALDAVIORewardTokenItem").Order(), recipes);
        }
    }
}
