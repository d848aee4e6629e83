/*
 * Defines the Christmas set, a placeable crafting table, and the item that places it. The wreath
 * and crane recipe families register themselves with this object's type, so players spend
 * Christmas tokens on them here. Its crafting behavior comes from the required CraftingComponent.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using System;
using System.Numerics;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Systems.Chat;
using Eco.Gameplay.Systems.Notifications;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Gameplay;

using Eco.World.Blocks;
using Eco.Gameplay.Modules;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Plants;

namespace Eco.Mods.JalraLor
{
    /// <summary>
    /// The recipe files call CraftingComponent.AddRecipe with this type, so CraftingComponent must
    /// stay on this class for the wreath and crane to be craftable here.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    [RequireComponent(typeof(CraftingComponent))]

    public class ChristmasSetObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("ChristmasSet"); } }

        public virtual Type RepresentedItemType { get { return typeof(ChristmasSetItem); } }


        private bool switching;

        protected override void Initialize()
        {
            base.Initialize();
        }
        public InteractResult OnActRight(InteractionContext context, User user)
        {
            return InteractResult.Success;
        }
        public override void Destroy() //This will trigger as soon as the Object we implemented earlier is destroyed regardless if the player or an event destroyed the object
        {
            base.Destroy();
        }
    }

    [Serialized]
    [LocDisplayName("ChristmasSet")]
    public class ChristmasSetItem : WorldObjectItem<ChristmasSetObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("Player's can craft presents with the Christmas Token's during the holidays."); } }

        static ChristmasSetItem()
        {
        }

        /// <summary>
        /// Serialized with the item and shown through its tooltip children; nothing in this file
        /// sets it.
        /// </summary>
        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }
}
