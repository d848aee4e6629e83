/*
 * Registers a recipe family at the ChristmasSetObject table that makes one truck from 100
 * Christmas gifts. Each craft gives 18 experience and has a base of 2000 labor calories and 10
 * craft minutes, bound to the Industry skill.
 */
using System.Collections.Generic;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;

namespace Eco.Mods.JalraLor
{
    public class RENREBEXTruckRecipe : RecipeFamily
    {
        public RENREBEXTruckRecipe()
        {
            this.Initialize(Localizer.DoStr("Truck"), typeof(RENREBEXTruckRecipe));

            // There is one recipe only, and its single output element yields one truck for each
            // 100 gifts consumed.
            this.Recipes = new List<Recipe>
			{
				new Recipe("Truck",
					displayName: Localizer.DoStr("Truck"), 
					ingredients: new IngredientElement[] 
					{ 
						new IngredientElement(typeof(ChristmasGiftItem), 100, true),
					
					},
					items: new CraftingElement[] 
                    { 
                        new CraftingElement<TruckItem>(1f),
						
                    })
			};
			this.ExperienceOnCraft = 18;
			this.LaborInCalories = CreateLaborInCaloriesValue(2000, typeof(IndustrySkill), typeof(RENREBEXTruckRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(typeof(RENREBEXTruckRecipe), this.UILink(),10, typeof(IndustrySkill), typeof(IndustryFocusedSpeedTalent), typeof(IndustryParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Truck"), typeof(RENREBEXTruckRecipe));
            CraftingComponent.AddRecipe(typeof(ChristmasSetObject), this);
        }
    }
}
