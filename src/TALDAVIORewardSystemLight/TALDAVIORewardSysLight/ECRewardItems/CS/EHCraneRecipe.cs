/*
 * Lets players buy a crane from the reward machine for 40 reward tokens. The constructor builds
 * one recipe yielding a single CraneItem and grants no experience. It sets a 10-calorie
 * Industry-based labor cost and a 10-minute base craft time adjusted by Industry and its speed
 * talents, then initializes the family and registers it on the reward machine.
 */
namespace Eco.Mods.TALDAVIORewardLight
{
    using System.Collections.Generic;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Mods.TechTree;
    using Eco.Shared.Localization;

    public class EHCraneRecipe : RecipeFamily
    {
        public EHCraneRecipe()
        {
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Crane",
                    Localizer.DoStr("Crane"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(TALDAVIORewardTokenItem), 40, true),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<CraneItem>(1)
                    })
            };

            this.ExperienceOnCraft = 0;
            this.LaborInCalories = CreateLaborInCaloriesValue(10, typeof(IndustrySkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(EHCraneRecipe), 10, typeof(IndustrySkill), typeof(IndustryFocusedSpeedTalent), typeof(IndustryParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Crane"), typeof(EHCraneRecipe));

            CraftingComponent.AddRecipe(typeof(TALDAVIORewardMachineObject), this);
        }
    }
}
