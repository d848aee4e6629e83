/*
 * A reward machine recipe family that trades 10 reward tokens for one fresh food rack. The
 * constructor builds the single recipe, sets 50 experience and an 800-calorie labor cost tied to
 * Smelting, and sets a 0-minute base craft time. It then names the family and registers it with
 * the reward machine's crafting table.
 */
namespace Eco.Mods.TechTree
{
    using System.Collections.Generic;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Mods.TALDAVIORewardLight;
    using Eco.Shared.Localization;

    public class HighRewardReckFreshFoodRecipe : RecipeFamily
    {
        public HighRewardReckFreshFoodRecipe()
        {
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "FreshFood Rack",
                    Localizer.DoStr("FreshFood Rack"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(TALDAVIORewardTokenItem), 10, true),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HighReckFreshFoodItem>(1)
                    })
            };

            this.ExperienceOnCraft = 50;
            this.LaborInCalories = CreateLaborInCaloriesValue(800, typeof(SmeltingSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(HighRewardReckFreshFoodRecipe), 0, typeof(SmeltingSkill), typeof(CarpentryFocusedSpeedTalent), typeof(SmeltingParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("FreshFood Rack"), typeof(HighRewardReckFreshFoodRecipe));

            CraftingComponent.AddRecipe(typeof(TALDAVIORewardMachineObject), this);
        }
    }
}
