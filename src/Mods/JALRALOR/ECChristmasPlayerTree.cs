/*
 * Defines a placeable Christmas tree world object and the item that places it. On Initialize the
 * object takes its housing value from the item's static HousingVal, so the placed object and the
 * item tooltip report the same category and numbers. The object requires property-auth,
 * solid-ground and housing components.
 */
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Gameplay.Objects;

namespace Eco.Mods.JalraLor
{
    using System;
    using Eco.Core.Items;
    using Gameplay.Components;
    using Gameplay.Components.Auth;
    using Gameplay.Systems.Tooltip;
    using Shared.Serialization;
    using Eco.Gameplay.Housing;

    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    [RequireComponent(typeof(HousingComponent))]
    public class ChristmasPlayerTreeObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName => Localizer.DoStr("ChristmasPlayerTree");
		public virtual Type RepresentedItemType { get { return typeof(ChristmasPlayerTreeItem); } }
        
        protected override void Initialize()
        {
            // This lookup relies on the HousingComponent that the RequireComponent attribute
            // demands. The value set here is a fresh HousingValue built by the static getter.
            this.GetComponent<HousingComponent>().Set(ChristmasPlayerTreeItem.HousingVal);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
	[LocDisplayName("ChristmasPlayerTree")]
	[Ecopedia("Work Stations", "Economic", createAsSubPage: true, InPageTooltip.DynamicTooltip)]
    public class ChristmasPlayerTreeItem : WorldObjectItem<ChristmasPlayerTreeObject>
    {
        static ChristmasPlayerTreeItem()
        {
        }

        public override LocString DisplayDescription { get { return Localizer.DoStr("Allows players to create and use ChristmasPlayerTree accounts."); } }

        [Serialized, TooltipChildren] public object PersistentData { get; set; }
        [TooltipChildren] public HousingValue HousingTooltip { get { return HousingVal; } }
        /// <summary>
        /// Builds a new HousingValue on every read, so no caller shares or mutates one instance:
        /// General category, value 1.2 and a 0.7 diminishing return.
        /// </summary>
        [TooltipChildren] public static HousingValue HousingVal
        {
            get
            {
                return new HousingValue
                {
                    Category = "General",
                    Val = 1.2f,
                    TypeForRoomLimit = "",
                    DiminishingReturnPercent = 0.7f
                };
            }
        }
    }
}
