// Stand-in for the vanilla tech tree that the Eco server ships: the items, table, skills and talents that the mods name, see README.md.
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Shared.Localization;

namespace Eco.Mods.TechTree
{
    [LocDisplayName("Excavator")] public class ExcavatorItem : Item { }
    [LocDisplayName("Hand Plow")] public class HandPlowItem : Item { }
    [LocDisplayName("Powered Cart")] public class PoweredCartItem : Item { }
    [LocDisplayName("Skid Steer")] public class SkidSteerItem : Item { }
    [LocDisplayName("Small Wood Cart")] public class SmallWoodCartItem : Item { }
    [LocDisplayName("Steam Tractor")] public class SteamTractorItem : Item { }
    [LocDisplayName("Steam Truck")] public class SteamTruckItem : Item { }
    [LocDisplayName("Truck")] public class TruckItem : Item { }
    [LocDisplayName("Wheelbarrow")] public class WheelbarrowItem : Item { }
    [LocDisplayName("Wood Cart")] public class WoodCartItem : Item { }
    [LocDisplayName("Crane")] public class CraneItem : Item { }
    [LocDisplayName("Wooden Elevator")] public class WoodenElevatorItem : Item { }
    [LocDisplayName("Chainsaw")] public class ChainsawItem : Item { }
    [LocDisplayName("Steam Tractor Harvester")] public class SteamTractorHarvesterItem : Item { }
    [LocDisplayName("Steam Tractor Plow")] public class SteamTractorPlowItem : Item { }
    [LocDisplayName("Steam Tractor Sower")] public class SteamTractorSowerItem : Item { }
    [LocDisplayName("Iron Bar")] public class IronBarItem : Item { }

    /// <summary>
    /// Unlike the server's anvil, this one requires no components, so placing it adds none.
    /// </summary>
    public class AnvilObject : WorldObject
    {
        public override LocString DisplayName => Localizer.DoStr("Anvil");
    }

    /// <summary>
    /// These are plain empty classes, while the server's derive from its skill and talent types;
    /// here they only serve as Type values.
    /// </summary>
    public class SmeltingSkill { }
    public class SmeltingFocusedSpeedTalent { }
    public class SmeltingParallelSpeedTalent { }
    public class SmeltingLavishResourcesTalent { }
    public class IndustrySkill { }
    public class IndustryFocusedSpeedTalent { }
    public class IndustryParallelSpeedTalent { }
    public class BasicEngineeringSkill { }
    public class BasicEngineeringFocusedSpeedTalent { }
    public class BasicEngineeringParallelSpeedTalent { }
    public class CarpentrySkill { }
    public class CarpentryFocusedSpeedTalent { }
    public class CarpentryParallelSpeedTalent { }
    public class CarpentryLavishResourcesTalent { }
    public class MechanicsSkill { }
    public class MechanicsFocusedSpeedTalent { }
    public class MechanicsParallelSpeedTalent { }
}
