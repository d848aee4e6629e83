/*
 * Tests the Christmas mod by running its chat commands for stub users and checking the gift tokens
 * each user holds, the ehclog.txt lines and the console output. They also check the recipes the
 * mod registers at ChristmasSetObject and the housing values on the wreath and tree once placed.
 * ServerTest gives every test an empty temporary current folder, so each test starts with no
 * ehclog.txt unless it writes one. Several expectations depend on today's date through Past, so
 * the counts change between December days and are zero outside December.
 */
using System;
using System.IO;
using System.Linq;
using Eco.Gameplay.Components;
using Eco.Gameplay.Players;
using Eco.Mods.JalraLor;
using Xunit;

namespace Tests
{
    public class ChristmasTests : ServerTest
    {
        /// <summary>
        /// The mod's assembly, found through one of its types; Run and Load search only this
        /// assembly for the command and the recipe families.
        /// </summary>
        private static readonly System.Reflection.Assembly Mod = typeof(ChristmasGiftItem).Assembly;

        /// <summary>
        /// The size of the user's ChristmasGiftItem stack in the stub inventory, or 0 when the user
        /// holds none.
        /// </summary>
        private static int Tokens(User user) => user.Inventory.TotalNumberOfItems(typeof(ChristmasGiftItem));

        // Only December days before today; .ci/run runs the Christmas tests on other days too.
        private static bool Past(int day) => DateTime.Today.Month == 12 && DateTime.Today.Day > day;

        [Fact]
        public void CheckVotesGivesFiveTokensOncePerPlayerAndDay()
        {
            var player = new User(1, "Player");
            Run(Mod, "ehcheck-votes", player);
            Assert.Equal(5, Tokens(player));
            // The expected log line is id, name, day of month and the month's abbreviation. MMM
            // follows the current culture, so the mod must format the month the same way.
            Assert.Equal($"1,Player,{DateTime.Today.Day},{DateTime.Now:MMM}{Environment.NewLine}", File.ReadAllText("ehclog.txt"));

            // A second run on the same day leaves the count at 5, so the log line just written is
            // taken as today's claim.
            Run(Mod, "ehcheck-votes", player);
            Assert.Equal(5, Tokens(player));

            var anna = new User(2, "Anna");
            Run(Mod, "ehcheck-votes", anna);
            Assert.Equal(5, Tokens(anna));
            // A second player gets a token stack of their own and a second line, which shows each
            // player is tracked separately.
            Assert.Equal(2, File.ReadAllLines("ehclog.txt").Length);

            var full = new User(3, "Full");
            // With no slots, TryAddItems refuses the new kind of item. The test then expects
            // neither tokens nor a third log line, so a gift that cannot be given is not recorded.
            full.Inventory.NumSlots = 0;
            Run(Mod, "ehcheck-votes", full);
            Assert.Equal(0, Tokens(full));
            Assert.Equal(2, File.ReadAllLines("ehclog.txt").Length);
        }

        [Fact]
        public void LastDaysGivesTwoTokensForEachUnclaimedDecemberDayOnce()
        {
            // A log saying player 1 already claimed day 2, written in the month form the test
            // chooses rather than the current month's.
            File.WriteAllText("ehclog.txt", "1,Player,2,Dez" + Environment.NewLine);
            var player = new User(1, "Player");
            // Days 5, 4, 3 and 1 count when past; day 2 is skipped as already claimed, and each
            // pays 2. For example, on December 4 only days 3 and 1 are past, so 4 tokens are
            // expected.
            var expected = 2 * new[] { 5, 4, 3, 1 }.Count(Past);

            Run(Mod, "ehlastdays-check", player);
            Assert.Equal(expected, Tokens(player));
            // Which message appears depends on whether December 5 has passed.
            Assert.Contains(Past(5) ? "You received 2 tokens for Dec 5th!" : "we don't have December 5th yet", this.ConsoleOutput);

            // Running it again gives nothing, so the days just paid must have been recorded.
            Run(Mod, "ehlastdays-check", player);
            Assert.Equal(expected, Tokens(player));
        }

        [Fact]
        public void LastDaysWithoutLogGivesThePastDecemberDaysNotTodaysVote()
        {
            var player = new User(1, "Player");
            // With no slots nothing can be given. The later run at one slot pays every past day,
            // so the refused run recorded no day.
            player.Inventory.NumSlots = 0;
            Run(Mod, "ehlastdays-check", player);
            Assert.Equal(0, Tokens(player));

            player.Inventory.NumSlots = 1;
            Run(Mod, "ehlastdays-check", player);
            // One slot is enough because all gifts share a single stack. On December 10, days 1 to
            // 5 are all past, giving 10.
            var gifts = 2 * new[] { 5, 4, 3, 2, 1 }.Count(Past);
            Assert.Equal(gifts, Tokens(player));

            // The vote command still pays its 5 afterwards, so the catch-up command does not count
            // as today's claim.
            Run(Mod, "ehcheck-votes", player);
            Assert.Equal(gifts + 5, Tokens(player));
        }

        [Fact]
        public void ChristmasSetCraftsTheFifteenPresentsForTokens()
        {
            Load(Mod);
            // Sorted strings of product, cost and ingredient, as RecipesAt builds them; every
            // present costs only gift tokens.
            var recipes = RecipesAt(typeof(ChristmasSetObject));
            Assert.Equal(new[]
            {
                "ChristmasKranzItem 15 ChristmasGiftItem", "CraneItem 50 ChristmasGiftItem", "ChristmasPlayerTreeItem 5 ChristmasGiftItem",
                "ExcavatorItem 30 ChristmasGiftItem", "HandPlowItem 20 ChristmasGiftItem", "PoweredCartItem 25 ChristmasGiftItem",
                "SkidSteerItem 30 ChristmasGiftItem", "SmallWoodCartItem 15 ChristmasGiftItem", "SteamTractorItem 40 ChristmasGiftItem",
                "SteamTruckItem 60 ChristmasGiftItem", "TruckItem 100 ChristmasGiftItem", "WheelbarrowItem 40 ChristmasGiftItem",
                "WoodCartItem 20 ChristmasGiftItem", "GlobalSnowItem 10 ChristmasGiftItem", "GlobalSnowStrongItem 15 ChristmasGiftItem",
            }.Order(), recipes);
        }

        [Fact]
        public void PlacedWreathAndTreeCarryTheirOwnHousingValues()
        {
            // Placing the item creates its object and required components through the stub's
            // Place. Assert.Equivalent then compares the housing value with the item's static one
            // property by property.
            var wreath = new ChristmasKranzItem().Place().GetComponent<HousingComponent>().HomeValue;
            Assert.Equivalent(ChristmasKranzItem.HousingVal, wreath);
            Assert.Equal("Lights", wreath.TypeForRoomLimit);

            var tree = new ChristmasPlayerTreeItem().Place().GetComponent<HousingComponent>().HomeValue;
            Assert.Equivalent(ChristmasPlayerTreeItem.HousingVal, tree);
            // The tree carries an empty room limit, while the wreath's is "Lights", so the two
            // values are distinct objects and not shared.
            Assert.Equal("", tree.TypeForRoomLimit);
        }
    }
}
