/*
 * A recipe family on the reward machine that yields the same meat rack item the anvil recipe
 * makes, paid for with 10 reward tokens instead of iron bars and wood tubes. The constructor fills
 * in the single recipe, experience, labor and craft time, initializes the family under the name
 * Meat Rack, and registers it with the reward machine.
 */
namespace Eco.Mods.TechTree
{
    using System.Collections.Generic;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Mods.TALDAVIORewardLight;
    using Eco.Shared.Localization;

    public class HighRewardReckMeatItemRecipe : RecipeFamily
    {
        public HighRewardReckMeatItemRecipe()
        {
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Meat Rack",
                    Localizer.DoStr("Meat Rack"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(TALDAVIORewardTokenItem), 10, true),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HighReckMeatItem>(1)
                    })
            };

            this.ExperienceOnCraft = 50;
            this.LaborInCalories = CreateLaborInCaloriesValue(800, typeof(SmeltingSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(HighRewardReckMeatItemRecipe), 0, typeof(SmeltingSkill), typeof(SmeltingFocusedSpeedTalent), typeof(SmeltingParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Meat Rack"), typeof(HighRewardReckMeatItemRecipe));

            CraftingComponent.AddRecipe(typeof(TALDAVIORewardMachineObject), this);
        }
    }
}
