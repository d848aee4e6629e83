/*
 * A reward machine recipe family that trades 10 reward tokens for the same waste rack item that
 * the anvil recipe builds from iron and wood. The constructor sets the one recipe, experience,
 * labor and a 0-minute base craft time, initializes the family as Waste Rack, and registers it on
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

    public class HighRewardReckRustItemRecipe : RecipeFamily
    {
        public HighRewardReckRustItemRecipe()
        {
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Waste Rack",
                    Localizer.DoStr("Waste Rack"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(TALDAVIORewardTokenItem), 10, true),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HighReckRustItem>(1)
                    })
            };

            this.ExperienceOnCraft = 50;
            this.LaborInCalories = CreateLaborInCaloriesValue(800, typeof(SmeltingSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(HighRewardReckRustItemRecipe), 0, typeof(SmeltingSkill), typeof(SmeltingFocusedSpeedTalent), typeof(SmeltingParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Waste Rack"), typeof(HighRewardReckRustItemRecipe));

            CraftingComponent.AddRecipe(typeof(TALDAVIORewardMachineObject), this);
        }
    }
}
