/*
 * Defines a placeable "Strong Snow" object and the item that places it. The pair is built the same
 * way as the Global Snow pair and differs only in names and description text. The object carries
 * property authorization, minimap, link, crafting and solid-ground components, uses a metal table
 * texture and registers its minimap entry under "Crafting".
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using System;
using Eco.Gameplay.Systems.Chat;
using Eco.Core.Items;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Systems.Notifications;
using Eco.Gameplay.Systems.TextLinks;

using Eco.Gameplay.Plants;


namespace Eco.Mods.JalraLor
{
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(CraftingComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public class GlobalSnowStrongObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Strong Snow"); } }

        /// <summary>
        /// Metal texture for the table view, the same as the Global Snow object uses.
        /// </summary>
        public override TableTextureMode TableTexture => TableTextureMode.Metal;
        public virtual Type RepresentedItemType { get { return typeof(GlobalSnowStrongItem); } }


        protected override void Initialize()
        {
            // The only initialization step: it labels the minimap entry "Crafting", as the Global
            // Snow object does.
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Crafting"));
        }
        public override void Destroy() //This will trigger as soon as the Object we implemented earlier is destroyed regardless if the player or an event destroyed the object
        {
            base.Destroy();
        }
    }

    [Serialized]
    [LocDisplayName("Strong Snow")]
    public class GlobalSnowStrongItem : WorldObjectItem<GlobalSnowStrongObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("Strong Falling Snow with a smaller range."); } }

        static GlobalSnowStrongItem()
        {
        }

        /// <summary>
        /// Serialized and shown through tooltip children; this file sets no value on it.
        /// </summary>
        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }
}
