/*
 * Sells an excavator at the reward machine for 45 reward tokens. The constructor follows the same
 * order as the other reward recipes: it builds the recipe list, sets zero experience, a 10-calorie
 * Industry labor cost and a 10-minute base craft time, initializes the family as Excavator, and
 * registers it with TALDAVIORewardMachineObject.
 */
namespace Eco.Mods.TALDAVIORewardLight
{
    using System.Collections.Generic;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Mods.TechTree;
    using Eco.Shared.Localization;

    public class RENREBEXExcavatorRecipe : RecipeFamily
    {
        public RENREBEXExcavatorRecipe()
        {
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Excavator",
                    Localizer.DoStr("Excavator"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(TALDAVIORewardTokenItem), 45, true),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<ExcavatorItem>(1)
                    })
            };

            this.ExperienceOnCraft = 0;
            this.LaborInCalories = CreateLaborInCaloriesValue(10, typeof(IndustrySkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(RENREBEXExcavatorRecipe), 10, typeof(IndustrySkill), typeof(IndustryFocusedSpeedTalent), typeof(IndustryParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Excavator"), typeof(RENREBEXExcavatorRecipe));

            CraftingComponent.AddRecipe(typeof(TALDAVIORewardMachineObject), this);
        }
    }
}
