/*
 * Registers a recipe family at the ChristmasSetObject table that makes one wood cart from 20
 * Christmas gifts. Each craft awards 10 experience and has a base of 75 labor calories and 2 craft
 * minutes, tied to Basic Engineering.
 */
using System.Collections.Generic;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;

namespace Eco.Mods.JalraLor
{
    public class RENREBEXWoodCartRecipe : RecipeFamily
    {
        public RENREBEXWoodCartRecipe()
        {
            this.Initialize(Localizer.DoStr("Wood Cart"), typeof(RENREBEXWoodCartRecipe));

            this.Recipes = new List<Recipe>
			{
				new Recipe("WoodCart",
					displayName: Localizer.DoStr("Wood Cart"), 
					ingredients: new IngredientElement[] 
					{ 
						new IngredientElement(typeof(ChristmasGiftItem), 20,true),
					
					},
					items: new CraftingElement[] 
                    { 
                        new CraftingElement<WoodCartItem>(1f),
						
                    })
			};
			this.ExperienceOnCraft = 10;
			this.LaborInCalories = CreateLaborInCaloriesValue(75, typeof(BasicEngineeringSkill), typeof(RENREBEXWoodCartRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(typeof(RENREBEXWoodCartRecipe), this.UILink(),2, typeof(BasicEngineeringSkill), typeof(BasicEngineeringFocusedSpeedTalent), typeof(BasicEngineeringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Wood Cart"), typeof(RENREBEXWoodCartRecipe));
            // The family is added to the table only after its recipe, labor and craft time are in
            // place, so the table sees the finished family.
            CraftingComponent.AddRecipe(typeof(ChristmasSetObject), this);
        }
    }
}
