/*
 * A recipe family that sells one gears rack at the reward machine for 10 reward tokens. Its
 * constructor sets the single recipe, experience, Smelting-based labor and craft time, initializes
 * the family as Gears Rack, and finally adds it to TALDAVIORewardMachineObject's crafting table.
 */
namespace Eco.Mods.TechTree
{
    using System.Collections.Generic;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Mods.TALDAVIORewardLight;
    using Eco.Shared.Localization;

    public class HighRewardReckGearsItemRecipe : RecipeFamily
    {
        public HighRewardReckGearsItemRecipe()
        {
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Gears Rack",
                    Localizer.DoStr("Gears Rack"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(TALDAVIORewardTokenItem), 10, true),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HighReckGearsItem>(1)
                    })
            };

            this.ExperienceOnCraft = 50;
            this.LaborInCalories = CreateLaborInCaloriesValue(800, typeof(SmeltingSkill));
            // The base craft time is 0 minutes, compared with 30 for the racks made on the anvil.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HighRewardReckGearsItemRecipe), 0, typeof(SmeltingSkill), typeof(SmeltingFocusedSpeedTalent), typeof(SmeltingParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Gears Rack"), typeof(HighRewardReckGearsItemRecipe));

            CraftingComponent.AddRecipe(typeof(TALDAVIORewardMachineObject), this);
        }
    }
}
