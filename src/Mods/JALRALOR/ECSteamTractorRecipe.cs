/*
 * Registers a recipe family at the ChristmasSetObject table that makes one steam tractor from 40
 * Christmas gifts. Each craft gives 25 experience and has a base of 1000 labor calories and 10
 * craft minutes, each tied to the Mechanics skill.
 */
using System.Collections.Generic;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;

namespace Eco.Mods.JalraLor
{
    public class RENREBEXSteamTractorRecipe : RecipeFamily
    {
        public RENREBEXSteamTractorRecipe()
        {
            this.Initialize(Localizer.DoStr("Steam Tractor"), typeof(RENREBEXSteamTractorRecipe));

            this.Recipes = new List<Recipe>
			{
				new Recipe("SteamTractor",
					displayName: Localizer.DoStr("Steam Tractor"), 
					ingredients: new IngredientElement[]
					{
						new IngredientElement(typeof(ChristmasGiftItem), 40, true),
					},
					items: new CraftingElement[] 
                    { 
                        new CraftingElement<SteamTractorItem>(1f),
						
                    })
			};
			this.ExperienceOnCraft = 25;
			this.LaborInCalories = CreateLaborInCaloriesValue(1000, typeof(MechanicsSkill), typeof(RENREBEXSteamTractorRecipe), this.UILink());
            // Besides the base of 10 minutes, the Mechanics skill and its focused and parallel
            // speed talents are handed to the helper, so the craft time is bound to them.
            this.CraftMinutes = CreateCraftTimeValue(typeof(RENREBEXSteamTractorRecipe), this.UILink(),10, typeof(MechanicsSkill), typeof(MechanicsFocusedSpeedTalent), typeof(MechanicsParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Steam Tractor"), typeof(RENREBEXSteamTractorRecipe));
            CraftingComponent.AddRecipe(typeof(ChristmasSetObject), this);
        }
    }
}
