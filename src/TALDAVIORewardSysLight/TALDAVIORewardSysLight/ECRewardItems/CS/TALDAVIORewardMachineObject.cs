/*
 * Defines the reward machine placed in the world, the item that places it, and the reward coin
 * spent at it. TALDAVIORewardMachineObject is a crafting table whose required components give it
 * property ownership, a minimap marker, crafting and placement on solid ground.
 * TALDAVIORewardMachineItem is the placeable item for it, and the two point to each other through
 * RepresentedItemType and the generic parameter. The token item is the currency that the reward
 * recipes consume and that the vote command hands out.
 */
namespace Eco.Mods.TALDAVIORewardLight
{
    using System;
    using Eco.Core.Items;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Interactions;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Shared.Utils;
    using Eco.Gameplay.Items;
    using Eco.World;
    using Eco.World.Blocks;
    using Eco.Shared.Math;
    using Eco.Gameplay.Minimap;
    using Eco.Shared;
    using Eco.Gameplay.Domains;
    using Eco.Gameplay.Property;
    using Eco.Shared.Items;
    using System.Collections.Concurrent;
    using Eco.Shared.Services;
    using Eco.Gameplay.Pipes.Gases;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Shared.Time;

    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(CraftingComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public class TALDAVIORewardMachineObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Reward Machine"); } }
        public override TableTextureMode TableTexture => TableTextureMode.Blacksmith;
        public virtual Type RepresentedItemType { get { return typeof(TALDAVIORewardMachineItem); } }

        protected override void Initialize()
        {
            // Labels this object's minimap entry as Crafting.
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Crafting"));
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    [LocDisplayName("Reward Machine")]
    [Ecopedia("Work Stations", "Craft Tables", createAsSubPage: true)]
    public class TALDAVIORewardMachineItem : WorldObjectItem<TALDAVIORewardMachineObject>, IPersistentData
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("Spent your Reward tokens here!"); } }
        static TALDAVIORewardMachineItem() { }
        /// <summary>
        /// Serialized with the item, and TooltipChildren lets whatever it holds show in the item's
        /// tooltip.
        /// </summary>
        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }

    /// <summary>
    /// The Currency attribute and tag let the coin serve as money; each coin weighs 1.
    /// </summary>
    [Serialized]
    [LocDisplayName("Reward Coin")]
    [Weight(1)]
    [Tag("Currency")]
    [Currency]
    public class TALDAVIORewardTokenItem : Item
    {
        public override LocString DisplayNamePlural { get { return Localizer.DoStr("Reward Coin"); } }
        
        public override LocString DisplayDescription { get { return Localizer.DoStr("You can use this Token's to get a Present at the Reward Machine!"); } }
    }

 }
