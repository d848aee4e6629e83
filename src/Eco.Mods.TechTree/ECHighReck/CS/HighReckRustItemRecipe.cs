namespace Eco.Mods.TechTree
{
    using System.Collections.Generic;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Shared.Localization;

    [RequiresSkill(typeof(SmeltingSkill), 3)]
    public class HighReckRustItemRecipe : RecipeFamily
    {
        public HighReckRustItemRecipe()
        {
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Waste Rack",
                    Localizer.DoStr("Waste Rack"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(IronBarItem), 120, typeof(SmeltingSkill), typeof(SmeltingLavishResourcesTalent)),
                        new IngredientElement(typeof(HighReckDarkWoodTubeItem), 4, typeof(CarpentrySkill), typeof(CarpentryLavishResourcesTalent)),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HighReckRustItem>(1)
                    })
            };

            this.ExperienceOnCraft = 50;
            this.LaborInCalories = CreateLaborInCaloriesValue(800, typeof(SmeltingSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(HighReckRustItemRecipe), 30, typeof(SmeltingSkill), typeof(SmeltingFocusedSpeedTalent), typeof(SmeltingParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Waste Rack"), typeof(HighReckRustItemRecipe));

            CraftingComponent.AddRecipe(typeof(AnvilObject), this);
        }
    }
}
