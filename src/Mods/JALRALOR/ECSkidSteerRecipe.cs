/*
 * Registers a recipe family at the ChristmasSetObject table that makes one skid steer from 30
 * Christmas gifts. Each craft gives 24 experience and has a base of 2500 labor calories and 10
 * craft minutes, tied to the Industry skill and its speed talents.
 */
using System.Collections.Generic;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;

namespace Eco.Mods.JalraLor
{
    public class RENREBEXSkidSteerRecipe : RecipeFamily
    {
        public RENREBEXSkidSteerRecipe()
        {
            this.Initialize(Localizer.DoStr("Skid Steer"), typeof(RENREBEXSkidSteerRecipe));

            this.Recipes = new List<Recipe>
			{
				new Recipe("SkidSteer",
					displayName: Localizer.DoStr("Skid Steer"), 
					ingredients: new IngredientElement[] 
					{
						new IngredientElement(typeof(ChristmasGiftItem), 30, true),
					},
					items: new CraftingElement[] 
                    { 
                        new CraftingElement<SkidSteerItem>(1f),
						
                    })
			};
			this.ExperienceOnCraft = 24;
			this.LaborInCalories = CreateLaborInCaloriesValue(2500, typeof(IndustrySkill), typeof(RENREBEXSkidSteerRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(typeof(RENREBEXSkidSteerRecipe), this.UILink(),10, typeof(IndustrySkill), typeof(IndustryFocusedSpeedTalent), typeof(IndustryParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Skid Steer"), typeof(RENREBEXSkidSteerRecipe));
            // Registration sits at the end so the table gets the family after its recipe, labor
            // and craft time are set.
            CraftingComponent.AddRecipe(typeof(ChristmasSetObject), this);
        }
    }
}
