/*
 * Registers a recipe family at the ChristmasSetObject table that makes one hand plow from 20
 * Christmas gifts. Each craft awards 10 experience and has a base of 100 labor calories and 2
 * craft minutes, both tied to Basic Engineering.
 */
using System.Collections.Generic;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;

namespace Eco.Mods.JalraLor
{
    public class RENREBEXHandPlowRecipe : RecipeFamily
    {
        public RENREBEXHandPlowRecipe()
        {
            this.Initialize(Localizer.DoStr("Hand Plow"), typeof(RENREBEXHandPlowRecipe));

            this.Recipes = new List<Recipe>
			{
				new Recipe("HandPlow",
					displayName: Localizer.DoStr("Hand Plow"), 
					ingredients: new IngredientElement[] 
					{ 
						new IngredientElement(typeof(ChristmasGiftItem), 20,true),
					
					},
					items: new CraftingElement[] 
                    { 
                        new CraftingElement<HandPlowItem>(1f),
						
                    })
			};
			this.ExperienceOnCraft = 10;
			this.LaborInCalories = CreateLaborInCaloriesValue(100, typeof(BasicEngineeringSkill), typeof(RENREBEXHandPlowRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(typeof(RENREBEXHandPlowRecipe), this.UILink(),2, typeof(BasicEngineeringSkill), typeof(BasicEngineeringFocusedSpeedTalent), typeof(BasicEngineeringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Hand Plow"), typeof(RENREBEXHandPlowRecipe));
            // The family is added only after Recipes, labor and craft time are assigned, so the
            // table picks it up complete.
            CraftingComponent.AddRecipe(typeof(ChristmasSetObject), this);
        }
    }
}
