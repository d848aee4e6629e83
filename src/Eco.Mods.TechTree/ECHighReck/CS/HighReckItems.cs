/*
 * Declares one plain item and six placeable racks. Each rack pairs a WorldObject subclass with a
 * WorldObjectItem<T> whose type argument is that object, and the object points back through
 * RepresentedItemType. All racks share HighReckObject.Initialize, which reads the mod's config
 * through HighReckModC and sizes the rack's public storage from it, so every rack type gets the
 * same slot count and weight.
 */
namespace Eco.Mods.TechTree
{
    using System;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;

    /// <summary>
    /// Has no members of its own, so only its class and display name set it apart from other items.
    /// </summary>
    [Serialized]
    [LocDisplayName("Dark Wood Tube")]
    public class HighReckDarkWoodTubeItem : Item
    {
    }

    /// <summary>A placed rack: a storage sized by the HighReck settings.</summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(PublicStorageComponent))]
    public abstract class HighReckObject : WorldObject, IRepresentsItem
    {
        /// <summary>
        /// Each rack returns the item class whose type argument is that rack, so the pair refers to
        /// each other in both directions.
        /// </summary>
        public abstract Type RepresentedItemType { get; }

        protected override void Initialize()
        {
            // The config is read again on every Initialize, so each rack reads the values in
            // effect when it is initialized.
            var config = new HighReckModC().ReadConfig();
            // The PublicStorageComponent fetched here is the one named by the RequireComponent
            // attribute on HighReckObject.
            this.GetComponent<PublicStorageComponent>().Initialize(config.taldavioReckSlots, config.taldavioReckWeight);
        }
    }

    [Serialized]
    public class HighReckMeatObject : HighReckObject
    {
        /// <summary>
        /// The display text matches the LocDisplayName on HighReckMeatItem, so object and item show
        /// the same name, and changing one alone sets them apart. The same holds for each rack
        /// below.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("Meat Rack"); } }
        public override Type RepresentedItemType { get { return typeof(HighReckMeatItem); } }
    }

    [Serialized]
    [LocDisplayName("Meat Rack")]
    public class HighReckMeatItem : WorldObjectItem<HighReckMeatObject>
    {
    }

    [Serialized]
    public class HighReckRustObject : HighReckObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Waste Rack"); } }
        public override Type RepresentedItemType { get { return typeof(HighReckRustItem); } }
    }

    [Serialized]
    [LocDisplayName("Waste Rack")]
    public class HighReckRustItem : WorldObjectItem<HighReckRustObject>
    {
    }

    [Serialized]
    public class HighReckVanillaObject : HighReckObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Vanilla Rack"); } }
        public override Type RepresentedItemType { get { return typeof(HighReckVanillaItem); } }
    }

    [Serialized]
    [LocDisplayName("Vanilla Rack")]
    public class HighReckVanillaItem : WorldObjectItem<HighReckVanillaObject>
    {
    }

    [Serialized]
    public class HighReckFreshFoodObject : HighReckObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("FreshFood Rack"); } }
        public override Type RepresentedItemType { get { return typeof(HighReckFreshFoodItem); } }
    }

    [Serialized]
    [LocDisplayName("FreshFood Rack")]
    public class HighReckFreshFoodItem : WorldObjectItem<HighReckFreshFoodObject>
    {
    }

    [Serialized]
    public class HighReckGearsObject : HighReckObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Gears Rack"); } }
        public override Type RepresentedItemType { get { return typeof(HighReckGearsItem); } }
    }

    [Serialized]
    [LocDisplayName("Gears Rack")]
    public class HighReckGearsItem : WorldObjectItem<HighReckGearsObject>
    {
    }

    [Serialized]
    public class HighReckillegalObject : HighReckObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Firma Illegal Rack"); } }
        public override Type RepresentedItemType { get { return typeof(HighReckillegalItem); } }
    }

    [Serialized]
    [LocDisplayName("Firma Illegal Rack")]
    public class HighReckillegalItem : WorldObjectItem<HighReckillegalObject>
    {
    }
}
