// Stand-in for the Eco server's items, inventories and recipes: only what the mods call, see README.md.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Items
{
    public abstract class Item
    {
        public Type Type => this.GetType();
        public virtual LocString DisplayName => new LocString(this.Type.GetCustomAttribute<LocDisplayNameAttribute>()?.Name ?? this.Type.Name);
        public virtual LocString DisplayNamePlural => this.DisplayName;
        public virtual LocString DisplayDescription => this.DisplayName;
    }

    public abstract class WorldObjectItem : Item
    {
        /// <summary>Places this item's object in the world, as the server does when a player places the item.</summary>
        public abstract WorldObject Place();
    }

    public class WorldObjectItem<T> : WorldObjectItem where T : WorldObject, new()
    {
        public override WorldObject Place() => WorldObject.Place<T>();
    }

    public interface IPersistentData
    {
        object PersistentData { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class WeightAttribute : Attribute
    {
        public int Weight { get; }
        public WeightAttribute(int weight) { this.Weight = weight; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CurrencyAttribute : Attribute { }

    public class Inventory
    {
        private readonly Dictionary<Type, int> stacks = new Dictionary<Type, int>();

        public IReadOnlyDictionary<Type, int> Stacks => this.stacks;

        /// <summary>One stack a kind of item: a kind the inventory holds no stack of is refused once all slots are taken.</summary>
        public int NumSlots { get; set; } = int.MaxValue;

        public int TotalNumberOfItems(Type itemType) => this.stacks.TryGetValue(itemType, out var count) ? count : 0;

        /// <summary>
        /// The user argument is ignored, and a stack grows without any cap. On the server,
        /// inventory restrictions also limit stack size and weight and can refuse items.
        /// </summary>
        public bool TryAddItems(Type itemType, int count, User user = null)
        {
            if (!this.stacks.ContainsKey(itemType) && this.stacks.Count >= this.NumSlots) return false;
            this.stacks[itemType] = this.TotalNumberOfItems(itemType) + count;
            return true;
        }

        public bool TryRemoveItems(Type itemType, int count)
        {
            var left = this.TotalNumberOfItems(itemType) - count;
            if (left < 0) return false;
            if (left == 0) this.stacks.Remove(itemType);
            else this.stacks[itemType] = left;
            return true;
        }
    }

    public abstract class RecipeFamily
    {
        public List<Recipe> Recipes { get; set; }
        public float ExperienceOnCraft { get; set; }
        public float LaborInCalories { get; set; }
        public float CraftMinutes { get; set; }
        public LocString DisplayName { get; private set; }

        public void Initialize(LocString displayName, Type familyType) { this.DisplayName = displayName; }

        // The server scales these base values by the crafter's skill and talents; the stand-in keeps the base value.
        public static float CreateLaborInCaloriesValue(float start, Type skillType = null, Type recipeType = null, LocString uiLink = default) => start;
        public static float CreateCraftTimeValue(float start) => start;
        public static float CreateCraftTimeValue(Type recipeType, float start, Type skillType, params Type[] talentTypes) => start;
        public static float CreateCraftTimeValue(Type recipeType, LocString uiLink, float start, Type skillType, params Type[] talentTypes) => start;
    }

    public class Recipe
    {
        public string Name { get; }
        public LocString DisplayName { get; }
        public IngredientElement[] Ingredients { get; }
        public CraftingElement[] Items { get; }

        public Recipe(string name, LocString displayName, IngredientElement[] ingredients, CraftingElement[] items)
        {
            this.Name = name;
            this.DisplayName = displayName;
            this.Ingredients = ingredients;
            this.Items = items;
        }
    }

    public class IngredientElement
    {
        public Type Item { get; }
        public float Quantity { get; }

        /// <summary>
        /// isStatic, skillType and talentType are dropped, so Quantity stays the base amount. On
        /// the server, a non-static ingredient is scaled by the crafter's skill and talents.
        /// </summary>
        public IngredientElement(Type item, float quantity, bool isStatic) { this.Item = item; this.Quantity = quantity; }
        public IngredientElement(Type item, float quantity, Type skillType, Type talentType) { this.Item = item; this.Quantity = quantity; }
    }

    public abstract class CraftingElement
    {
        public abstract Type Item { get; }
        public float Quantity { get; }
        protected CraftingElement(float quantity) { this.Quantity = quantity; }
    }

    public class CraftingElement<T> : CraftingElement where T : Item
    {
        public CraftingElement(float quantity = 1) : base(quantity) { }
        public override Type Item => typeof(T);
    }
}

namespace Eco.Gameplay.Skills
{
    [AttributeUsage(AttributeTargets.Class)]
    public class RequiresSkillAttribute : Attribute
    {
        /// <summary>
        /// The skill and level are discarded, so nothing here blocks crafting. The server requires
        /// the crafter to have that skill at that level.
        /// </summary>
        public RequiresSkillAttribute(Type skillType, int level) { }
    }
}

namespace Eco.Gameplay.Systems.TextLinks
{
    public static class TextLinkExtensions
    {
        public static LocString UILink(this Eco.Gameplay.Items.RecipeFamily family) => family.DisplayName;
    }
}
