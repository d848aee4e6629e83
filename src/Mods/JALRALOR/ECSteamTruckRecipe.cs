/*
 * Registers a recipe family at the ChristmasSetObject table that makes one steam truck from 60
 * Christmas gifts. Each craft gives 25 experience and has a base of 1000 labor calories and 10
 * craft minutes, tied to Mechanics and its speed talents.
 */
using System.Collections.Generic;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;

namespace Eco.Mods.JalraLor
{
    public class RENREBEXSteamTruckRecipe : RecipeFamily
    {
        public RENREBEXSteamTruckRecipe()
        {
            this.Initialize(Localizer.DoStr("Steam Truck"), typeof(RENREBEXSteamTruckRecipe));

            this.Recipes = new List<Recipe>
			{
				new Recipe("SteamTruck",
					displayName: Localizer.DoStr("Steam Truck"), 
					ingredients: new IngredientElement[] 
					{ 
						new IngredientElement(typeof(ChristmasGiftItem), 60,true),
					
					},
					items: new CraftingElement[] 
                    { 
                        new CraftingElement<SteamTruckItem>(1f),
						
                    })
			};
			this.ExperienceOnCraft = 25;
			this.LaborInCalories = CreateLaborInCaloriesValue(1000, typeof(MechanicsSkill), typeof(RENREBEXSteamTruckRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(typeof(RENREBEXSteamTruckRecipe), this.UILink(),10, typeof(MechanicsSkill), typeof(MechanicsFocusedSpeedTalent), typeof(MechanicsParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Steam Truck"), typeof(RENREBEXSteamTruckRecipe));
            // Registration runs last, after Recipes, labor and craft time are assigned, so the
            // table lists the complete family.
            CraftingComponent.AddRecipe(typeof(ChristmasSetObject), this);
        }
    }
}
