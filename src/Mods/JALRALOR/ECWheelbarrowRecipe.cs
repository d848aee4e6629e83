/*
 * Registers a recipe family at the ChristmasSetObject table that makes one wheelbarrow from 40
 * Christmas gifts. Each craft awards 5 experience and has a base of 75 labor calories and 2 craft
 * minutes, both tied to Carpentry.
 */
using System.Collections.Generic;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;

namespace Eco.Mods.JalraLor
{
    public class RENREBEXWheelbarrowRecipe : RecipeFamily
    {
        public RENREBEXWheelbarrowRecipe()
        {
            this.Initialize(Localizer.DoStr("Wheelbarrow"), typeof(RENREBEXWheelbarrowRecipe));

            this.Recipes = new List<Recipe>
			{
				new Recipe("Wheelbarrow",
					displayName: Localizer.DoStr("Wheelbarrow"), 
					ingredients: new IngredientElement[] 
					{ 
						new IngredientElement(typeof(ChristmasGiftItem), 40,true),
					
					},
					items: new CraftingElement[] 
                    { 
                        new CraftingElement<WheelbarrowItem>(1f),
						
                    })
			};
			this.ExperienceOnCraft = 5;
			this.LaborInCalories = CreateLaborInCaloriesValue(75, typeof(CarpentrySkill), typeof(RENREBEXWheelbarrowRecipe), this.UILink());
            // The helper receives the base of 2 minutes together with Carpentry and its focused
            // and parallel speed talents, which binds the craft time to them.
            this.CraftMinutes = CreateCraftTimeValue(typeof(RENREBEXWheelbarrowRecipe), this.UILink(),2, typeof(CarpentrySkill), typeof(CarpentryFocusedSpeedTalent), typeof(CarpentryParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Wheelbarrow"), typeof(RENREBEXWheelbarrowRecipe));
            CraftingComponent.AddRecipe(typeof(ChristmasSetObject), this);
        }
    }
}
