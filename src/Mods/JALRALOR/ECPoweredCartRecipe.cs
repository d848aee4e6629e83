/*
 * Registers a recipe family at the ChristmasSetObject table that makes one powered cart from 25
 * Christmas gifts. Each craft gives 20 experience and has a base of 200 labor calories and 10
 * craft minutes, with the time scaled through Basic Engineering and its focused and parallel speed
 * talents.
 */
using System.Collections.Generic;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;

namespace Eco.Mods.JalraLor
{
    public class RENREBEXPoweredCartRecipe : RecipeFamily
    {
        public RENREBEXPoweredCartRecipe()
        {
            this.Initialize(Localizer.DoStr("Powered Cart"), typeof(RENREBEXPoweredCartRecipe));

            // The family holds a single recipe whose one output element yields one cart per craft
            // for the 25 gifts consumed.
            this.Recipes = new List<Recipe>
			{
				new Recipe("PoweredCart",
					displayName: Localizer.DoStr("Powered Cart"), 
					ingredients: new IngredientElement[] 
					{ 
						new IngredientElement(typeof(ChristmasGiftItem), 25,true),
					
					},
					items: new CraftingElement[] 
                    { 
                        new CraftingElement<PoweredCartItem>(1f),
						
                    })
			};
			this.ExperienceOnCraft = 20;
			this.LaborInCalories = CreateLaborInCaloriesValue(200, typeof(BasicEngineeringSkill), typeof(RENREBEXPoweredCartRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(typeof(RENREBEXPoweredCartRecipe), this.UILink(),10, typeof(BasicEngineeringSkill), typeof(BasicEngineeringFocusedSpeedTalent), typeof(BasicEngineeringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Powered Cart"), typeof(RENREBEXPoweredCartRecipe));
            CraftingComponent.AddRecipe(typeof(ChristmasSetObject), this);
        }
    }
}
