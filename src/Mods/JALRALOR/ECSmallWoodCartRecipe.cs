/*
 * Registers a recipe family at the ChristmasSetObject table that makes one small wood cart from 15
 * Christmas gifts. Each craft awards 3 experience and has a base of 50 labor calories and 2 craft
 * minutes, linked to Carpentry and its focused and parallel speed talents.
 */
using System.Collections.Generic;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;

namespace Eco.Mods.JalraLor
{
    public class RENREBEXSmallWoodCartRecipe : RecipeFamily
    {
        public RENREBEXSmallWoodCartRecipe()
        {
            this.Initialize(Localizer.DoStr("Small Wood Cart"), typeof(RENREBEXSmallWoodCartRecipe));

            // The family has a single recipe, and its lone output element gives one cart per craft
            // for the 15 gifts.
            this.Recipes = new List<Recipe>
			{
				new Recipe("SmallWoodCart",
					displayName: Localizer.DoStr("Small Wood Cart"), 
					ingredients: new IngredientElement[] 
					{ 
						new IngredientElement(typeof(ChristmasGiftItem), 15,true),
					
					},
					items: new CraftingElement[] 
                    { 
                        new CraftingElement<SmallWoodCartItem>(1f),
						
                    })
			};
			this.ExperienceOnCraft = 3;
			this.LaborInCalories = CreateLaborInCaloriesValue(50, typeof(CarpentrySkill), typeof(RENREBEXSmallWoodCartRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(typeof(RENREBEXSmallWoodCartRecipe), this.UILink(),2, typeof(CarpentrySkill), typeof(CarpentryFocusedSpeedTalent), typeof(CarpentryParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Small Wood Cart"), typeof(RENREBEXSmallWoodCartRecipe));
            CraftingComponent.AddRecipe(typeof(ChristmasSetObject), this);
        }
    }
}
