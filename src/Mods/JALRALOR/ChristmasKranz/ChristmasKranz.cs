/*
 * A placeable wreath decoration and its item. On initialization the object takes its housing value
 * from the item's static HousingVal, so the tooltip and the placed object show the same numbers.
 * The item itself supplies only display text and tooltips.
 */
using Eco.Core.Items;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.World;
using System;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Plants;
using Eco.Gameplay.Players;
using Eco.Shared.Utils;
using Eco.Simulation;
using Eco.World.Blocks;
using System.Linq;
using Eco.Shared.Math;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Systems;
using Eco.Shared.Items;
using Eco.Shared.View;
using Eco.Gameplay.Property;

namespace Eco.Mods.JalraLor
{
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(HousingComponent))]
    public class ChristmasKranzObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Wreath"); } }

        public virtual Type RepresentedItemType { get { return typeof(ChristmasKranzItem); } }

        protected override void Initialize()
        {
            // The only initialization step: it hands the housing component a fresh HousingValue
            // built by HousingVal.
            this.GetComponent<HousingComponent>().Set(ChristmasKranzItem.HousingVal);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    [LocDisplayName("Wreath")]
    [Tag("Housing", 1)]

    public class ChristmasKranzItem : WorldObjectItem<ChristmasKranzObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A Christmas wreath decor Object during the Holiday's."); } }

       

        [TooltipChildren] public HousingValue HousingTooltip { get { return HousingVal; } }

        /// <summary>
        /// Builds a new instance on every read, so callers never share one object. Its values are
        /// category General, 1.2 points, room-limit type "Lights" and a diminishing-return factor
        /// of 0.7.
        /// </summary>
        [TooltipChildren] public static HousingValue HousingVal
        {
            get
            {
                return new HousingValue
                {
                    Category = "General",
                    Val = 1.2f,
                    TypeForRoomLimit = "Lights",
                    DiminishingReturnPercent = 0.7f,
                };
            }
        }

        /// <summary>
        /// Tooltip text only, showing a fixed 1 W figure next to the HeatPower name.
        /// </summary>
        [Tooltip(7)] private LocString PowerConsumptionTooltip { get { return Localizer.Do($"Consumes: {Text.Info(1)}w of {new HeatPower().Name} power from fuel"); } }

        static ChristmasKranzItem()
        {
            
        }
    }

    

}
