/*
 * A recipe family on the reward machine that gives the vanilla rack item for 10 reward tokens, the
 * same item the anvil makes from 120 iron bars and 4 dark wood tubes. The constructor builds the
 * recipe, sets 50 experience, an 800-calorie Smelting labor cost and a 0-minute base craft time,
 * then initializes and registers the family on the machine.
 */
namespace Eco.Mods.TechTree
{
    using System.Collections.Generic;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Mods.TALDAVIORewardLight;
    using Eco.Shared.Localization;

    public class HighRewardReckVanillaItemRecipe : RecipeFamily
    {
        public HighRewardReckVanillaItemRecipe()
        {
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Vanilla Rack",
                    Localizer.DoStr("Vanilla Rack"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(TALDAVIORewardTokenItem), 10, true),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HighReckVanillaItem>(1)
                    })
            };

            this.ExperienceOnCraft = 50;
            this.LaborInCalories = CreateLaborInCaloriesValue(800, typeof(SmeltingSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(HighRewardReckVanillaItemRecipe), 0, typeof(SmeltingSkill), typeof(SmeltingFocusedSpeedTalent), typeof(SmeltingParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Vanilla Rack"), typeof(HighRewardReckVanillaItemRecipe));

            CraftingComponent.AddRecipe(typeof(TALDAVIORewardMachineObject), this);
        }
    }
}
