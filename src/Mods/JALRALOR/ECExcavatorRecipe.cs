/*
 * Registers a recipe family at the ChristmasSetObject table that trades 30 Christmas gifts for one
 * excavator. Each craft gives 24 experience and takes a base of 20 craft minutes, scaled through
 * the Industry skill and its focused and parallel speed talents.
 */
using System.Collections.Generic;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;

namespace Eco.Mods.JalraLor
{
    public class RENREBEXExcavatorRecipe : RecipeFamily
    {
        public RENREBEXExcavatorRecipe()
        {
            this.Initialize(Localizer.DoStr("Excavator"), typeof(RENREBEXExcavatorRecipe));

            this.Recipes = new List<Recipe>
			{
				new Recipe("Excavator",
					displayName: Localizer.DoStr("Excavator"), 
					ingredients: new IngredientElement[] 
					{ 
						new IngredientElement(typeof(ChristmasGiftItem), 30,true),
					
					},
					items: new CraftingElement[] 
                    { 
                        new CraftingElement<ExcavatorItem>(1f),
						
                    })
			};
			this.ExperienceOnCraft = 24;
			// The labor value is built from a base of 0 calories together with the Industry skill
			// and this recipe's type and UI link.
			this.LaborInCalories = CreateLaborInCaloriesValue(0, typeof(IndustrySkill), typeof(RENREBEXExcavatorRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(typeof(RENREBEXExcavatorRecipe), this.UILink(),20, typeof(IndustrySkill), typeof(IndustryFocusedSpeedTalent), typeof(IndustryParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Excavator"), typeof(RENREBEXExcavatorRecipe));
            CraftingComponent.AddRecipe(typeof(ChristmasSetObject), this);
        }
    }
}
