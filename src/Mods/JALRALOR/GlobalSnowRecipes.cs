/*
 * Registers two recipe families at the ChristmasSetObject table that turn Christmas gifts into
 * snow items: 10 gifts for one GlobalSnow item and 15 for one GlobalSnowStrong item. Neither
 * family sets experience or passes a skill. Both give 0 labor calories and half a craft minute.
 */
using System.Collections.Generic;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;

namespace Eco.Mods.JalraLor
{
    public class GlobalSnowRecipe : RecipeFamily
    {
        public GlobalSnowRecipe()
        {
            var recipe = new Recipe("GlobalSnow", Localizer.DoStr("Global Snow"), new IngredientElement[] { new IngredientElement(typeof(ChristmasGiftItem), 10, true) }, new CraftingElement[] { new CraftingElement<GlobalSnowItem>(1f) });
            this.Initialize(Localizer.DoStr("Global Snow"), typeof(GlobalSnowRecipe));
            this.Recipes = new List<Recipe> { recipe };
            this.LaborInCalories = CreateLaborInCaloriesValue(0);
            // 5.0f / 10.0f evaluates to 0.5, so one craft takes a base of half a minute.
            this.CraftMinutes = CreateCraftTimeValue(5.0f / 10.0f);
            this.Initialize(Localizer.DoStr("Global Snow"), typeof(GlobalSnowRecipe));
            CraftingComponent.AddRecipe(typeof(ChristmasSetObject), this);
        }
    }

    public class GlobalSnowStrongRecipe : RecipeFamily
    {
        /// <summary>
        /// This follows the same flow as GlobalSnowRecipe, but the family costs 15 gifts and
        /// outputs GlobalSnowStrongItem.
        /// </summary>
        public GlobalSnowStrongRecipe()
        {
            var recipe = new Recipe("Strong Snow", Localizer.DoStr("Strong Falling Snow with a smaller range."), new IngredientElement[] { new IngredientElement(typeof(ChristmasGiftItem), 15, true) }, new CraftingElement[] { new CraftingElement<GlobalSnowStrongItem>(1f) });
            this.Initialize(Localizer.DoStr("Strong Snow"), typeof(GlobalSnowStrongRecipe));
            this.Recipes = new List<Recipe> { recipe };
            this.LaborInCalories = CreateLaborInCaloriesValue(0);
            this.CraftMinutes = CreateCraftTimeValue(5.0f / 10.0f);
            this.Initialize(Localizer.DoStr("Strong Snow"), typeof(GlobalSnowStrongRecipe));
            CraftingComponent.AddRecipe(typeof(ChristmasSetObject), this);
        }
    }
}
