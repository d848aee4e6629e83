/*
 * Registers a recipe family at the ChristmasSetObject table that turns 5 Christmas gifts into one
 * ChristmasPlayerTree item. Each craft grants 10 experience, costs 500 labor calories and takes a
 * base 5 craft minutes, with the time tied to the Smelting skill and its speed talents.
 */
using System.Collections.Generic;
using Eco.Gameplay.Items;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;

namespace Eco.Mods.JalraLor
{
    using Gameplay.Components;
    using Gameplay.Systems.TextLinks;

    public class ChristmasPlayerTreeRecipe : RecipeFamily
    {
        public ChristmasPlayerTreeRecipe()
        {
            var recipe = new Recipe("ChristmasPlayerTree", Localizer.DoStr("ChristmasPlayerTree"),
                new IngredientElement[]
                {
					new IngredientElement(typeof(ChristmasGiftItem), 5, true),
                },
                new[] { new CraftingElement<ChristmasPlayerTreeItem>() });
            this.Initialize(Localizer.DoStr("ChristmasPlayerTree"),  typeof(ChristmasPlayerTreeRecipe));
            this.Recipes = new List<Recipe>()
            { 
                recipe
            };
            this.ExperienceOnCraft = 10;
            this.LaborInCalories = CreateLaborInCaloriesValue(500);
            this.CraftMinutes = CreateCraftTimeValue(typeof(ChristmasPlayerTreeRecipe), this.UILink(),5, typeof(SmeltingSkill), typeof(SmeltingFocusedSpeedTalent), typeof(SmeltingParallelSpeedTalent));
			
            this.Initialize(Localizer.DoStr("ChristmasPlayerTree"), typeof(ChristmasPlayerTreeRecipe));
            // Registration comes last so the table receives the family with its recipe, labor and
            // craft time already set.
            CraftingComponent.AddRecipe(typeof(ChristmasSetObject), this);
        }
    }
}
