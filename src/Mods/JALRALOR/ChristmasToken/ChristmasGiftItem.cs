/*
 * Declares the Christmas token, a weight-1 item tagged and marked as currency; the chat commands
 * pay it out and the wreath and crane recipes consume 15 and 50 of it, and its plural name equals
 * the singular.
 */
using Eco.Gameplay;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Players;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Simulation.Time;
using Eco.Core.Items;



namespace Eco.Mods.JalraLor
{
    [Serialized]
    [LocDisplayName("Christmas Token")]
    [Weight(1)]
    [Tag("Currency", 1)]
    [Currency]
    public class ChristmasGiftItem : Item
    {
        public override LocString DisplayNamePlural { get { return Localizer.DoStr("Christmas Token"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("You can use this Token's to get a Present at the ChristmasSet during the Holiday's."); } }
    }
}
