// Stand-in for the Eco server's world objects and their components: only what the mods call, see README.md.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Shared.Items;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Objects
{
    public abstract class WorldObject
    {
        private readonly List<WorldObjectComponent> components = new List<WorldObjectComponent>();

        public virtual LocString DisplayName => new LocString(this.GetType().Name);
        public virtual TableTextureMode TableTexture => default;
        public IEnumerable<WorldObjectComponent> Components => this.components;

        public T GetComponent<T>() where T : WorldObjectComponent => this.components.OfType<T>().FirstOrDefault();

        protected virtual void Initialize() { }

        /// <summary>
        /// Does nothing here, while the server's Destroy removes the object from the world.
        /// </summary>
        public virtual void Destroy() { }

        /// <summary>Creates the object, adds each required component once, then initializes it.</summary>
        public static T Place<T>() where T : WorldObject, new()
        {
            var worldObject = new T();
            foreach (var required in typeof(T).GetCustomAttributes<RequireComponentAttribute>(true))
            {
                if (worldObject.components.Any(c => c.GetType() == required.ComponentType)) continue;
                var component = (WorldObjectComponent)Activator.CreateInstance(required.ComponentType);
                component.Parent = worldObject;
                worldObject.components.Add(component);
            }
            worldObject.Initialize();
            return worldObject;
        }
    }

    public abstract class WorldObjectComponent
    {
        public WorldObject Parent { get; internal set; }
        public override string ToString() => this.GetType().Name;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RequireComponentAttribute : Attribute
    {
        public Type ComponentType { get; }
        public RequireComponentAttribute(Type componentType) { this.ComponentType = componentType; }
    }

    public interface IRepresentsItem
    {
        Type RepresentedItemType { get; }
    }
}

namespace Eco.Gameplay.Components
{
    public class SolidGroundComponent : WorldObjectComponent { }

    public class LinkComponent : WorldObjectComponent { }

    public class HousingComponent : WorldObjectComponent
    {
        public HousingValue HomeValue { get; private set; }
        public void Set(HousingValue value) { this.HomeValue = value; }
        public override string ToString() => $"{base.ToString()}: {this.HomeValue}";
    }

    public class MinimapComponent : WorldObjectComponent
    {
        public LocString Category { get; private set; }
        public void Initialize(LocString category) { this.Category = category; }
        public override string ToString() => $"{base.ToString()}: {this.Category}";
    }

    public class PublicStorageComponent : WorldObjectComponent
    {
        public int NumSlots { get; private set; }
        public int MaxWeight { get; private set; }
        /// <summary>
        /// Only stores the two numbers. The server's component also builds the storage inventory
        /// with these slot and weight limits.
        /// </summary>
        public void Initialize(int numSlots, int maxWeight) { this.NumSlots = numSlots; this.MaxWeight = maxWeight; }
        public override string ToString() => $"{base.ToString()}: {this.NumSlots} slots, {this.MaxWeight} max weight";
    }

    public class CraftingComponent : WorldObjectComponent
    {
        private static readonly Dictionary<Type, List<RecipeFamily>> recipesByTable = new Dictionary<Type, List<RecipeFamily>>();

        public static IReadOnlyDictionary<Type, List<RecipeFamily>> RecipesByTable => recipesByTable;

        public static void AddRecipe(Type tableType, RecipeFamily family)
        {
            if (!recipesByTable.TryGetValue(tableType, out var families)) recipesByTable[tableType] = families = new List<RecipeFamily>();
            families.Add(family);
        }

        public override string ToString() => $"{base.ToString()}: {(recipesByTable.TryGetValue(this.Parent.GetType(), out var families) ? families.Count : 0)} recipes";
    }
}

namespace Eco.Gameplay.Components.Auth
{
    public class PropertyAuthComponent : WorldObjectComponent { }
}

namespace Eco.Gameplay.Housing
{
    public class HousingValue
    {
        public string Category { get; set; }
        public float Val { get; set; }
        public string TypeForRoomLimit { get; set; }
        public float DiminishingReturnPercent { get; set; }
        public override string ToString() => $"{this.Category} {this.Val}, room limit \"{this.TypeForRoomLimit}\", diminishing return {this.DiminishingReturnPercent}";
    }
}

namespace Eco.Gameplay.Interactions
{
    public class InteractionContext { }

    public class InteractResult
    {
        public static readonly InteractResult Success = new InteractResult();
    }
}

namespace Eco.Gameplay.Systems.Tooltip
{
    public enum InPageTooltip { DynamicTooltip }

    [AttributeUsage(AttributeTargets.Property)]
    public class TooltipChildrenAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(int priority) { }
    }
}

namespace Eco.Gameplay.Modules
{
    public class HeatPower
    {
        public string Name => "Heat";
    }
}
